/*
 * Stateless wrappers giving the invariant culture, setting a report's type refs and reading a
 * traced exception's stack trace.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ReferenceAttributeProjectManager {
        internal static CultureInfo LoadWindow() => CultureInfo.InvariantCulture;
    }
    sealed class ReferenceServiceProjectManager {
        /// <summary>
        /// Stores the list itself, not a copy.
        /// </summary>
        internal static void LoadWindow(ErrorReport report, List<TypeRef> typeRefs) => report.typerefs = typeRefs;
    }
    sealed class ReferenceSiteProjectManager {
        internal static StackTrace LoadWindow(ITracedException traced) => traced.strace;
    }
}
