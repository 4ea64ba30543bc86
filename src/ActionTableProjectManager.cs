/*
 * Supplies a fresh, empty List<int> on every LoadWindow call, so two callers never share the
 * returned list.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ActionTableProjectManager {
        internal static readonly ActionTableProjectManager namesList;
        internal static System.Collections.Generic.List<int> LoadWindow() => new System.Collections.Generic.List<int>();
    }
}
