using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Types declared without an access modifier default to internal, so none of these classes is
    /// visible outside this assembly.
    /// </summary>
    sealed class ClientOptionsProjectManager {
        internal static readonly ClientOptionsProjectManager namesList;
    }
    sealed class ClientAttributeProjectManager {
        internal static readonly ClientAttributeProjectManager namesList;
    }
    sealed class ClientCollectionProjectManager {
        protected internal static readonly ClientCollectionProjectManager namesList;
    }
    sealed class ClientDesignerProjectManager {
        internal static readonly ClientDesignerProjectManager namesList;
    }
    sealed class ClientListProjectManager {
        protected internal static readonly ClientListProjectManager namesList;
    }
    sealed class ClientScopeProjectManager {
        protected internal static readonly ClientScopeProjectManager namesList;
    }
    sealed class ClientSiteProjectManager {
        protected internal static readonly ClientSiteProjectManager namesList;
    }
    sealed class ClientResolverProjectManager {
        internal static readonly ClientResolverProjectManager namesList;
    }
    sealed class ClientTypeProjectManager {
        internal static readonly ClientTypeProjectManager namesList;
    }
    sealed class ClientEditorProjectManager {
        protected internal static readonly ClientEditorProjectManager namesList;
    }
    sealed class ClientStreamProjectManager {
        internal static readonly ClientStreamProjectManager namesList;
    }
    /// <summary>
    /// Each class has only the compiler-supplied parameterless constructor and no instance state.
    /// Two instances differ only by reference identity.
    /// </summary>
    sealed class ClientServiceProjectManager {
        protected internal static readonly ClientServiceProjectManager namesList;
    }
}
