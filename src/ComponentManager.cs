/*
 * Sealed helpers that read a file system entry's full path, add to or copy lists, run a non-query
 * command and read a resolve request's assembly name.
 */
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ComponentProjectManager {
        protected internal static readonly ComponentProjectManager namesList;
        /// <summary>
        /// FullName is the absolute path the info was created for, whether or not that path exists.
        /// </summary>
        internal static string LoadWindow(System.IO.FileSystemInfo info) => info.FullName;
    }
    sealed class ComponentLoaderProjectManager {
        protected internal static readonly ComponentLoaderProjectManager namesList;
        internal static void LoadWindow<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
    }
    sealed class ComponentScopeProjectManager {
        protected internal static readonly ComponentScopeProjectManager namesList;
    }
    sealed class ComponentSettingsProjectManager {
        protected internal static readonly ComponentSettingsProjectManager namesList;
        internal static T[] LoadWindow<T>(System.Collections.Generic.List<T> list) => list.ToArray();
    }
    sealed class ComponentDesignerProjectManager {
        protected internal static readonly ComponentDesignerProjectManager namesList;
        /// <summary>
        /// Returns the rows affected for insert, update and delete; for other statements providers
        /// commonly return -1.
        /// </summary>
        internal static int LoadWindow(System.Data.IDbCommand command) => command.ExecuteNonQuery();
    }
    sealed class ComponentConverterProjectManager {
        protected internal static readonly ComponentConverterProjectManager namesList;
    }
    sealed class ComponentInvokerProjectManager {
        protected internal static readonly ComponentInvokerProjectManager namesList;
        /// <summary>
        /// Name is the full display name of the assembly the runtime failed to find.
        /// </summary>
        internal static string LoadWindow(System.ResolveEventArgs args) => args.Name;
    }
}
