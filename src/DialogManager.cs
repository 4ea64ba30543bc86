/*
 * Declares a three-argument void delegate and helpers that read generator positions, the current
 * LocalLog, bitmaps from streams, scroll viewport width and key presence, and that create files.
 */
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    public delegate void BuilderHelperProjectManager<A, T1, T2>(A a1, T1 a2, T2 a3);
    sealed class DialogProjectManager {
        internal static readonly DialogProjectManager namesList;
        /// <summary>
        /// Index counts realized items; -1 means before the first realized item, with Offset
        /// counting on from there.
        /// </summary>
        internal static int LoadWindow(ref System.Windows.Controls.Primitives.GeneratorPosition position) => position.Index;
    }
    sealed class DialogContextProjectManager {
        internal static readonly DialogContextProjectManager namesList;
        internal static LocalLog LoadWindow() => LocalLog.current;
    }
    sealed class DialogCollectionProjectManager {
        internal static readonly DialogCollectionProjectManager namesList;
        /// <summary>
        /// GDI+ keeps reading the stream, so it must stay open for the Bitmap's whole lifetime.
        /// </summary>
        internal static System.Drawing.Bitmap LoadWindow(System.IO.Stream stream) => new System.Drawing.Bitmap(stream);
    }
    sealed class DialogDictionaryProjectManager {
        protected internal static readonly DialogDictionaryProjectManager namesList;
        /// <summary>
        /// Replaces info.frames with the given list reference.
        /// </summary>
        internal static void LoadWindow(ErrorInfo info, System.Collections.Generic.List<int> frames) => info.frames = frames;
    }
    sealed class DialogInfoProjectManager {
        internal static readonly DialogInfoProjectManager namesList;
        internal static double LoadWindow(System.Windows.Controls.Primitives.IScrollInfo scrollInfo) => scrollInfo.ViewportWidth;
    }
    sealed class DialogProviderProjectManager {
        protected internal static readonly DialogProviderProjectManager namesList;
        /// <summary>
        /// Checks only that the key is present, so a key mapped to null still returns true.
        /// </summary>
        internal static bool LoadWindow<K, V>(System.Collections.Generic.IDictionary<K, V> dictionary, K key) => dictionary.ContainsKey(key);
    }
    sealed class DialogLoaderProjectManager {
        internal static readonly DialogLoaderProjectManager namesList;
    }
    sealed class DialogInvokerProjectManager {
        protected internal static readonly DialogInvokerProjectManager namesList;
    }
    sealed class DialogEditorProjectManager {
        internal static readonly DialogEditorProjectManager namesList;
        /// <summary>
        /// File.Create overwrites any existing file and returns an open stream that the caller must
        /// dispose.
        /// </summary>
        internal static System.IO.FileStream LoadWindow(string path) => System.IO.File.Create(path);
    }
    sealed class DialogDesignerProjectManager {
        protected internal static readonly DialogDesignerProjectManager namesList;
    }
}
