using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// The two fields differ only in declared access. Both have no initializer and read as null,
    /// and because the class is sealed, both are reachable only inside this assembly.
    /// </summary>
    sealed class ContextQueueProjectManager {
        internal static readonly ContextQueueProjectManager namesList;
        protected internal static readonly ContextQueueProjectManager nodePosition;
    }
    sealed class ContextConverterProjectManager {
        internal static readonly ContextConverterProjectManager namesList;
    }
    sealed class ContextFactoryProjectManager {
        internal static readonly ContextFactoryProjectManager namesList;
    }
    sealed class ContextHelperProjectManager {
        protected internal static readonly ContextHelperProjectManager namesList;
    }
    sealed class ContextSerializerProjectManager {
        protected internal static readonly ContextSerializerProjectManager namesList;
    }
    sealed class ContextEventArgsProjectManager {
        internal static readonly ContextEventArgsProjectManager namesList;
    }
}
