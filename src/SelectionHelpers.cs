namespace Zallarex.CommonUtils.Windows
{
    public interface SelectionCollectionProjectManager {
    }
}
