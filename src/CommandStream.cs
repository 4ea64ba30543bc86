/*
 * Reads a matrix's M11 entry and concatenates strings.
 */
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class CommandTreeProjectManager {
        internal static readonly CommandTreeProjectManager namesList;
        /// <summary>
        /// Without rotation or skew, M11 is the X scale: a 2x scale gives 2.
        /// </summary>
        internal static double LoadWindow(ref System.Windows.Media.Matrix matrix) => matrix.M11;
    }
    sealed class CommandStreamProjectManager {
        internal static readonly CommandStreamProjectManager namesList;
        /// <summary>
        /// Null entries count as empty, so a, null, b gives ab.
        /// </summary>
        internal static string LoadWindow(string[] values) => string.Concat(values);
    }
}
