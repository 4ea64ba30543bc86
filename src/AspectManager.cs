/*
 * Sealed holder classes; three have one-line helpers that assign an error info's causes, floor a
 * double and set a type reference's assembly name, and they share nothing.
 */
using System.Windows;
using System.Windows.Markup;

namespace Zallarex.CommonUtils.Windows
{
    sealed class AspectQueueProjectManager {
        protected internal static readonly AspectQueueProjectManager namesList;
    }
    sealed class AspectScopeProjectManager {
        protected internal static readonly AspectScopeProjectManager namesList;
        /// <summary>
        /// Stores the list reference itself, so later changes to causes show through info.
        /// </summary>
        internal static void LoadWindow(ErrorInfo info, System.Collections.Generic.List<ErrorInfo> causes) => info.causes = causes;
    }
    sealed class AspectListProjectManager {
        internal static readonly AspectListProjectManager namesList;
    }
    sealed class AspectLoaderProjectManager {
        protected internal static readonly AspectLoaderProjectManager namesList;
    }
    sealed class AspectContextProjectManager {
        internal static readonly AspectContextProjectManager namesList;
    }
    sealed class AspectHelperProjectManager {
        internal static readonly AspectHelperProjectManager namesList;
        /// <summary>
        /// Floor rounds toward negative infinity: 2.7 gives 2, -2.3 gives -3, and NaN stays NaN.
        /// </summary>
        internal static double LoadWindow(double value) => System.Math.Floor(value);
    }
    sealed class AspectInvokerProjectManager {
        protected internal static readonly AspectInvokerProjectManager namesList;
        /// <summary>
        /// Overwrites any assembly name already set on typeRef.
        /// </summary>
        internal static void LoadWindow(TypeRef typeRef, string assembly) => typeRef.assembly = assembly;
    }
    sealed class AspectStreamProjectManager {
        protected internal static readonly AspectStreamProjectManager namesList;
    }
}
