/*
 * Sealed helpers that read default tags, complete a task source, set process arguments and invoke
 * a possibly null handler. An interface bundles get-only properties for clipboard, messageView,
 * errorView, platform, a string-to-IDbConnection factory and a string action.
 */
using System;
using System.Data;
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class BuilderTreeProjectManager {
        protected internal static readonly BuilderTreeProjectManager namesList;
    }
    sealed class BuilderProjectManager {
        internal static readonly BuilderProjectManager namesList;
    }
    sealed class BuilderScopeProjectManager {
        internal static readonly BuilderScopeProjectManager namesList;
        /// <summary>
        /// Returns whatever OptionsTableProjectManager.DefaultTags yields; no dictionary is built
        /// here.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, string> LoadWindow() => OptionsTableProjectManager.DefaultTags;
    }
    sealed class BuilderContextProjectManager {
        protected internal static readonly BuilderContextProjectManager namesList;
    }
    sealed class BuilderManagerProjectManager {
        protected internal static readonly BuilderManagerProjectManager namesList;
        /// <summary>
        /// SetResult throws InvalidOperationException if the source is already completed, faulted
        /// or canceled.
        /// </summary>
        internal static void LoadWindow<T>(System.Threading.Tasks.TaskCompletionSource<T> source, T result) => source.SetResult(result);
    }
    sealed class BuilderFactoryProjectManager {
        protected internal static readonly BuilderFactoryProjectManager namesList;
    }
    sealed class BuilderResolverProjectManager {
        protected internal static readonly BuilderResolverProjectManager namesList;
        /// <summary>
        /// Replaces any arguments already set; the whole string forms one command line, so an
        /// argument that contains spaces needs quoting.
        /// </summary>
        internal static void LoadWindow(System.Diagnostics.ProcessStartInfo startInfo, string arguments) => startInfo.Arguments = arguments;
    }
    sealed class BuilderSetProjectManager {
        protected internal static readonly BuilderSetProjectManager namesList;
        /// <summary>
        /// The null-conditional call makes a null handler a no-op instead of an exception.
        /// </summary>
        internal static void LoadWindow<T>(System.Action<T> handler, T value) => handler?.Invoke(value);
    }
    sealed class BuilderDesignerProjectManager {
        protected internal static readonly BuilderDesignerProjectManager namesList;
    }
    sealed class BuilderEventArgsProjectManager {
        protected internal static readonly BuilderEventArgsProjectManager namesList;
    }
    public interface BuilderInvokerProjectManager {
        AspectSiteProjectManager clipboard { get; }
        ResourceTableProjectManager messageView { get; }
        ResourceTableProjectManager errorView { get; }
        DeviceProjectManager platform { get; }
        Func<string, IDbConnection> FormatDomain { get; }
        Action<string> FreeOutline { get; }
    }
}
