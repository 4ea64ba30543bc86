/*
 * Formats two values into a string and declares a field-only class.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ConnectionSetProjectManager {
        internal static readonly ConnectionSetProjectManager namesList;
    }
    sealed class ConnectionSiteProjectManager {
        internal static readonly ConnectionSiteProjectManager namesList;
        /// <summary>
        /// Format {0}={1} with x and 5 gives x=5; null arguments print as empty text.
        /// </summary>
        internal static string LoadWindow(string format, object first, object second) => string.Format(format, first, second);
    }
}
