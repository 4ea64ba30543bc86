/*
 * Wraps string, event, stream, registry, task and dictionary calls as static LoadWindow methods,
 * one per sealed class. One method returns OptionsTableProjectManager.Tracker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Win32;

namespace Zallarex.CommonUtils.Windows
{
    sealed class EmulatorCollectionProjectManager {
        /// <summary>
        /// Replaces every ordinal match. For example, "a-b-c" with "-" and "+" gives "a+b+c". An
        /// empty oldValue throws, and a null newValue deletes the matches.
        /// </summary>
        internal static string LoadWindow(string text, string oldValue, string newValue) => text.Replace(oldValue, newValue);
    }
    sealed class EmulatorDictionaryProjectManager {
        /// <summary>
        /// The handler is invoked directly, so callers must pass a non-null handler.
        /// </summary>
        internal static void LoadWindow(PropertyChangedEventHandler handler, object sender, PropertyChangedEventArgs args) => handler.Invoke(sender, args);
    }
    sealed class EmulatorHelperProjectManager {
        /// <summary>
        /// The stream wraps the array itself at a fixed size; writes through it change the array.
        /// </summary>
        internal static MemoryStream LoadWindow(byte[] bytes) => new MemoryStream(bytes);
    }
    sealed class EmulatorInvokerProjectManager {
        internal static string LoadWindow() => Environment.NewLine;
    }
    sealed class EmulatorProviderProjectManager {
        /// <summary>
        /// Task.Exception is null unless the task has faulted.
        /// </summary>
        internal static AggregateException LoadWindow(Task task) => task.Exception;
    }
    sealed class EmulatorScopeProjectManager {
        /// <summary>
        /// OpenSubKey returns null when the subkey is missing and opens it read-only.
        /// </summary>
        internal static RegistryKey LoadWindow(RegistryKey key, string name) => key.OpenSubKey(name);
    }
    sealed class EmulatorServiceProjectManager {
        internal static V LoadWindow<K, V>(ref KeyValuePair<K, V> pair) => pair.Value;
    }
    sealed class EmulatorSetProjectManager {
        /// <summary>
        /// Parent is null for a root directory.
        /// </summary>
        internal static DirectoryInfo LoadWindow(DirectoryInfo directory) => directory.Parent;
    }
    sealed class EmulatorSiteProjectManager {
        internal static AddinListProjectManager LoadWindow() => OptionsTableProjectManager.Tracker;
    }
    sealed class EmulatorTableProjectManager {
        /// <summary>
        /// The indexer throws KeyNotFoundException for a missing key.
        /// </summary>
        internal static V LoadWindow<K, V>(Dictionary<K, V> dictionary, K key) => dictionary[key];
    }
}
