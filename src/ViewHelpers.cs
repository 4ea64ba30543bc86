/*
 * Static wrappers that write a named value into an open registry key and read a bitmap's
 * horizontal DPI.
 */
using System.Windows.Media.Imaging;
using Microsoft.Win32;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ViewSerializerProjectManager {
        internal static void LoadWindow(RegistryKey key, string name, object value) => key.SetValue(name, value);
    }
    sealed class ViewServiceProjectManager {
        internal static double LoadWindow(BitmapSource bitmap) => bitmap.DpiX;
    }
}
