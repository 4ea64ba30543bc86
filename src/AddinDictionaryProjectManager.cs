/*
 * Deletes a directory; with recursive false, a non-empty directory makes Directory.Delete throw
 * IOException.
 */
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class AddinDictionaryProjectManager {
        internal static readonly AddinDictionaryProjectManager namesList;
        internal static void LoadWindow(string path, bool recursive) => System.IO.Directory.Delete(path, recursive);
    }
}
