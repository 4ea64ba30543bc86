using System.Diagnostics;
using System.IO;

namespace Zallarex.CommonUtils.Windows
{
    public interface ProcessTypeProjectManager {
        void JoinWindow(ref Process process, DirectoryInfo firstDirectory, DirectoryInfo secondDirectory);
        void LoadWindow(ref Process process, DirectoryInfo directory);
        bool DetachAction(DirectoryInfo directory);
    }
}
