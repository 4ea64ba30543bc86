/*
 * Mostly field-only sealed classes; two carry helpers, one creating a WPF Cursor from a native
 * handle and one returning an assembly's full display name. Nothing here crosses between classes.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class BitmapQueueProjectManager {
        protected internal static readonly BitmapQueueProjectManager namesList;
    }
    sealed class BitmapConverterProjectManager {
        protected internal static readonly BitmapConverterProjectManager namesList;
    }
    sealed class BitmapProviderProjectManager {
        protected internal static readonly BitmapProviderProjectManager namesList;
    }
    sealed class BitmapResolverProjectManager {
        protected internal static readonly BitmapResolverProjectManager namesList;
    }
    sealed class BitmapScopeProjectManager {
        protected internal static readonly BitmapScopeProjectManager namesList;
    }
    sealed class BitmapSetProjectManager {
        internal static readonly BitmapSetProjectManager namesList;
        /// <summary>
        /// Wraps the native cursor held by the SafeHandle as a WPF Cursor that can be assigned to
        /// an element's Cursor property.
        /// </summary>
        internal static System.Windows.Input.Cursor LoadWindow(System.Runtime.InteropServices.SafeHandle handle) => System.Windows.Interop.CursorInteropHelper.Create(handle);
    }
    sealed class BitmapManagerProjectManager {
        internal static readonly BitmapManagerProjectManager namesList;
    }
    sealed class BitmapSerializerProjectManager {
        protected internal static readonly BitmapSerializerProjectManager namesList;
    }
    sealed class BitmapLoaderProjectManager {
        protected internal static readonly BitmapLoaderProjectManager namesList;
    }
    sealed class BitmapTokenProjectManager {
        protected internal static readonly BitmapTokenProjectManager namesList;
        /// <summary>
        /// FullName is the display name, which includes version, culture and public key token and
        /// not just the simple name.
        /// </summary>
        internal static string LoadWindow(System.Reflection.Assembly assembly) => assembly.FullName;
    }
    sealed class BitmapDesignerProjectManager {
        protected internal static readonly BitmapDesignerProjectManager namesList;
    }
    sealed class BitmapTreeProjectManager {
        protected internal static readonly BitmapTreeProjectManager namesList;
    }
    sealed class BitmapDictionaryProjectManager {
        protected internal static readonly BitmapDictionaryProjectManager namesList;
    }
}
