/*
 * Three sealed classes, each holding only a static read-only field typed as itself, with no
 * methods.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class CommandProjectManager {
        internal static readonly CommandProjectManager namesList;
    }
    sealed class CommandQueueProjectManager {
        internal static readonly CommandQueueProjectManager namesList;
    }
    sealed class CommandResolverProjectManager {
        internal static readonly CommandResolverProjectManager namesList;
    }
}
