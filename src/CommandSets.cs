/*
 * Applies a card-to-int delegate and opens embedded resource streams from an assembly.
 */
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class CommandAttributeProjectManager {
        protected internal static readonly CommandAttributeProjectManager namesList;
        /// <summary>
        /// A null presenter throws NullReferenceException when invoked.
        /// </summary>
        internal static int LoadWindow(ConnectionOptionsProjectManager presenter, InfoCard card) => presenter(card);
    }
    sealed class CommandTokenProjectManager {
        protected internal static readonly CommandTokenProjectManager namesList;
        /// <summary>
        /// Returns null rather than throwing when no resource has that exact, case-sensitive name.
        /// </summary>
        internal static System.IO.Stream LoadWindow(System.Reflection.Assembly assembly, string name) => assembly.GetManifestResourceStream(name);
    }
    sealed class CommandSetProjectManager {
        protected internal static readonly CommandSetProjectManager namesList;
    }
    sealed class CommandConverterProjectManager {
        protected internal static readonly CommandConverterProjectManager namesList;
    }
}
