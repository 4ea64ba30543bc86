namespace Zallarex.CommonUtils.Windows
{
    public interface ResourceTableProjectManager {
    }
}
