using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// A static readonly field may be assigned only in a static constructor, and none of these
    /// classes declares one, so every namesList here stays null.
    /// </summary>
    sealed class ControlDesignerProjectManager {
        protected internal static readonly ControlDesignerProjectManager namesList;
    }
    sealed class ControlListProjectManager {
        protected internal static readonly ControlListProjectManager namesList;
    }
    sealed class ControlEventArgsProjectManager {
        protected internal static readonly ControlEventArgsProjectManager namesList;
    }
    sealed class ControlHelperProjectManager {
        protected internal static readonly ControlHelperProjectManager namesList;
    }
    sealed class ControlProjectManager {
        protected internal static readonly ControlProjectManager namesList;
    }
    sealed class ControlContextProjectManager {
        internal static readonly ControlContextProjectManager namesList;
    }
    sealed class ControlCollectionProjectManager {
        internal static readonly ControlCollectionProjectManager namesList;
    }
    sealed class ControlSerializerProjectManager {
        internal static readonly ControlSerializerProjectManager namesList;
    }
    sealed class ControlTokenProjectManager {
        protected internal static readonly ControlTokenProjectManager namesList;
    }
    sealed class ControlEditorProjectManager {
        protected internal static readonly ControlEditorProjectManager namesList;
    }
    sealed class ControlTableProjectManager {
        internal static readonly ControlTableProjectManager namesList;
    }
    /// <summary>
    /// Because the class is sealed, the internal field and the protected internal field have the
    /// same reach.
    /// </summary>
    sealed class ControlProviderProjectManager {
        internal static readonly ControlProviderProjectManager namesList;
        protected internal static readonly ControlProviderProjectManager nodePosition;
    }
    sealed class ControlResolverProjectManager {
        protected internal static readonly ControlResolverProjectManager namesList;
    }
    sealed class ControlScopeProjectManager {
        protected internal static readonly ControlScopeProjectManager namesList;
    }
}
