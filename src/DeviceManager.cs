/*
 * Disposes an object, reads a dictionary enumerator's current pair, and declares an interface of
 * four get-only properties.
 */
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class DeviceStackProjectManager {
        protected internal static readonly DeviceStackProjectManager namesList;
        /// <summary>
        /// A null argument throws NullReferenceException.
        /// </summary>
        internal static void LoadWindow(System.IDisposable stream) => stream.Dispose();
    }
    sealed class DeviceOptionsProjectManager {
        protected internal static readonly DeviceOptionsProjectManager namesList;
    }
    sealed class DeviceInfoProjectManager {
        protected internal static readonly DeviceInfoProjectManager namesList;
    }
    sealed class DeviceTableProjectManager {
        internal static readonly DeviceTableProjectManager namesList;
        /// <summary>
        /// Read Current only after MoveNext on the same enumerator has returned true; passing the
        /// enumerator by ref reads the caller's own position.
        /// </summary>
        internal static System.Collections.Generic.KeyValuePair<K, V> LoadWindow<K, V>(ref System.Collections.Generic.Dictionary<K, V>.Enumerator enumerator) => enumerator.Current;
    }
    public interface DeviceProjectManager {
        WindowStreamProjectManager DetachAction { get; }
        DirectoryListProjectManager LoadWindow { get; }
        SelectionCollectionProjectManager JoinWindow { get; }
        ConnectionConverterProjectManager InsertDrive { get; }
    }
}
