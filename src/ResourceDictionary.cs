/*
 * Two sealed classes, each holding only a static read-only field of its own type, with no
 * behavior.
 */
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ActionServiceProjectManager {
        internal static readonly ActionServiceProjectManager namesList;
    }
    sealed class AspectTableProjectManager {
        internal static readonly AspectTableProjectManager namesList;
    }
}
