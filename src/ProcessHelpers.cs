/*
 * An interface whose methods take a Process by ref with one or two directories, plus stateless
 * wrappers over strings, property metadata, dictionaries, enumerators and bitmap decoding.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// The process is passed by ref, so an implementation may replace the caller's Process
    /// variable.
    /// </summary>
    public interface ProcessTypeProjectManager {
        void JoinWindow(ref Process process, DirectoryInfo firstDirectory, DirectoryInfo secondDirectory);
        void LoadWindow(ref Process process, DirectoryInfo directory);
        bool DetachAction(DirectoryInfo directory);
    }
    sealed class ProcessConverterProjectManager {
        /// <summary>
        /// For example, "abcdef" with 2 and 3 gives "cde"; a range past the end throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static string JoinWindow(string text, int startIndex, int length) => text.Substring(startIndex, length);
    }
    sealed class ProcessHelperProjectManager {
        internal static PropertyMetadata LoadWindow(object defaultValue) => new PropertyMetadata(defaultValue);
    }
    sealed class ProcessLoaderProjectManager {
        /// <summary>
        /// The enumerator is invalidated when the dictionary changes, and MoveNext then throws.
        /// </summary>
        internal static Dictionary<K, V>.Enumerator LoadWindow<K, V>(Dictionary<K, V> dictionary) => dictionary.GetEnumerator();
    }
    sealed class ProcessOptionsProjectManager {
        internal static BitmapDecoder LoadWindow(Uri uri, BitmapCreateOptions createOptions, BitmapCacheOption cacheOption) => BitmapDecoder.Create(uri, createOptions, cacheOption);
    }
    sealed class ProcessProjectManager {
        internal static IEnumerator<T> LoadWindow<T>(IEnumerable<T> items) => items.GetEnumerator();
    }
    sealed class ProcessTableProjectManager {
        internal static V LoadWindow<K, V>(Dictionary<K, V> dictionary, K key) => dictionary[key];
    }
}
