/*
 * A logging delegate taking a format and arguments, plus stateless wrappers over bitmap rendering,
 * directory deletion, enumerators, concatenation and substrings.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Zallarex.CommonUtils.Windows
{
    public delegate void QueueTableProjectManager(string message, params object[] args);
    sealed class QueueEditorProjectManager {
        /// <summary>
        /// Draws the visual as it is currently laid out.
        /// </summary>
        internal static void LoadWindow(RenderTargetBitmap bitmap, Visual visual) => bitmap.Render(visual);
    }
    sealed class QueueLayoutProjectManager {
        /// <summary>
        /// With recursive false, a non-empty directory throws IOException.
        /// </summary>
        internal static void LoadWindow(DirectoryInfo directory, bool recursive) => directory.Delete(recursive);
    }
    sealed class QueueSerializerProjectManager {
        internal static bool LoadWindow<K, V>(ref Dictionary<K, V>.KeyCollection.Enumerator enumerator) => enumerator.MoveNext();
    }
    sealed class QueueServiceProjectManager {
        /// <summary>
        /// Null parts count as empty: "a", null, "b", "c" gives "abc".
        /// </summary>
        internal static string LoadWindow(string a, string b, string c, string d) => string.Concat(a, b, c, d);
    }
    sealed class QueueSettingsProjectManager {
        /// <summary>
        /// A startIndex equal to the length gives an empty string; a larger one throws.
        /// </summary>
        internal static string LoadWindow(string text, int startIndex) => text.Substring(startIndex);
    }
    sealed class QueueTypeProjectManager {
        internal static string LoadWindow(string a, string b, string c) => string.Concat(a, b, c);
    }
}
