/*
 * Mostly field-only sealed classes; two helpers look up a text encoding by name and wrap a path in
 * a DirectoryInfo.
 */
namespace Zallarex.CommonUtils.Windows
{
    sealed class DatabaseContextProjectManager {
        internal static readonly DatabaseContextProjectManager namesList;
    }
    sealed class DatabaseTreeProjectManager {
        internal static readonly DatabaseTreeProjectManager namesList;
    }
    sealed class DatabaseTypeProjectManager {
        protected internal static readonly DatabaseTypeProjectManager namesList;
    }
    sealed class DatabaseEditorProjectManager {
        internal static readonly DatabaseEditorProjectManager namesList;
    }
    sealed class DatabaseInvokerProjectManager {
        internal static readonly DatabaseInvokerProjectManager namesList;
        /// <summary>
        /// Names such as utf-8 resolve; an unknown name throws ArgumentException, and on .NET Core
        /// code-page encodings need a registered provider.
        /// </summary>
        internal static System.Text.Encoding LoadWindow(string name) => System.Text.Encoding.GetEncoding(name);
    }
    sealed class DatabaseEventArgsProjectManager {
        internal static readonly DatabaseEventArgsProjectManager namesList;
        /// <summary>
        /// The constructor does not touch the disk, so Exists tells whether the directory is really
        /// there.
        /// </summary>
        internal static System.IO.DirectoryInfo LoadWindow(string path) => new System.IO.DirectoryInfo(path);
    }
    sealed class DatabaseServiceProjectManager {
        internal static readonly DatabaseServiceProjectManager namesList;
    }
    sealed class DatabaseSiteProjectManager {
        internal static readonly DatabaseSiteProjectManager namesList;
    }
    sealed class DatabaseStackProjectManager {
        protected internal static readonly DatabaseStackProjectManager namesList;
    }
    sealed class DatabaseAttributeProjectManager {
        protected internal static readonly DatabaseAttributeProjectManager namesList;
    }
    sealed class DatabaseDesignerProjectManager {
        protected internal static readonly DatabaseDesignerProjectManager namesList;
    }
}
