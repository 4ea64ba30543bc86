/*
 * Writes one formatted line to a TextWriter; a bad placeholder index throws FormatException.
 */
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ComponentDictionaryProjectManager {
        protected internal static readonly ComponentDictionaryProjectManager namesList;
        internal static void LoadWindow(System.IO.TextWriter writer, string format, object[] args) => writer.WriteLine(format, args);
    }
}
