/*
 * Helpers that load an assembly from raw bytes, join strings, read an unhandled exception object
 * and list a decoder's frames.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class DeviceResolverProjectManager {
        internal static readonly DeviceResolverProjectManager namesList;
        internal static System.Reflection.Assembly LoadWindow(byte[] rawAssembly) => System.Reflection.Assembly.Load(rawAssembly);
    }
    sealed class DeviceSetProjectManager {
        internal static readonly DeviceSetProjectManager namesList;
        /// <summary>
        /// Join with a comma over a, b, c gives a,b,c, and an empty array gives an empty string.
        /// </summary>
        internal static string LoadWindow(string separator, string[] values) => string.Join(separator, values);
    }
    sealed class DeviceConverterProjectManager {
        protected internal static readonly DeviceConverterProjectManager namesList;
        /// <summary>
        /// ExceptionObject is typed object because some code throws values that are not Exception,
        /// so casting needs a check.
        /// </summary>
        internal static object LoadWindow(System.UnhandledExceptionEventArgs args) => args.ExceptionObject;
    }
    sealed class DeviceHelperProjectManager {
        protected internal static readonly DeviceHelperProjectManager namesList;
    }
    sealed class DeviceEditorProjectManager {
        protected internal static readonly DeviceEditorProjectManager namesList;
        /// <summary>
        /// Frames is read-only; a single-frame image gives one entry.
        /// </summary>
        internal static System.Collections.ObjectModel.ReadOnlyCollection<System.Windows.Media.Imaging.BitmapFrame> LoadWindow(System.Windows.Media.Imaging.BitmapDecoder decoder) => decoder.Frames;
    }
}
