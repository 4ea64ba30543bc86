using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Both classes hold a self-typed static field that reads as null.
    /// </summary>
    sealed class CommandTreeProjectManager {
        internal static readonly CommandTreeProjectManager namesList;
    }
    sealed class CommandStreamProjectManager {
        internal static readonly CommandStreamProjectManager namesList;
    }
}
