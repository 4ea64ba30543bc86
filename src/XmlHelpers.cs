/*
 * Static forwarders for a point's X, getting an enumerator, detecting a faulted task, finding a
 * path's parent folder, adding to a dictionary and reading an icon image's bytes.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class XmlFileCollectionProjectManager {
        internal static double LoadWindow(ref Point point) => point.X;
    }
    sealed class XmlFileManagerProjectManager {
        internal static IEnumerator<T> LoadWindow<T>(IEnumerable<T> items) => items.GetEnumerator();
    }
    sealed class XmlFileScopeProjectManager {
        /// <summary>
        /// IsFaulted is false for a cancelled task, so a cancellation is not reported as a fault
        /// here.
        /// </summary>
        internal static bool LoadWindow(Task task) => task.IsFaulted;
    }
    sealed class XmlFileSetProjectManager {
        internal static DirectoryInfo LoadWindow(string path) => Directory.GetParent(path);
    }
    sealed class XmlFileSettingsProjectManager {
        internal static void LoadWindow<K, V>(Dictionary<K, V> dictionary, K key, V value) => dictionary.Add(key, value);
    }
    sealed class XmlFileSiteProjectManager {
        internal static byte[] LoadWindow(IconImage image) => image.Icon;
    }
}
