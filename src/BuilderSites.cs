/*
 * Returns OptionsTableProjectManager.UserAgent and joins two path segments.
 */
using System.Windows;
using System.Windows.Media.Effects;

namespace Zallarex.CommonUtils.Windows
{
    sealed class BuilderSiteProjectManager {
        internal static readonly BuilderSiteProjectManager namesList;
        internal static string LoadWindow() => OptionsTableProjectManager.UserAgent;
    }
    sealed class BuilderTokenProjectManager {
        internal static readonly BuilderTokenProjectManager namesList;
    }
    sealed class BuilderConverterProjectManager {
        internal static readonly BuilderConverterProjectManager namesList;
        /// <summary>
        /// If second is rooted, Path.Combine returns it alone, so C:\a with C:\b gives C:\b;
        /// otherwise a separator is inserted where needed.
        /// </summary>
        internal static string LoadWindow(string first, string second) => System.IO.Path.Combine(first, second);
    }
}
