using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Internal by default; all three fields read as null.
    /// </summary>
    sealed class ComponentEventArgsProjectManager {
        internal static readonly ComponentEventArgsProjectManager namesList;
    }
    sealed class ComponentProviderProjectManager {
        internal static readonly ComponentProviderProjectManager namesList;
    }
    sealed class ComponentServiceProjectManager {
        internal static readonly ComponentServiceProjectManager namesList;
    }
}
