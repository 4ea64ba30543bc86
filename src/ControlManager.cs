/*
 * Thin sealed helpers over data commands, the WPF dispatcher, task continuations, dependency
 * property registration, panel child removal, lists, dictionaries and scroll sizes. Some overlap:
 * ControlEditor and ControlScope both set a dictionary entry by key, and InsertDrive and
 * JoinWindow both return an object's dispatcher. Each helper is independent of the others.
 */
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ControlDesignerProjectManager {
        protected internal static readonly ControlDesignerProjectManager namesList;
    }
    sealed class ControlListProjectManager {
        protected internal static readonly ControlListProjectManager namesList;
        /// <summary>
        /// The returned reader is disposed when done; while it is open it can keep the connection
        /// in use.
        /// </summary>
        internal static System.Data.IDataReader LoadWindow(System.Data.IDbCommand command) => command.ExecuteReader();
    }
    sealed class ControlEventArgsProjectManager {
        protected internal static readonly ControlEventArgsProjectManager namesList;
    }
    sealed class ControlHelperProjectManager {
        protected internal static readonly ControlHelperProjectManager namesList;
        /// <summary>
        /// Invoke runs action on the dispatcher's thread and blocks the caller until it finishes;
        /// when called from that same thread it runs inline.
        /// </summary>
        internal static void LoadWindow(System.Windows.Threading.Dispatcher dispatcher, System.Action action) => dispatcher.Invoke(action);
    }
    sealed class ControlProjectManager {
        protected internal static readonly ControlProjectManager namesList;
        /// <summary>
        /// The continuation runs whether task succeeded, faulted or was canceled, so task.Status
        /// tells which one happened.
        /// </summary>
        internal static System.Threading.Tasks.Task LoadWindow(System.Threading.Tasks.Task task, System.Action<System.Threading.Tasks.Task> continuation) => task.ContinueWith(continuation);
    }
    sealed class ControlContextProjectManager {
        internal static readonly ControlContextProjectManager namesList;
        /// <summary>
        /// Registering the same name twice for one owner type throws ArgumentException, so each
        /// name is registered once per owner type.
        /// </summary>
        internal static System.Windows.DependencyProperty LoadWindow(string name, System.Type propertyType, System.Type ownerType) => System.Windows.DependencyProperty.Register(name, propertyType, ownerType);
    }
    sealed class ControlCollectionProjectManager {
        internal static readonly ControlCollectionProjectManager namesList;
        /// <summary>
        /// Removes range children starting at index: index 2 with range 3 drops children 2, 3 and
        /// 4.
        /// </summary>
        internal static void LoadWindow(ActivatorStreamProjectManager panel, int index, int range) => panel.RemoveInternalChildRange(index, range);
    }
    sealed class ControlSerializerProjectManager {
        internal static readonly ControlSerializerProjectManager namesList;
        internal static System.Collections.Generic.List<InfoLine> LoadWindow() => new System.Collections.Generic.List<InfoLine>();
    }
    sealed class ControlTokenProjectManager {
        protected internal static readonly ControlTokenProjectManager namesList;
        internal static void LoadWindow<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
    }
    sealed class ControlEditorProjectManager {
        protected internal static readonly ControlEditorProjectManager namesList;
        /// <summary>
        /// Indexer assignment adds or overwrites, so a duplicate key does not throw here, unlike
        /// Add.
        /// </summary>
        internal static void LoadWindow<K, V>(System.Collections.Generic.IDictionary<K, V> dictionary, K key, V value) => dictionary[key] = value;
    }
    sealed class ControlTableProjectManager {
        internal static readonly ControlTableProjectManager namesList;
        /// <summary>
        /// ExtentHeight is the full scrollable content height, in the same units as VerticalOffset.
        /// </summary>
        internal static double LoadWindow(System.Windows.Controls.Primitives.IScrollInfo scrollInfo) => scrollInfo.ExtentHeight;
    }
    sealed class ControlProviderProjectManager {
        internal static readonly ControlProviderProjectManager namesList;
        internal static System.Windows.Threading.Dispatcher InsertDrive(System.Windows.Threading.DispatcherObject target) => target.Dispatcher;
        internal static System.Windows.Threading.Dispatcher JoinWindow(System.Windows.Threading.DispatcherObject target) => target.Dispatcher;
        protected internal static readonly ControlProviderProjectManager nodePosition;
    }
    sealed class ControlResolverProjectManager {
        protected internal static readonly ControlResolverProjectManager namesList;
        /// <summary>
        /// Add throws ArgumentException on a duplicate key.
        /// </summary>
        internal static void LoadWindow<K, V>(System.Collections.Generic.Dictionary<K, V> dictionary, K key, V value) => dictionary.Add(key, value);
    }
    sealed class ControlScopeProjectManager {
        protected internal static readonly ControlScopeProjectManager namesList;
        internal static void LoadWindow<K, V>(System.Collections.Generic.Dictionary<K, V> dictionary, K key, V value) => dictionary[key] = value;
    }
}
