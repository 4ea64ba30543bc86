/*
 * Static wrappers for finding the items control that owns an element, getting an enumerator,
 * checking and setting dictionary keys and reading a stored shared value.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ToolbarCollectionProjectManager {
        internal static ItemsControl LoadWindow(DependencyObject element) => ItemsControl.GetItemsOwner(element);
    }
    sealed class ToolbarConverterProjectManager {
        internal static IEnumerator<T> LoadWindow<T>(IEnumerable<T> items) => items.GetEnumerator();
    }
    sealed class ToolbarQueueProjectManager {
        internal static bool LoadWindow<K, V>(Dictionary<K, V> dictionary, K key) => dictionary.ContainsKey(key);
    }
    sealed class ToolbarSiteProjectManager {
        /// <summary>
        /// The indexer adds a missing key and overwrites an existing one, so unlike Add it does not
        /// throw on a duplicate key.
        /// </summary>
        internal static void LoadWindow<K, V>(Dictionary<K, V> dictionary, K key, V value) => dictionary[key] = value;
    }
    sealed class ToolbarTableProjectManager {
        internal static ConnectionOptionsProjectManager LoadWindow() => OptionsTableProjectManager.BuildVector;
    }
}
