/*
 * Turns an int into its four bytes in machine byte order; on little-endian hardware 1 becomes 01
 * 00 00 00.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class BuilderCollectionProjectManager {
        internal static readonly BuilderCollectionProjectManager namesList;
        internal static byte[] LoadWindow(int value) => System.BitConverter.GetBytes(value);
    }
}
