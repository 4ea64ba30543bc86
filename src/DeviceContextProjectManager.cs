/*
 * Returns the key of a key-value pair passed by reference.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class DeviceContextProjectManager {
        internal static readonly DeviceContextProjectManager namesList;
        internal static K LoadWindow<K, V>(ref System.Collections.Generic.KeyValuePair<K, V> pair) => pair.Key;
    }
}
