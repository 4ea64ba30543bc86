/*
 * An empty interface and stateless wrappers over nullables, enumerators, bitmap icons,
 * dictionaries and file creation.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Zallarex.CommonUtils.Windows
{
    public interface ResourceTableProjectManager {
    }
    sealed class ResourceEditorProjectManager {
        /// <summary>
        /// Throws InvalidOperationException when value holds nothing.
        /// </summary>
        internal static T LoadWindow<T>(ref T? value) where T : struct => value.Value;
    }
    sealed class ResourceEventArgsProjectManager {
        internal static T LoadWindow<T>(IEnumerator<T> enumerator) => enumerator.Current;
    }
    sealed class ResourceFactoryProjectManager {
        /// <summary>
        /// The returned handle must be freed with DestroyIcon.
        /// </summary>
        internal static IntPtr LoadWindow(System.Drawing.Bitmap bitmap) => bitmap.GetHicon();
    }
    sealed class ResourceSettingsProjectManager {
        internal static V LoadWindow<K, V>(IDictionary<K, V> dictionary, K key) => dictionary[key];
    }
    sealed class ResourceTokenProjectManager {
        /// <summary>
        /// Overwrites an existing file; the caller must dispose the stream.
        /// </summary>
        internal static FileStream LoadWindow(FileInfo file) => file.Create();
    }
}
