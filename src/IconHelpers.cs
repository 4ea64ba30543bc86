namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Hands back the stack trace that an exception captured when it was built.
    /// </summary>
    interface IconProjectManager {
        System.Diagnostics.StackTrace strace { get; }
    }
}
