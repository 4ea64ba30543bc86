using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Every class here is sealed, so the protected part of protected internal gives no extra reach
    /// and access is effectively internal. None of the fields is initialized, so each reads as
    /// null.
    /// </summary>
    sealed class ComponentProjectManager {
        protected internal static readonly ComponentProjectManager namesList;
    }
    sealed class ComponentLoaderProjectManager {
        protected internal static readonly ComponentLoaderProjectManager namesList;
    }
    sealed class ComponentScopeProjectManager {
        protected internal static readonly ComponentScopeProjectManager namesList;
    }
    sealed class ComponentSettingsProjectManager {
        protected internal static readonly ComponentSettingsProjectManager namesList;
    }
    sealed class ComponentDesignerProjectManager {
        protected internal static readonly ComponentDesignerProjectManager namesList;
    }
    sealed class ComponentConverterProjectManager {
        protected internal static readonly ComponentConverterProjectManager namesList;
    }
    sealed class ComponentInvokerProjectManager {
        protected internal static readonly ComponentInvokerProjectManager namesList;
    }
}
