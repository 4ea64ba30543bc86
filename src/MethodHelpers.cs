/*
 * Stateless wrappers giving a pixel format, a process's start settings and an empty memory stream.
 */
using System;
using System.Collections.Generic;

namespace Zallarex.CommonUtils.Windows
{
    sealed class MethodDesignerProjectManager {
        /// <summary>
        /// Pbgra32 is 32-bit color premultiplied by alpha, the only format RenderTargetBitmap
        /// accepts.
        /// </summary>
        internal static System.Windows.Media.PixelFormat LoadWindow() => System.Windows.Media.PixelFormats.Pbgra32;
    }
    sealed class MethodSettingsProjectManager {
        internal static System.Diagnostics.ProcessStartInfo LoadWindow(System.Diagnostics.Process process) => process.StartInfo;
    }
    sealed class MethodTreeProjectManager {
        internal static System.IO.MemoryStream LoadWindow() => new System.IO.MemoryStream();
    }
}
