/*
 * Every sealed class here wraps one framework call in a static LoadWindow method: lowercasing
 * text, storing a stack trace, reading a task, taking a minimum and listing dictionary values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Zallarex.CommonUtils.Windows
{
    sealed class StoreDesignerProjectManager {
        internal static string LoadWindow(string text) => text.ToLowerInvariant();
    }
    sealed class StoreListProjectManager {
        internal static void LoadWindow(TracedException exception, StackTrace trace) => exception.strace = trace;
    }
    sealed class StoreProjectManager {
        /// <summary>
        /// The returned task finishes only when a result or exception is set on this same source,
        /// so all callers given it share one outcome.
        /// </summary>
        internal static Task<T> LoadWindow<T>(TaskCompletionSource<T> source) => source.Task;
    }
    sealed class StoreResolverProjectManager {
        internal static double LoadWindow(double a, double b) => Math.Min(a, b);
    }
    sealed class StoreTableProjectManager {
        internal static Dictionary<K, V>.ValueCollection LoadWindow<K, V>(Dictionary<K, V> dictionary) => dictionary.Values;
    }
}
