/*
 * Reads a dictionary enumerator's current pair; ref keeps the struct from being copied.
 */
using System;
using System.Collections.Generic;

namespace Zallarex.CommonUtils.Windows
{
    sealed class DeviceAttributeProjectManager {
        internal static KeyValuePair<K, V> LoadWindow<K, V>(ref Dictionary<K, V>.Enumerator enumerator) => enumerator.Current;
    }
}
