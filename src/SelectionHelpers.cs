/*
 * An empty interface and stateless wrappers for an element's desired size, an equality test and
 * reading a float.
 */
using System;
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    public interface SelectionCollectionProjectManager {
    }
    sealed class SelectionDictionaryProjectManager {
        internal static Size LoadWindow(UIElement element) => element.DesiredSize;
    }
    sealed class SelectionFactoryProjectManager {
        internal static bool LoadWindow(ConnectionOptionsProjectManager a, ConnectionOptionsProjectManager b) => a == b;
    }
    sealed class SelectionProviderProjectManager {
        /// <summary>
        /// Reads four bytes from startIndex in machine byte order; fewer than four left throws.
        /// </summary>
        internal static float LoadWindow(byte[] data, int startIndex) => BitConverter.ToSingle(data, startIndex);
    }
}
