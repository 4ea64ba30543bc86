using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Both fields stay null, and sealing makes their access levels equivalent.
    /// </summary>
    sealed class ConditionEditorProjectManager {
        protected internal static readonly ConditionEditorProjectManager namesList;
        internal static readonly ConditionEditorProjectManager nodePosition;
    }
}
