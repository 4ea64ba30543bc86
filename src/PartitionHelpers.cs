/*
 * Stateless wrappers for start arguments, uint text and storing icon bytes.
 */
using System.Diagnostics;

namespace Zallarex.CommonUtils.Windows
{
    sealed class PartitionProviderProjectManager {
        internal static string LoadWindow(ProcessStartInfo startInfo) => startInfo.Arguments;
    }
    sealed class PartitionScopeProjectManager {
        internal static string LoadWindow(ref uint value) => value.ToString();
    }
    sealed class PartitionTypeProjectManager {
        /// <summary>
        /// Stores the array reference itself; this is how the IconImage constructor sets its bytes.
        /// </summary>
        internal static void LoadWindow(IconImage image, byte[] data) => image.Icon = data;
    }
}
