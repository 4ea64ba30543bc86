using System.Diagnostics;
using System.IO;

namespace Zallarex.CommonUtils.Windows
{
    public interface FormCollectionProjectManager {
        BookmarkDictionaryProjectManager JoinWindow(Process process, DirectoryInfo installDirectory, DirectoryInfo dataDirectory);
        BookmarkDictionaryProjectManager LoadWindow(string pattern, string path);
    }
}
