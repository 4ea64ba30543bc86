/*
 * Several sealed classes each wrap one call: reading a scroll offset, clearing or indexing a
 * dictionary, exposing an encoder's frame list, reading a pair's value, setting a frame's
 * declaring type and turning an object into text. The rest hold only a static read-only field of
 * their own type. No helper calls another, and each LoadWindow stands alone.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ActivatorListProjectManager {
        protected internal static readonly ActivatorListProjectManager namesList;
    }
    sealed class ActivatorStackProjectManager {
        internal static readonly ActivatorStackProjectManager namesList;
        /// <summary>
        /// Returns the current VerticalOffset in whatever units the IScrollInfo implementation
        /// scrolls by.
        /// </summary>
        internal static double LoadWindow(System.Windows.Controls.Primitives.IScrollInfo scrollInfo) => scrollInfo.VerticalOffset;
    }
    sealed class ActivatorHelperProjectManager {
        protected internal static readonly ActivatorHelperProjectManager namesList;
        /// <summary>
        /// Clear empties the dictionary in place, so every other reference to the same dictionary
        /// sees it empty afterward.
        /// </summary>
        internal static void LoadWindow<K, V>(System.Collections.Generic.Dictionary<K, V> dictionary) => dictionary.Clear();
    }
    sealed class ActivatorProviderProjectManager {
        protected internal static readonly ActivatorProviderProjectManager namesList;
    }
    sealed class ActivatorInvokerProjectManager {
        protected internal static readonly ActivatorInvokerProjectManager namesList;
        /// <summary>
        /// Returns the encoder's own Frames list, so adding a BitmapFrame to the result adds it to
        /// what the encoder writes out.
        /// </summary>
        internal static System.Collections.Generic.IList<System.Windows.Media.Imaging.BitmapFrame> LoadWindow(System.Windows.Media.Imaging.BitmapEncoder encoder) => encoder.Frames;
    }
    sealed class ActivatorOptionsProjectManager {
        internal static readonly ActivatorOptionsProjectManager namesList;
        internal static V LoadWindow<K, V>(ref System.Collections.Generic.KeyValuePair<K, V> pair) => pair.Value;
    }
    sealed class ActivatorSerializerProjectManager {
        protected internal static readonly ActivatorSerializerProjectManager namesList;
        internal static void LoadWindow(FrameRef frame, int declaringType) => frame.declaringType = declaringType;
    }
    sealed class ActivatorFactoryProjectManager {
        protected internal static readonly ActivatorFactoryProjectManager namesList;
        /// <summary>
        /// ToString is called directly on value, so a null value throws NullReferenceException.
        /// </summary>
        internal static string LoadWindow(object value) => value.ToString();
    }
    sealed class ActivatorDesignerProjectManager {
        internal static readonly ActivatorDesignerProjectManager namesList;
    }
    sealed class ActivatorTokenProjectManager {
        protected internal static readonly ActivatorTokenProjectManager namesList;
    }
    sealed class ActivatorTreeProjectManager {
        protected internal static readonly ActivatorTreeProjectManager namesList;
        /// <summary>
        /// The indexer throws KeyNotFoundException when the key is absent, so callers must make
        /// sure the key exists.
        /// </summary>
        internal static V LoadWindow<K, V>(System.Collections.Generic.Dictionary<K, V> dictionary, K key) => dictionary[key];
    }
    sealed class ActivatorTypeProjectManager {
        internal static readonly ActivatorTypeProjectManager namesList;
    }
}
