/*
 * A sealed class with one static read-only field typed as itself.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ActionSetProjectManager {
        protected internal static readonly ActionSetProjectManager namesList;
    }
}
