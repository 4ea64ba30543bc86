/*
 * Sealed helpers that measure an element, read a member's declaring type, list an aggregate's
 * inner exceptions, set an error message and create an empty object list.
 */
namespace Zallarex.CommonUtils.Windows
{
    sealed class ConfigFactoryProjectManager {
        protected internal static readonly ConfigFactoryProjectManager namesList;
        /// <summary>
        /// Measure runs a layout pass; an infinite width or height lets the element report its
        /// natural size.
        /// </summary>
        internal static void LoadWindow(System.Windows.UIElement element, System.Windows.Size size) => element.Measure(size);
    }
    sealed class ConfigHelperProjectManager {
        protected internal static readonly ConfigHelperProjectManager namesList;
        /// <summary>
        /// For a top-level type DeclaringType is null; for a nested type or a method it is the
        /// enclosing type.
        /// </summary>
        internal static System.Type LoadWindow(System.Reflection.MemberInfo member) => member.DeclaringType;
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
        /// <summary>
        /// InnerExceptions holds only the direct inner exceptions; nested AggregateExceptions stay
        /// wrapped unless Flatten is used.
        /// </summary>
        internal static System.Collections.ObjectModel.ReadOnlyCollection<System.Exception> LoadWindow(System.AggregateException exception) => exception.InnerExceptions;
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
        internal static void LoadWindow(ErrorInfo info, string message) => info.message = message;
    }
    sealed class ConfigProjectManager {
        internal static readonly ConfigProjectManager namesList;
        /// <summary>
        /// Each call returns a new empty list.
        /// </summary>
        internal static System.Collections.Generic.List<object> LoadWindow() => new System.Collections.Generic.List<object>();
    }
}
