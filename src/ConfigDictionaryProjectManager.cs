/*
 * Returns the lines TextWriter from LocalLog.current, evaluated again on each call.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ConfigDictionaryProjectManager {
        internal static readonly ConfigDictionaryProjectManager namesList;
        internal static System.IO.TextWriter LoadWindow() => LocalLog.current.lines;
    }
}
