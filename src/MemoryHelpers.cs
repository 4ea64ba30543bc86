namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// The kind of an info card: nodePosition is the default, messageHandle an error.
    /// </summary>
    public enum MemoryScopeProjectManager {
        nodePosition, messageHandle
    }
}
