using System;
using System.Runtime.InteropServices;

namespace Zallarex.CommonUtils.Windows
{
    static class DisplayDpi
    {
        public static readonly int DpiX;    // 88: logical pixels per inch, horizontally
        public static readonly int DpiY;   // 90: logical pixels per inch, vertically
        public static readonly int Dpi;

        #region hacks/tweaks

        public static int LargeIconSize;
        public static int ExtraLargeIconSize;

        #endregion

        #region local native

        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr windowHandle);

        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr windowHandle, IntPtr deviceContext);

        [DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr deviceContext, int index);

        #endregion
        
        /// <summary>
        /// Read once, when the class is first used, and kept for the life of the process.
        /// </summary>
        static DisplayDpi()
        {
            // A zero window handle asks for the device context of the whole screen, so these
            // describe the screen, not any one window. The context is released once both are read.
            IntPtr screen = GetDC(IntPtr.Zero);
            DisplayDpi.DpiX = GetDeviceCaps(screen, 88);
            DisplayDpi.DpiY = GetDeviceCaps(screen, 90);
            ReleaseDC(IntPtr.Zero, screen);

            // Dpi folds both axes into the single value used for all frame selection.
            DisplayDpi.Dpi = DisplayDpi.GetDpi(DisplayDpi.DpiX, DisplayDpi.DpiY);
        }

        public static int GetDpi(double x, double y)
        {
            return DisplayDpi.GetDpi((int)DriveAttributeProjectManager.LoadWindow(x), (int)DriveAttributeProjectManager.LoadWindow(y));
        }

        public static int GetDpi(int x, int y)
        {
            return EditorProviderProjectManager.LoadWindow(x, y);
        }
    }
}
