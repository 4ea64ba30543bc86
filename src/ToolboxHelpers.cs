/*
 * Holds a queued unit of work plus static one-line forwarders for dictionary lookup, an
 * enumerator's current item, dispatcher thread checks, container recycling, database command
 * creation, UTF-8 encoding, the current app domain, float-to-bytes conversion and setting an error
 * type field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// A unit of work queued on the local log.
    /// </summary>
    sealed class ToolboxHelperProjectManager {
        /// <summary>
        /// Being readonly, the action chosen at construction stays fixed for the object's lifetime.
        /// </summary>
        internal readonly Action work;
        internal ToolboxHelperProjectManager(Action work) => this.work = work;
    }
    sealed class ToolboxCollectionProjectManager {
        /// <summary>
        /// The indexer throws KeyNotFoundException when the key is absent, so a key that may be
        /// missing needs a ContainsKey check first.
        /// </summary>
        internal static V LoadWindow<K, V>(Dictionary<K, V> dictionary, K key) => dictionary[key];
    }
    sealed class ToolboxConverterProjectManager {
        internal static T LoadWindow<T>(IEnumerator<T> enumerator) => enumerator.Current;
    }
    sealed class ToolboxEventArgsProjectManager {
        /// <summary>
        /// CheckAccess returns true only when called on the thread that owns the dispatcher.
        /// </summary>
        internal static bool LoadWindow(Dispatcher dispatcher) => dispatcher.CheckAccess();
    }
    sealed class ToolboxFactoryProjectManager {
        internal static void LoadWindow(IRecyclingItemContainerGenerator generator, GeneratorPosition position, int count) => generator.Recycle(position, count);
    }
    sealed class ToolboxInfoProjectManager {
        internal static IDbCommand LoadWindow(IDbConnection connection) => connection.CreateCommand();
    }
    sealed class ToolboxLayoutProjectManager {
        internal static bool LoadWindow<K, V>(Dictionary<K, V> dictionary, K key) => dictionary.ContainsKey(key);
    }
    sealed class ToolboxScopeProjectManager {
        internal static Encoding LoadWindow() => Encoding.UTF8;
    }
    sealed class ToolboxSettingsProjectManager {
        internal static AppDomain LoadWindow() => AppDomain.CurrentDomain;
    }
    sealed class ToolboxTableProjectManager {
        internal static byte[] LoadWindow(float value) => BitConverter.GetBytes(value);
    }
    sealed class ToolboxTypeProjectManager {
        internal static void LoadWindow(ErrorInfo info, int type) => info.type = type;
    }
}
