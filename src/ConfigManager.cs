namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// None of these classes declares instance members, so an instance carries no data.
    /// </summary>
    sealed class ConfigFactoryProjectManager {
        protected internal static readonly ConfigFactoryProjectManager namesList;
    }
    sealed class ConfigHelperProjectManager {
        protected internal static readonly ConfigHelperProjectManager namesList;
    }
    sealed class ConfigDesignerProjectManager {
        internal static readonly ConfigDesignerProjectManager namesList;
    }
    sealed class ConfigEventArgsProjectManager {
        protected internal static readonly ConfigEventArgsProjectManager namesList;
    }
    sealed class ConfigListProjectManager {
        protected internal static readonly ConfigListProjectManager namesList;
    }
    sealed class ConfigResolverProjectManager {
        protected internal static readonly ConfigResolverProjectManager namesList;
    }
    sealed class ConfigStackProjectManager {
        protected internal static readonly ConfigStackProjectManager namesList;
    }
    sealed class ConfigProviderProjectManager {
        protected internal static readonly ConfigProviderProjectManager namesList;
    }
    sealed class ConfigInvokerProjectManager {
        protected internal static readonly ConfigInvokerProjectManager namesList;
    }
    sealed class ConfigTableProjectManager {
        protected internal static readonly ConfigTableProjectManager namesList;
    }
    sealed class ConfigContextProjectManager {
        protected internal static readonly ConfigContextProjectManager namesList;
    }
    /// <summary>
    /// Reading namesList on any class here yields null, since nothing initializes it.
    /// </summary>
    sealed class ConfigProjectManager {
        internal static readonly ConfigProjectManager namesList;
    }
}
