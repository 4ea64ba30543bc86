/*
 * Sealed helpers that decode bitmaps from streams, advance data readers, capture exception stack
 * traces, add to lists, report runtime types, read the current culture and expose dictionary
 * values. No helper calls another.
 */
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ClientOptionsProjectManager {
        internal static readonly ClientOptionsProjectManager namesList;
    }
    sealed class ClientAttributeProjectManager {
        internal static readonly ClientAttributeProjectManager namesList;
        /// <summary>
        /// With BitmapCacheOption.OnLoad the image is read fully at creation and the stream can
        /// then be closed; other cache options can keep reading from it.
        /// </summary>
        internal static System.Windows.Media.Imaging.BitmapDecoder LoadWindow(System.IO.Stream stream, System.Windows.Media.Imaging.BitmapCreateOptions createOptions, System.Windows.Media.Imaging.BitmapCacheOption cacheOption) => System.Windows.Media.Imaging.BitmapDecoder.Create(stream, createOptions, cacheOption);
    }
    sealed class ClientCollectionProjectManager {
        protected internal static readonly ClientCollectionProjectManager namesList;
        /// <summary>
        /// Returns true while a row is available and false once rows run out; it must be called
        /// before the first row is read.
        /// </summary>
        internal static bool LoadWindow(System.Data.IDataReader reader) => reader.Read();
    }
    sealed class ClientDesignerProjectManager {
        internal static readonly ClientDesignerProjectManager namesList;
        /// <summary>
        /// Passing true captures file names and line numbers when symbol files are available.
        /// </summary>
        internal static System.Diagnostics.StackTrace LoadWindow(System.Exception exception) => new System.Diagnostics.StackTrace(exception, true);
    }
    sealed class ClientListProjectManager {
        protected internal static readonly ClientListProjectManager namesList;
        internal static void LoadWindow<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
    }
    sealed class ClientScopeProjectManager {
        protected internal static readonly ClientScopeProjectManager namesList;
    }
    sealed class ClientSiteProjectManager {
        protected internal static readonly ClientSiteProjectManager namesList;
    }
    sealed class ClientResolverProjectManager {
        internal static readonly ClientResolverProjectManager namesList;
    }
    sealed class ClientTypeProjectManager {
        internal static readonly ClientTypeProjectManager namesList;
    }
    sealed class ClientEditorProjectManager {
        protected internal static readonly ClientEditorProjectManager namesList;
        /// <summary>
        /// Returns the runtime type, so a string held as object gives System.String; a null value
        /// throws NullReferenceException.
        /// </summary>
        internal static System.Type LoadWindow(object value) => value.GetType();
    }
    sealed class ClientStreamProjectManager {
        internal static readonly ClientStreamProjectManager namesList;
        /// <summary>
        /// CurrentCulture belongs to the calling thread, so results can differ between threads.
        /// </summary>
        internal static System.Globalization.CultureInfo LoadWindow() => System.Globalization.CultureInfo.CurrentCulture;
    }
    sealed class ClientServiceProjectManager {
        protected internal static readonly ClientServiceProjectManager namesList;
        /// <summary>
        /// Values is a live view that reflects later changes, and changing the dictionary while
        /// enumerating it throws.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<K, V>.ValueCollection LoadWindow<K, V>(System.Collections.Generic.Dictionary<K, V> dictionary) => dictionary.Values;
    }
}
