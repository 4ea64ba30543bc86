using System;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// A unit of work queued on the local log.
    /// </summary>
    sealed class ToolboxHelperProjectManager {
        internal readonly Action work;
        internal ToolboxHelperProjectManager(Action work) => this.work = work;
    }
}
