/*
 * Advances a caller's dictionary enumerator; ref matters because the enumerator is a struct.
 */
using System;
using System.Collections.Generic;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ConnectionCollectionProjectManager {
        internal static bool LoadWindow<K, V>(ref Dictionary<K, V>.Enumerator enumerator) => enumerator.MoveNext();
    }
}
