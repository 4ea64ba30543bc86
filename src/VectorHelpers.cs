/*
 * Static wrappers for an instance type test, a new PNG encoder, finding a child's index,
 * refreshing scroll info and reading the device transform of a composition target.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Zallarex.CommonUtils.Windows
{
    sealed class VectorDictionaryProjectManager {
        /// <summary>
        /// IsInstanceOfType gives false for a null value, and true for subclasses and implemented
        /// interfaces as well as the exact type.
        /// </summary>
        internal static bool LoadWindow(Type type, object value) => type.IsInstanceOfType(value);
    }
    sealed class VectorEditorProjectManager {
        internal static PngBitmapEncoder LoadWindow() => new PngBitmapEncoder();
    }
    sealed class VectorLoaderProjectManager {
        internal static int LoadWindow(UIElementCollection children, UIElement element) => children.IndexOf(element);
    }
    sealed class VectorStackProjectManager {
        internal static void LoadWindow(ScrollViewer viewer) => viewer.InvalidateScrollInfo();
    }
    sealed class VectorTypeProjectManager {
        internal static Matrix LoadWindow(CompositionTarget target) => target.TransformToDevice;
    }
}
