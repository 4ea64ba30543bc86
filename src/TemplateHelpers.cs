/*
 * Static wrappers that read a scroll extent width, fault a completion source with an exception and
 * release a monitor lock taken elsewhere.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls.Primitives;

namespace Zallarex.CommonUtils.Windows
{
    sealed class TemplateLoaderProjectManager {
        internal static double LoadWindow(IScrollInfo scrollInfo) => scrollInfo.ExtentWidth;
    }
    sealed class TemplateStackProjectManager {
        internal static void LoadWindow<T>(TaskCompletionSource<T> source, Exception exception) => source.SetException(exception);
    }
    sealed class TemplateTokenProjectManager {
        /// <summary>
        /// Monitor.Exit throws unless the calling thread holds the lock on this object.
        /// </summary>
        internal static void LoadWindow(object obj) => Monitor.Exit(obj);
    }
}
