/*
 * Sealed helpers that read an assembly's manifest resource names, a presentation source's
 * composition target and scroll state, and that assign frame lists and generic type lists into
 * error report and type reference objects. Each helper is a single independent call, and the
 * classes do not interact.
 */
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class AssemblyLoaderProjectManager {
        protected internal static readonly AssemblyLoaderProjectManager namesList;
    }
    sealed class AssemblyManagerProjectManager {
        protected internal static readonly AssemblyManagerProjectManager namesList;
        /// <summary>
        /// An assembly with no embedded resources yields an empty array rather than null.
        /// </summary>
        internal static string[] LoadWindow(System.Reflection.Assembly assembly) => assembly.GetManifestResourceNames();
    }
    sealed class AssemblyProjectManager {
        protected internal static readonly AssemblyProjectManager namesList;
        /// <summary>
        /// CompositionTarget is null once the source has been disposed, so callers guard before
        /// using it.
        /// </summary>
        internal static System.Windows.Media.CompositionTarget LoadWindow(System.Windows.PresentationSource source) => source.CompositionTarget;
    }
    sealed class AssemblyProviderProjectManager {
        internal static readonly AssemblyProviderProjectManager namesList;
        /// <summary>
        /// The IScrollInfo implementation decides how it applies the new offset and how it handles
        /// values outside its scrollable range.
        /// </summary>
        internal static void LoadWindow(System.Windows.Controls.Primitives.IScrollInfo scrollInfo, double offset) => scrollInfo.SetVerticalOffset(offset);
    }
    sealed class AssemblyResolverProjectManager {
        internal static readonly AssemblyResolverProjectManager namesList;
    }
    sealed class AssemblyContextProjectManager {
        internal static readonly AssemblyContextProjectManager namesList;
    }
    sealed class AssemblyTreeProjectManager {
        protected internal static readonly AssemblyTreeProjectManager namesList;
    }
    sealed class AssemblySiteProjectManager {
        internal static readonly AssemblySiteProjectManager namesList;
    }
    sealed class AssemblyScopeProjectManager {
        protected internal static readonly AssemblyScopeProjectManager namesList;
        /// <summary>
        /// Assigns the list reference to report.framerefs and replaces any earlier list.
        /// </summary>
        internal static void LoadWindow(ErrorReport report, System.Collections.Generic.List<FrameRef> frames) => report.framerefs = frames;
    }
    sealed class AssemblyHelperProjectManager {
        protected internal static readonly AssemblyHelperProjectManager namesList;
    }
    sealed class AssemblyOptionsProjectManager {
        protected internal static readonly AssemblyOptionsProjectManager namesList;
        /// <summary>
        /// Replaces typeRef.genericTypes with the given list; the entries are not checked.
        /// </summary>
        internal static void LoadWindow(TypeRef typeRef, System.Collections.Generic.List<int> genericTypes) => typeRef.genericTypes = genericTypes;
    }
    sealed class AssemblyEditorProjectManager {
        protected internal static readonly AssemblyEditorProjectManager namesList;
    }
}
