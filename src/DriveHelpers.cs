/*
 * Wraps rounding, exception, bitmap, file and scroll reads as static LoadWindow methods, one per
 * sealed class.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;

namespace Zallarex.CommonUtils.Windows
{
    sealed class DriveAttributeProjectManager {
        /// <summary>
        /// Math.Round uses banker's rounding, so midpoints go to the even number: 2.5 becomes 2 and
        /// 3.5 becomes 4.
        /// </summary>
        internal static double LoadWindow(double value) => Math.Round(value);
    }
    sealed class DriveCollectionProjectManager {
        /// <summary>
        /// Every TracedAggregateException constructor calls this with a new StackTrace; the
        /// internal setter allows it from here.
        /// </summary>
        internal static void LoadWindow(TracedAggregateException exception, StackTrace trace) => exception.strace = trace;
    }
    sealed class DriveContextProjectManager {
        /// <summary>
        /// InnerException may be null, so SerializeError checks it before adding it as a cause.
        /// </summary>
        internal static Exception LoadWindow(Exception exception) => exception.InnerException;
    }
    sealed class DriveConverterProjectManager {
        internal static Uri LoadWindow(BitmapImage image) => image.UriSource;
    }
    sealed class DriveHelperProjectManager {
        /// <summary>
        /// ReadAllText detects the encoding from a byte-order mark and otherwise reads UTF-8.
        /// </summary>
        internal static string LoadWindow(string path) => File.ReadAllText(path);
    }
    sealed class DriveTokenProjectManager {
        internal static double LoadWindow(IScrollInfo scrollInfo) => scrollInfo.HorizontalOffset;
    }
    sealed class DriveTreeProjectManager {
        internal static double LoadWindow(BitmapSource bitmap) => bitmap.DpiY;
    }
}
