/*
 * Declares a row, column and data holder for grid cells, an empty marker interface, and static
 * forwarders for trimming text, checking generic methods, setting a frame's return type, reading
 * the main window, decoding bytes and advancing an enumerator.
 */
using System.Collections;
using System.Reflection;
using System.Text;
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// The data of one grid cell, for the cell's template to bind.
    /// </summary>
    public sealed class WindowFactoryProjectManager {
        public int Row { get; set; }
        public int Column { get; set; }
        public object Data { get; set; }
    }
    public interface WindowStreamProjectManager {
    }
    sealed class WindowContextProjectManager {
        /// <summary>
        /// Trim removes only the listed characters and only at both ends, so trimming '/' from
        /// "/a/b/" gives "a/b".
        /// </summary>
        internal static string LoadWindow(string text, char[] trimChars) => text.Trim(trimChars);
    }
    sealed class WindowDictionaryProjectManager {
        internal static bool LoadWindow(MethodBase method) => method.IsGenericMethod;
    }
    sealed class WindowEditorProjectManager {
        internal static void LoadWindow(FrameRef frame, int returnType) => frame.returnType = returnType;
    }
    sealed class WindowInfoProjectManager {
        internal static Window LoadWindow(Application application) => application.MainWindow;
    }
    sealed class WindowLoaderProjectManager {
        internal static string LoadWindow(Encoding encoding, byte[] bytes) => encoding.GetString(bytes);
    }
    sealed class WindowTypeProjectManager {
        internal static bool LoadWindow(IEnumerator enumerator) => enumerator.MoveNext();
    }
}
