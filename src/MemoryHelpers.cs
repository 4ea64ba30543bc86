/*
 * Holds the info-card kind enum and stateless wrappers over framework calls for URIs, lists,
 * layout, web clients, the registry, data records, folders, writers and dictionaries.
 */
using System;
using System.Collections.Generic;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// The kind of an info card: nodePosition is the default, messageHandle an error.
    /// </summary>
    public enum MemoryScopeProjectManager {
        /// <summary>
        /// nodePosition is 0, so a kind left unset reads as the default.
        /// </summary>
        nodePosition, messageHandle
    }
    sealed class MemoryDesignerProjectManager {
        /// <summary>
        /// Throws UriFormatException for a relative or malformed address.
        /// </summary>
        internal static Uri LoadWindow(string address) => new Uri(address);
    }
    sealed class MemoryFactoryProjectManager {
        /// <summary>
        /// The new list is a copy, so later changes to the source do not show in it.
        /// </summary>
        internal static List<T> LoadWindow<T>(IEnumerable<T> items) => new List<T>(items);
    }
    sealed class MemoryHelperProjectManager {
        internal static void LoadWindow(System.Windows.UIElement element, System.Windows.Rect rect) => element.Arrange(rect);
    }
    sealed class MemoryOptionsProjectManager {
        internal static void LoadWindow(System.Net.WebClient client, bool useDefaultCredentials) => client.UseDefaultCredentials = useDefaultCredentials;
    }
    sealed class MemoryProviderProjectManager {
        internal static string[] LoadWindow(Microsoft.Win32.RegistryKey key) => key.GetValueNames();
    }
    sealed class MemorySerializerProjectManager {
        /// <summary>
        /// Throws when the column holds a database null, so test it with IsDBNull first.
        /// </summary>
        internal static double LoadWindow(System.Data.IDataRecord record, int column) => record.GetDouble(column);
    }
    sealed class MemorySetProjectManager {
        internal static string LoadWindow(Environment.SpecialFolder folder) => Environment.GetFolderPath(folder);
    }
    sealed class MemorySettingsProjectManager {
        internal static void LoadWindow(System.IO.TextWriter writer, string line) => writer.WriteLine(line);
    }
    sealed class MemorySiteProjectManager {
        /// <summary>
        /// Add throws ArgumentException on a duplicate key, unlike the indexer wrappers.
        /// </summary>
        internal static void LoadWindow<K, V>(IDictionary<K, V> dictionary, K key, V value) => dictionary.Add(key, value);
    }
}
