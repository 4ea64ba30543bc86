/*
 * Turns a WPF element into a cursor. The element is laid out and rendered to a bitmap scaled by a
 * DPI factor, then encoded as PNG into memory. The PNG is reloaded as a System.Drawing.Bitmap and
 * converted through icon-info calls into a cursor with its hotspot at the top-left.
 * PathTreeProjectManager wraps the resulting handle so that it is destroyed when the wrapper is
 * released.
 */
using System.Security.Permissions;
using Microsoft.Win32.SafeHandles;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using System.Windows.Media;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// The instance owns its handle (base(true)). Zero and -1 count as invalid, and any other value
    /// is passed to DestroyIcon when the handle is disposed or finalized.
    /// </summary>
    [SecurityPermission(SecurityAction.LinkDemand, UnmanagedCode = true)]
    public sealed class PathTreeProjectManager : SafeHandleZeroOrMinusOneIsInvalid
    {
        public PathTreeProjectManager() : base(true)
        {
        }

        protected override bool ReleaseHandle()
        {
            return ProjectHelperProjectManager.DestroyIcon(handle);
        }
    }

    public sealed class PageContextProjectManager
    {

        private static Cursor CreateCursor(System.Drawing.Bitmap bitmap)
        {
            // Icon info read from the bitmap's icon, then changed to a cursor with hotspot 0,0
            // (top-left) before a new icon is built. The bitmap's icon and the two bitmaps that
            // the icon info holds are freed once the new icon has its own copies.
            ProjectHelperProjectManager.IconInfo iconInfo = default(ProjectHelperProjectManager.IconInfo);
            System.IntPtr icon = ResourceFactoryProjectManager.LoadWindow(bitmap);
            ProjectHelperProjectManager.GetIconInfo(icon, ref iconInfo);
            ProjectHelperProjectManager.DestroyIcon(icon);
            iconInfo.xHotspot = 0;
            iconInfo.yHotspot = 0;
            iconInfo.fIcon = false;
            // The returned wrapper owns the new cursor handle and is passed to
            // BitmapSetProjectManager to build the Cursor.
            PathTreeProjectManager cursor = ProjectHelperProjectManager.CreateIconIndirect(ref iconInfo);
            ProjectHelperProjectManager.DeleteObject(iconInfo.hbmMask);
            ProjectHelperProjectManager.DeleteObject(iconInfo.hbmColor);
            return BitmapSetProjectManager.LoadWindow(cursor);
        }
        /// <summary>
        /// Returns null for a null element; otherwise builds a fresh cursor image from the element
        /// on each call.
        /// </summary>
        public static Cursor LoadWindow(UIElement element)
        {
            if (element == null)
            {
                return null;
            }
            else
            {
                // Firstly: measure and arrange the element.  Strictly speaking, only arrange
                // actually needs to be called, because arrange calls measure implicitly.
                // (All layout calculations one way or another eventually call Measure and
                // Arrange.)

                Size size = new Size(double.PositiveInfinity, double.PositiveInfinity);
                ConfigFactoryProjectManager.LoadWindow(element, size);
                Rect rect = new Rect(new Point(), SelectionDictionaryProjectManager.LoadWindow(element));
                MemoryHelperProjectManager.LoadWindow(element, rect);

                // dpiscalingfactor comes from a matrix and scales the pixel size. At a factor of
                // 1.5, a 40 by 20 element gives a 60 by 30 bitmap, and the int casts truncate
                // fractions.
                Matrix matrix = VectorTypeProjectManager.LoadWindow(AssemblyProjectManager.LoadWindow(OptionsSettingsProjectManager.LoadWindow(WindowInfoProjectManager.LoadWindow(EditorContextProjectManager.LoadWindow()))));
                double dpiscalingfactor = CommandTreeProjectManager.LoadWindow(ref matrix);
                Size elementactualsize = SelectionDictionaryProjectManager.LoadWindow(element);
                size = new Size(EditorLoaderProjectManager.LoadWindow(ref elementactualsize) * dpiscalingfactor, StubProviderProjectManager.LoadWindow(ref elementactualsize) * dpiscalingfactor);

                // DPI is scaled by the same factor, so at 144 DPI the 60 pixels still span 40
                // device-independent units.
                RenderTargetBitmap renderbitmap = NodeFactoryProjectManager.LoadWindow((int)size.Width, (int)size.Height, 96 * dpiscalingfactor, 96 * dpiscalingfactor, MethodDesignerProjectManager.LoadWindow());
                QueueEditorProjectManager.LoadWindow(renderbitmap, element);
                PngBitmapEncoder pngbitmapencoder = VectorEditorProjectManager.LoadWindow();
                StubTypeProjectManager.LoadWindow(ActivatorInvokerProjectManager.LoadWindow(pngbitmapencoder), AssistantResolverProjectManager.LoadWindow(renderbitmap));
                using (MemoryStream memorystream = MethodTreeProjectManager.LoadWindow())
                {
                    StubOptionsProjectManager.LoadWindow(pngbitmapencoder, memorystream);
                    // Rewound after saving, since writing leaves the position at the end and the
                    // Bitmap reads from the current position.
                    memorystream.Position = 0L;
                    // Disposed once CreateCursor returns, after the cursor has its own icon
                    // handle.
                    using (System.Drawing.Bitmap bmp = DialogCollectionProjectManager.LoadWindow(memorystream))
                    {
                        return CreateCursor(bmp);
                    }
                }
            }
        }
    }
}
