/*
 * Stateless wrappers over dictionaries, reflection, exceptions, time spans and bitmap creation.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Zallarex.CommonUtils.Windows
{
    sealed class NodeAttributeProjectManager {
        /// <summary>
        /// Throws KeyNotFoundException when the key is missing; test with ContainsKey first.
        /// </summary>
        internal static V LoadWindow<K, V>(Dictionary<K, V> dictionary, K key) => dictionary[key];
    }
    sealed class NodeFactoryProjectManager {
        /// <summary>
        /// At 96 dpi one pixel is one device-independent unit; pixelFormat must be Pbgra32.
        /// </summary>
        internal static RenderTargetBitmap LoadWindow(int pixelWidth, int pixelHeight, double dpiX, double dpiY, PixelFormat pixelFormat) => new RenderTargetBitmap(pixelWidth, pixelHeight, dpiX, dpiY, pixelFormat);
    }
    sealed class NodeListProjectManager {
        internal static ParameterInfo[] LoadWindow(MethodBase method) => method.GetParameters();
    }
    sealed class NodeManagerProjectManager {
        internal static T[] LoadWindow<T>(List<T> list) => list.ToArray();
    }
    sealed class NodeSettingsProjectManager {
        /// <summary>
        /// Null when the throwing method cannot be determined.
        /// </summary>
        internal static MethodBase LoadWindow(Exception exception) => exception.TargetSite;
    }
    sealed class NodeStreamProjectManager {
        /// <summary>
        /// Custom formats must escape separators: a span of 1:02:03 with "hh\:mm\:ss" gives
        /// "01:02:03", and an invalid format throws FormatException.
        /// </summary>
        internal static string LoadWindow(ref TimeSpan span, string format) => span.ToString(format);
    }
    sealed class NodeTokenProjectManager {
        internal static bool LoadWindow<K, V>(Dictionary<K, V> dictionary, K key) => dictionary.ContainsKey(key);
    }
}
