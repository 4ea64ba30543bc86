/*
 * Stateless wrappers over dictionaries, web clients, threads, string splitting and key-value
 * pairs.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading;

namespace Zallarex.CommonUtils.Windows
{
    sealed class PathContextProjectManager {
        /// <summary>
        /// A live view: keys added to the dictionary later show in it.
        /// </summary>
        internal static Dictionary<K, V>.KeyCollection LoadWindow<K, V>(Dictionary<K, V> dictionary) => dictionary.Keys;
    }
    sealed class PathEventArgsProjectManager {
        /// <summary>
        /// The caller owns the client and must dispose it.
        /// </summary>
        internal static WebClient LoadWindow() => new WebClient();
    }
    sealed class PathHelperProjectManager {
        internal static int LoadWindow(Thread thread) => thread.ManagedThreadId;
    }
    sealed class PathLayoutProjectManager {
        internal static WebHeaderCollection LoadWindow(WebClient client) => client.Headers;
    }
    sealed class PathManagerProjectManager {
        /// <summary>
        /// Adjacent separators give empty entries: "a,,b" split on ',' gives "a", "", "b".
        /// </summary>
        internal static string[] LoadWindow(string text, char[] separators) => text.Split(separators);
    }
    sealed class PathResolverProjectManager {
        internal static K LoadWindow<K, V>(ref KeyValuePair<K, V> pair) => pair.Key;
    }
}
