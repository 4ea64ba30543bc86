using System;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// A debug log: JoinWindow hands the log's line writer to the callback.
    /// </summary>
    public interface DockingPaneOptionsProjectManager {
        void JoinWindow(Action<QueueTableProjectManager> register);
    }
}
