/*
 * Wraps a bitmap width read, int formatting and a delegate call as static methods.
 */
using System;
using System.Windows.Media.Imaging;

namespace Zallarex.CommonUtils.Windows
{
    sealed class DiskInfoProjectManager {
        internal static int LoadWindow(BitmapSource bitmap) => bitmap.PixelWidth;
    }
    sealed class DiskQueueProjectManager {
        internal static string LoadWindow(ref int value) => value.ToString();
    }
    sealed class DiskServiceProjectManager {
        /// <summary>
        /// ErrorReportBuilder passes GetGenericArguments here, so the deferred call runs only at
        /// this point.
        /// </summary>
        internal static Type[] LoadWindow(Func<Type[]> getArguments) => getArguments();
    }
}
