/*
 * Static forwarders for disposing a temp file, reading the current thread, a pair's value, a
 * file's name and a size's height, saving a bitmap encoder, clearing a dictionary and adding to a
 * collection.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Zallarex.CommonUtils.Windows
{
    sealed class StubEventArgsProjectManager {
        internal static void LoadWindow(TempFile file) => file.Dispose();
    }
    sealed class StubFactoryProjectManager {
        internal static Thread LoadWindow() => Thread.CurrentThread;
    }
    sealed class StubHelperProjectManager {
        /// <summary>
        /// Taking the pair by ref passes the caller's variable itself rather than a copy of the
        /// struct.
        /// </summary>
        internal static V LoadWindow<K, V>(ref KeyValuePair<K, V> pair) => pair.Value;
    }
    sealed class StubInvokerProjectManager {
        internal static string LoadWindow(FileSystemInfo info) => info.Name;
    }
    sealed class StubOptionsProjectManager {
        internal static void LoadWindow(BitmapEncoder encoder, Stream stream) => encoder.Save(stream);
    }
    sealed class StubProviderProjectManager {
        internal static double LoadWindow(ref Size size) => size.Height;
    }
    sealed class StubSettingsProjectManager {
        /// <summary>
        /// Clear empties the dictionary in place, so every other holder of the same instance sees
        /// it empty too.
        /// </summary>
        internal static void LoadWindow<K, V>(IDictionary<K, V> dictionary) => dictionary.Clear();
    }
    sealed class StubTypeProjectManager {
        internal static void LoadWindow<T>(ICollection<T> collection, T item) => collection.Add(item);
    }
}
