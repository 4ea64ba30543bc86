using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Internal by default; outside this assembly nothing can name or create it.
    /// </summary>
    sealed class AddinDictionaryProjectManager {
        internal static readonly AddinDictionaryProjectManager namesList;
    }
}
