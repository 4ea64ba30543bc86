/*
 * Stateless one-line wrappers over framework calls for lists, paths, types and scrolling; each
 * forwards its arguments unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ImageDictionaryProjectManager {
        /// <summary>
        /// ToList enumerates the whole sequence once, so a lazy source runs here.
        /// </summary>
        internal static List<T> LoadWindow<T>(IEnumerable<T> items) => items.ToList();
    }
    sealed class ImageHelperProjectManager {
        /// <summary>
        /// Returns null for a root path.
        /// </summary>
        internal static string LoadWindow(string path) => System.IO.Path.GetDirectoryName(path);
    }
    sealed class ImageScopeProjectManager {
        internal static string LoadWindow(Type type) => type.Namespace;
    }
    sealed class ImageStackProjectManager {
        internal static void LoadWindow(System.Windows.Controls.Primitives.IScrollInfo scrollInfo, double offset) => scrollInfo.SetHorizontalOffset(offset);
    }
}
