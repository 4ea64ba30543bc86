/*
 * Stateless wrappers for dictionary writes, file info and a panel's item container generator.
 */
using System;
using System.Collections.Generic;

namespace Zallarex.CommonUtils.Windows
{
    sealed class MenuFactoryProjectManager {
        /// <summary>
        /// Overwrites the value when the key exists and adds it otherwise.
        /// </summary>
        internal static void LoadWindow<K, V>(IDictionary<K, V> dictionary, K key, V value) => dictionary[key] = value;
    }
    sealed class MenuItemDictionaryProjectManager {
        /// <summary>
        /// Builds the object without touching the disk, so the file need not exist.
        /// </summary>
        internal static System.IO.FileInfo LoadWindow(string path) => new System.IO.FileInfo(path);
    }
    sealed class MenuItemListProjectManager {
        internal static void LoadWindow<K, V>(Dictionary<K, V> dictionary, K key, V value) => dictionary.Add(key, value);
    }
    sealed class MenuTableProjectManager {
        internal static System.Windows.Controls.Primitives.IItemContainerGenerator LoadWindow(System.Windows.Controls.VirtualizingPanel panel) => panel.ItemContainerGenerator;
    }
}
