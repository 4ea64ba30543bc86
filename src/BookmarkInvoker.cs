/*
 * One helper shifts a DateTime by seconds; the other class is field-only.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class BookmarkResolverProjectManager {
        internal static readonly BookmarkResolverProjectManager namesList;
        /// <summary>
        /// Returns a new value and leaves date unchanged: 90 seconds adds one minute thirty, and
        /// negative values move back in time.
        /// </summary>
        internal static System.DateTime LoadWindow(ref System.DateTime date, double seconds) => date.AddSeconds(seconds);
    }
    sealed class BookmarkInvokerProjectManager {
        protected internal static readonly BookmarkInvokerProjectManager namesList;
    }
}
