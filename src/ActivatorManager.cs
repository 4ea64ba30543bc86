using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Each namesList field is a reference with no initializer, so it starts as null. readonly then
    /// blocks assignment anywhere except a static constructor, and none is declared.
    /// </summary>
    sealed class ActivatorListProjectManager {
        protected internal static readonly ActivatorListProjectManager namesList;
    }
    sealed class ActivatorStackProjectManager {
        internal static readonly ActivatorStackProjectManager namesList;
    }
    sealed class ActivatorHelperProjectManager {
        protected internal static readonly ActivatorHelperProjectManager namesList;
    }
    sealed class ActivatorProviderProjectManager {
        protected internal static readonly ActivatorProviderProjectManager namesList;
    }
    sealed class ActivatorInvokerProjectManager {
        protected internal static readonly ActivatorInvokerProjectManager namesList;
    }
    sealed class ActivatorOptionsProjectManager {
        internal static readonly ActivatorOptionsProjectManager namesList;
    }
    sealed class ActivatorSerializerProjectManager {
        protected internal static readonly ActivatorSerializerProjectManager namesList;
    }
    /// <summary>
    /// Whether a field is internal or protected internal makes no practical difference here,
    /// because sealed classes admit no subclasses.
    /// </summary>
    sealed class ActivatorFactoryProjectManager {
        protected internal static readonly ActivatorFactoryProjectManager namesList;
    }
    sealed class ActivatorDesignerProjectManager {
        internal static readonly ActivatorDesignerProjectManager namesList;
    }
    sealed class ActivatorTokenProjectManager {
        protected internal static readonly ActivatorTokenProjectManager namesList;
    }
    sealed class ActivatorTreeProjectManager {
        protected internal static readonly ActivatorTreeProjectManager namesList;
    }
    sealed class ActivatorTypeProjectManager {
        internal static readonly ActivatorTypeProjectManager namesList;
    }
}
