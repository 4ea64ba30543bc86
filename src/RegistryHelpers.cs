/*
 * Stateless wrappers for character replacement, dictionary writes and enumeration, directory
 * checks and string length.
 */
using System.Collections.Generic;
using System.IO;

namespace Zallarex.CommonUtils.Windows
{
    sealed class RegistryAttributeProjectManager {
        /// <summary>
        /// Replaces every occurrence: "a/b/c" with '/' to '_' gives "a_b_c".
        /// </summary>
        internal static string LoadWindow(string text, char oldChar, char newChar) => text.Replace(oldChar, newChar);
    }
    sealed class RegistryFactoryProjectManager {
        internal static void LoadWindow<K, V>(Dictionary<K, V> dictionary, K key, V value) => dictionary[key] = value;
    }
    sealed class RegistryInfoProjectManager {
        /// <summary>
        /// Reflects the state when it is first read; call Refresh to check again.
        /// </summary>
        internal static bool LoadWindow(DirectoryInfo directory) => directory.Exists;
    }
    sealed class RegistryTokenProjectManager {
        internal static Dictionary<K, V>.Enumerator LoadWindow<K, V>(Dictionary<K, V> dictionary) => dictionary.GetEnumerator();
    }
    sealed class RegistryTreeProjectManager {
        /// <summary>
        /// Throws on null text.
        /// </summary>
        internal static int LoadWindow(string text) => text.Length;
    }
}
