namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// All four fields lack initializers, so each reads as null.
    /// </summary>
    sealed class AssistantInvokerProjectManager {
        internal static readonly AssistantInvokerProjectManager namesList;
    }
    sealed class AssistantResolverProjectManager {
        internal static readonly AssistantResolverProjectManager namesList;
    }
    sealed class AssistantSerializerProjectManager {
        internal static readonly AssistantSerializerProjectManager namesList;
    }
    sealed class AssistantServiceProjectManager {
        internal static readonly AssistantServiceProjectManager namesList;
    }
}
