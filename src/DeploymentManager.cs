/*
 * Helpers that raise a routed event, open a connection and add to a dictionary, and an interface
 * declaring two parameterless methods.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class DeploymentQueueProjectManager {
        protected internal static readonly DeploymentQueueProjectManager namesList;
        /// <summary>
        /// args.RoutedEvent must be set before raising, or RaiseEvent throws; handlers then run
        /// along that event's routing strategy.
        /// </summary>
        internal static void LoadWindow(System.Windows.UIElement target, System.Windows.RoutedEventArgs args) => target.RaiseEvent(args);
    }
    sealed class DeploymentFactoryProjectManager {
        protected internal static readonly DeploymentFactoryProjectManager namesList;
        /// <summary>
        /// Opening a connection that is already open throws InvalidOperationException with most
        /// providers.
        /// </summary>
        internal static void LoadWindow(System.Data.IDbConnection connection) => connection.Open();
    }
    sealed class DeploymentDictionaryProjectManager {
        protected internal static readonly DeploymentDictionaryProjectManager namesList;
        /// <summary>
        /// Add throws ArgumentException when the key already exists.
        /// </summary>
        internal static void LoadWindow<K, V>(System.Collections.Generic.Dictionary<K, V> dictionary, K key, V value) => dictionary.Add(key, value);
    }
    sealed class DeploymentStackProjectManager {
        internal static readonly DeploymentStackProjectManager namesList;
    }
    sealed class DeploymentLayoutProjectManager {
        internal static readonly DeploymentLayoutProjectManager namesList;
    }
    sealed class DeploymentCollectionProjectManager {
        internal static readonly DeploymentCollectionProjectManager namesList;
    }
    sealed class DeploymentSerializerProjectManager {
        protected internal static readonly DeploymentSerializerProjectManager namesList;
    }
    sealed class DeploymentSetProjectManager {
        internal static readonly DeploymentSetProjectManager namesList;
    }
    sealed class DeploymentServiceProjectManager {
        protected internal static readonly DeploymentServiceProjectManager namesList;
    }
    sealed class DeploymentTableProjectManager {
        internal static readonly DeploymentTableProjectManager namesList;
    }
    public interface DeploymentEditorProjectManager {
        void DetachAction();
        void LoadWindow();
    }
}
