namespace Zallarex.CommonUtils.Windows
{
    public interface DirectoryListProjectManager {
    }
}
