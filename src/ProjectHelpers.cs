/*
 * Declares the Win32 calls and the ICONINFO layout used to inspect, build and free icons, plus
 * wrappers for a download call and a property default. After GetIconInfo, both returned bitmaps
 * must be freed with DeleteObject, and an icon handle is freed with DestroyIcon.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ProjectEventArgsProjectManager {
        /// <summary>
        /// Passes createFile to download unchanged and returns its task.
        /// </summary>
        internal static Task LoadWindow(Func<Func<string>, Task> download, Func<string> createFile) => download(createFile);
    }
    /// <summary>
    /// user32 icon calls, and gdi32's DeleteObject for the bitmaps that GetIconInfo hands back.
    /// </summary>
    sealed class ProjectHelperProjectManager {
        /// <summary>The ICONINFO layout: fIcon, x and y hotspot, then the mask and color bitmap handles.</summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct IconInfo {
            /// <summary>
            /// A bool field marshals by default as a 4-byte BOOL, matching the native struct.
            /// </summary>
            public bool fIcon;
            public int xHotspot;
            public int yHotspot;
            /// <summary>
            /// GetIconInfo sets these bitmaps; CreateIconIndirect copies them, so the caller still
            /// deletes its own.
            /// </summary>
            public IntPtr hbmMask;
            public IntPtr hbmColor;
        }
        [DllImport("user32.dll", EntryPoint = "DestroyIcon")]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool DestroyIcon(IntPtr handle);
        [DllImport("user32.dll", EntryPoint = "GetIconInfo")]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool GetIconInfo(IntPtr handle, ref IconInfo iconInfo);
        [DllImport("user32.dll", EntryPoint = "CreateIconIndirect")]
        internal static extern PathTreeProjectManager CreateIconIndirect(ref IconInfo iconInfo);
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool DeleteObject(IntPtr handle);
    }
    sealed class ProjectSiteProjectManager {
        internal static object LoadWindow(PropertyMetadata metadata) => metadata.DefaultValue;
    }
}
