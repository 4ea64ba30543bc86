using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ProjectEventArgsProjectManager {
        internal static Task LoadWindow(Func<Func<string>, Task> download, Func<string> createFile) => download(createFile);
    }
    /// <summary>
    /// user32 icon calls: LoadWindow is DestroyIcon, JoinWindow is GetIconInfo, DetachAction is CreateIconIndirect;
    /// InsertDrive is gdi32's DeleteObject, for the bitmaps that GetIconInfo hands back.
    /// </summary>
    sealed class ProjectHelperProjectManager {
        /// <summary>The ICONINFO layout: fIcon, x and y hotspot, then the mask and color bitmap handles.</summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct ReferenceStackProjectManager {
            public bool namesList;
            public int nodePosition;
            public int nameEnabled;
            public IntPtr firstVariable;
            public IntPtr childFont;
        }
        [DllImport("user32.dll", EntryPoint = "DestroyIcon")]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool LoadWindow(IntPtr handle);
        [DllImport("user32.dll", EntryPoint = "GetIconInfo")]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool JoinWindow(IntPtr handle, ref ReferenceStackProjectManager iconInfo);
        [DllImport("user32.dll", EntryPoint = "CreateIconIndirect")]
        internal static extern PathTreeProjectManager DetachAction(ref ReferenceStackProjectManager iconInfo);
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool InsertDrive(IntPtr handle);
    }
    sealed class ProjectSiteProjectManager {
        internal static object LoadWindow(PropertyMetadata metadata) => metadata.DefaultValue;
    }
}
