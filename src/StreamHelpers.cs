/*
 * Static one-line wrappers over framework members: the scroll owner of a scrolling panel, a
 * process file name, resource resolution events, long-to-bytes conversion, list adding, a
 * namespace field, a stored callback and the visual parent of an element.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Zallarex.CommonUtils.Windows
{
    sealed class StreamContextProjectManager {
        internal static ScrollViewer LoadWindow(IScrollInfo scrollInfo) => scrollInfo.ScrollOwner;
    }
    sealed class StreamConverterProjectManager {
        internal static void LoadWindow(ProcessStartInfo startInfo, string fileName) => startInfo.FileName = fileName;
    }
    sealed class StreamEventArgsProjectManager {
        /// <summary>
        /// The handler is added, not replaced, so calling this twice subscribes it twice and it
        /// then runs twice per resource request.
        /// </summary>
        internal static void LoadWindow(AppDomain domain, ResolveEventHandler handler) => domain.ResourceResolve += handler;
    }
    sealed class StreamLayoutProjectManager {
        /// <summary>
        /// BitConverter follows the machine's byte order, so on little-endian hardware the value 1
        /// gives the byte 01 followed by seven zero bytes.
        /// </summary>
        internal static byte[] LoadWindow(long value) => BitConverter.GetBytes(value);
    }
    sealed class StreamLoaderProjectManager {
        internal static void LoadWindow<T>(List<T> list, T item) => list.Add(item);
    }
    sealed class StreamManagerProjectManager {
        internal static void LoadWindow(TypeRef typeRef, string nameSpace) => typeRef.nameSpace = nameSpace;
    }
    sealed class StreamSetProjectManager {
        internal static Action LoadWindow() => OptionsTableProjectManager.AfterUnhandledReport;
    }
    sealed class StreamSettingsProjectManager {
        internal static DependencyObject LoadWindow(DependencyObject element) => VisualTreeHelper.GetParent(element);
    }
}
