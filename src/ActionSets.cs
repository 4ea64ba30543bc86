/*
 * Two sealed classes, each with only a static read-only field typed as the class itself; nothing
 * connects them.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ActionLayoutProjectManager {
        internal static readonly ActionLayoutProjectManager namesList;
    }
    sealed class ActionOptionsProjectManager {
        internal static readonly ActionOptionsProjectManager namesList;
    }
}
