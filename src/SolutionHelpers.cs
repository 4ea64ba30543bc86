/*
 * Stateless wrappers over TIFF decoding, serializing a report to JSON, string search, item and
 * child collections, enumerators and FrameRef names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Newtonsoft.Json.Linq;

namespace Zallarex.CommonUtils.Windows
{
    sealed class SolutionDesignerProjectManager {
        /// <summary>
        /// The cache option decides when pixels are read; OnLoad reads them at creation.
        /// </summary>
        internal static TiffBitmapDecoder LoadWindow(Uri uri, BitmapCreateOptions createOptions, BitmapCacheOption cacheOption) => new TiffBitmapDecoder(uri, createOptions, cacheOption);
    }
    sealed class SolutionEditorProjectManager {
        /// <summary>
        /// Serializes the report's public members with Json.NET's default settings.
        /// </summary>
        internal static JObject LoadWindow(ErrorReport report) => JObject.FromObject(report);
    }
    sealed class SolutionEventArgsProjectManager {
        /// <summary>
        /// The search is ordinal and returns -1 when the character is absent.
        /// </summary>
        internal static int LoadWindow(string text, char value) => text.IndexOf(value);
    }
    sealed class SolutionLoaderProjectManager {
        internal static int LoadWindow(ItemCollection items) => items.Count;
    }
    sealed class SolutionProviderProjectManager {
        /// <summary>
        /// A live collection: adding to it adds the child to the panel.
        /// </summary>
        internal static UIElementCollection JoinWindow(Panel panel) => panel.Children;
    }
    sealed class SolutionSerializerProjectManager {
        internal static IEnumerator<T> LoadWindow<T>(IEnumerable<T> items) => items.GetEnumerator();
    }
    sealed class SolutionStreamProjectManager {
        internal static void LoadWindow(FrameRef frame, string name) => frame.name = name;
    }
}
