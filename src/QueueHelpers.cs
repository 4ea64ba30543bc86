namespace Zallarex.CommonUtils.Windows
{
    public delegate void QueueTableProjectManager(string message, params object[] args);
}
