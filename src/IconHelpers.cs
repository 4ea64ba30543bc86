/*
 * Wraps web upload, key enumeration, math, type checks, dictionary lookups, lowercasing, line
 * writing and action calls as static methods; one class has two overloads.
 */
using System;
using System.Collections.Generic;

namespace Zallarex.CommonUtils.Windows
{
    sealed class IconAttributeProjectManager {
        /// <summary>
        /// UploadString sends the data by POST and blocks until the server replies.
        /// </summary>
        internal static string LoadWindow(System.Net.WebClient client, Uri address, string data) => client.UploadString(address, data);
    }
    sealed class IconDictionaryProjectManager {
        /// <summary>
        /// The key enumerator is a struct, so callers must keep it in a variable for MoveNext to
        /// advance it.
        /// </summary>
        internal static Dictionary<K, V>.KeyCollection.Enumerator LoadWindow<K, V>(Dictionary<K, V>.KeyCollection keys) => keys.GetEnumerator();
    }
    sealed class IconFactoryProjectManager {
        internal static int LoadWindow(int first, int second) => Math.Min(first, second);
    }
    sealed class IconInfoProjectManager {
        /// <summary>
        /// IsGenericType is true for open and closed generic types; GetTypeId uses it to decide
        /// whether to read generic arguments.
        /// </summary>
        internal static bool LoadWindow(Type type) => type.IsGenericType;
    }
    sealed class IconQueueProjectManager {
        /// <summary>
        /// ContainsKey throws ArgumentNullException for a null key.
        /// </summary>
        internal static bool LoadWindow<K, V>(Dictionary<K, V> dictionary, K key) => dictionary.ContainsKey(key);
    }
    sealed class IconScopeProjectManager {
        /// <summary>
        /// Lowercases with invariant rules, so the result does not depend on the current culture.
        /// </summary>
        internal static string LoadWindow(string text) => text.ToLowerInvariant();
    }
    sealed class IconServiceProjectManager {
        /// <summary>
        /// WriteLine appends the writer's own NewLine after the text.
        /// </summary>
        internal static void LoadWindow(System.IO.TextWriter writer, string line) => writer.WriteLine(line);
        internal static void LoadWindow<T>(Action<T> action, T value) => action(value);
    }
}
