/*
 * Declares an interface with two methods returning BookmarkDictionaryProjectManager, and wraps
 * enumerator, key and indexer access as static calls.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Zallarex.CommonUtils.Windows
{
    public interface FormCollectionProjectManager {
        BookmarkDictionaryProjectManager JoinWindow(Process process, DirectoryInfo installDirectory, DirectoryInfo dataDirectory);
        BookmarkDictionaryProjectManager LoadWindow(string pattern, string path);
    }
    sealed class FormDesignerProjectManager {
        /// <summary>
        /// ref makes MoveNext advance the caller's enumerator struct, not a copy.
        /// </summary>
        internal static bool LoadWindow<K, V>(ref Dictionary<K, V>.Enumerator enumerator) => enumerator.MoveNext();
    }
    sealed class FormInvokerProjectManager {
        /// <summary>
        /// Keys is a live view of the dictionary.
        /// </summary>
        internal static ICollection<K> LoadWindow<K, V>(IDictionary<K, V> dictionary) => dictionary.Keys;
    }
    sealed class FormScopeProjectManager {
        /// <summary>
        /// The indexer throws KeyNotFoundException when the key is absent.
        /// </summary>
        internal static V LoadWindow<K, V>(Dictionary<K, V> dictionary, K key) => dictionary[key];
    }
}
