/*
 * Handles panel item changes by dropping the children of removed, replaced or moved items, and
 * reads an 8-byte integer from a byte array.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ComponentEventArgsProjectManager {
        internal static readonly ComponentEventArgsProjectManager namesList;
        /// <summary>
        /// Drops the realized containers of items that were removed, replaced or moved, so the
        /// next measure realizes them again.
        /// </summary>
        internal static void LoadWindow(ActivatorStreamProjectManager panel, object sender, System.Windows.Controls.Primitives.ItemsChangedEventArgs args) {
            // Add and Reset leave the children untouched; for a Remove at Position.Index 3 with
            // ItemUICount 2, children 3 and 4 are removed.
            if (args.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove || args.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Replace || args.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Move)
                panel.RemoveInternalChildRange(args.Position.Index, args.ItemUICount);
        }
    }
    sealed class ComponentProviderProjectManager {
        internal static readonly ComponentProviderProjectManager namesList;
        /// <summary>
        /// Reads 8 bytes from startIndex in machine byte order; fewer than 8 bytes remaining throws
        /// ArgumentException.
        /// </summary>
        internal static long LoadWindow(byte[] data, int startIndex) => System.BitConverter.ToInt64(data, startIndex);
    }
    sealed class ComponentServiceProjectManager {
        internal static readonly ComponentServiceProjectManager namesList;
    }
}
