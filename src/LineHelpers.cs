/*
 * Stateless one-line wrappers used by error reporting, cleanup, data access and scrolling; each
 * forwards to a single framework member.
 */
using System;
using System.Collections.Generic;

namespace Zallarex.CommonUtils.Windows
{
    sealed class LineConverterProjectManager {
        /// <summary>
        /// Gives the assembly that contains this code, not the caller's assembly.
        /// </summary>
        internal static System.Reflection.Assembly LoadWindow() => System.Reflection.Assembly.GetExecutingAssembly();
    }
    sealed class LineDesignerProjectManager {
        /// <summary>
        /// Replaces any error already on the report.
        /// </summary>
        internal static void LoadWindow(ErrorReport report, ErrorInfo error) => report.error = error;
    }
    sealed class LineEditorProjectManager {
        /// <summary>
        /// For a directory, Delete throws unless it is empty; for a missing file it does nothing.
        /// </summary>
        internal static void LoadWindow(System.IO.FileSystemInfo info) => info.Delete();
    }
    sealed class LineLayoutProjectManager {
        internal static void LoadWindow(System.Data.IDbConnection connection) => connection.Close();
    }
    sealed class LineScopeProjectManager {
        internal static double LoadWindow(System.Windows.Controls.Primitives.IScrollInfo scrollInfo) => scrollInfo.ViewportHeight;
    }
    sealed class LineStackProjectManager {
        internal static bool LoadWindow(string value) => string.IsNullOrEmpty(value);
    }
    sealed class LineStreamProjectManager {
        /// <summary>
        /// The indexer adds a new key or overwrites the value of an existing one.
        /// </summary>
        internal static void LoadWindow<K, V>(Dictionary<K, V> dictionary, K key, V value) => dictionary[key] = value;
    }
    sealed class LineTokenProjectManager {
        internal static System.Reflection.MethodBase LoadWindow(System.Diagnostics.StackFrame frame) => frame.GetMethod();
    }
}
