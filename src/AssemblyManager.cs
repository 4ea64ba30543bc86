using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Each namesList here starts as null, and because the classes are sealed, internal and
    /// protected internal give identical reach.
    /// </summary>
    sealed class AssemblyLoaderProjectManager {
        protected internal static readonly AssemblyLoaderProjectManager namesList;
    }
    sealed class AssemblyManagerProjectManager {
        protected internal static readonly AssemblyManagerProjectManager namesList;
    }
    sealed class AssemblyProjectManager {
        protected internal static readonly AssemblyProjectManager namesList;
    }
    sealed class AssemblyProviderProjectManager {
        internal static readonly AssemblyProviderProjectManager namesList;
    }
    sealed class AssemblyResolverProjectManager {
        internal static readonly AssemblyResolverProjectManager namesList;
    }
    sealed class AssemblyContextProjectManager {
        internal static readonly AssemblyContextProjectManager namesList;
    }
    sealed class AssemblyTreeProjectManager {
        protected internal static readonly AssemblyTreeProjectManager namesList;
    }
    sealed class AssemblySiteProjectManager {
        internal static readonly AssemblySiteProjectManager namesList;
    }
    sealed class AssemblyScopeProjectManager {
        protected internal static readonly AssemblyScopeProjectManager namesList;
    }
    /// <summary>
    /// No static constructor is declared, so nothing ever replaces the null held by these readonly
    /// fields.
    /// </summary>
    sealed class AssemblyHelperProjectManager {
        protected internal static readonly AssemblyHelperProjectManager namesList;
    }
    sealed class AssemblyOptionsProjectManager {
        protected internal static readonly AssemblyOptionsProjectManager namesList;
    }
    sealed class AssemblyEditorProjectManager {
        protected internal static readonly AssemblyEditorProjectManager namesList;
    }
}
