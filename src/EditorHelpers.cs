/*
 * Wraps TypeRef, application, directory, registry, data-record and dispatcher calls as static
 * LoadWindow methods, one per sealed class.
 */
using System;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Threading;
using Microsoft.Win32;

namespace Zallarex.CommonUtils.Windows
{
    sealed class EditorAttributeProjectManager {
        /// <summary>
        /// ErrorReportBuilder.GetTypeId sets each new TypeRef's name through this setter.
        /// </summary>
        internal static void LoadWindow(TypeRef typeRef, string name) => typeRef.name = name;
    }
    sealed class EditorContextProjectManager {
        /// <summary>
        /// Application.Current is null when no WPF Application object has been created.
        /// </summary>
        internal static Application LoadWindow() => Application.Current;
    }
    sealed class EditorLayoutProjectManager {
        /// <summary>
        /// Directory.Exists returns false, not an exception, for a null or invalid path or for a
        /// path that names a file.
        /// </summary>
        internal static bool LoadWindow(string path) => Directory.Exists(path);
    }
    sealed class EditorLoaderProjectManager {
        internal static double LoadWindow(ref Size size) => size.Width;
    }
    sealed class EditorProjectManager {
        /// <summary>
        /// This overload throws if the value does not exist or the key was not opened for writing.
        /// </summary>
        internal static void LoadWindow(RegistryKey key, string name) => key.DeleteValue(name);
    }
    sealed class EditorProviderProjectManager {
        internal static int LoadWindow(int a, int b) => Math.Max(a, b);
    }
    sealed class EditorSerializerProjectManager {
        /// <summary>
        /// A SQL NULL comes back as DBNull.Value, not as null.
        /// </summary>
        internal static object LoadWindow(IDataRecord record, int column) => record.GetValue(column);
    }
    sealed class EditorStreamProjectManager {
        /// <summary>
        /// BeginInvoke queues the call on the dispatcher's thread and returns at once; the
        /// operation object tracks it.
        /// </summary>
        internal static DispatcherOperation LoadWindow(Dispatcher dispatcher, Delegate method, object[] args) => dispatcher.BeginInvoke(method, args);
    }
}
