/*
 * Wraps stack-trace, string, list, reflection and WPF items calls as static LoadWindow methods,
 * one per sealed class. The interface declares a log that hands out its line writer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// A debug log: JoinWindow hands the log's line writer to the callback.
    /// </summary>
    public interface DockingPaneOptionsProjectManager {
        void JoinWindow(Action<QueueTableProjectManager> register);
    }
    sealed class DockingPaneCollectionProjectManager {
        internal static void LoadWindow<T>(List<T> list, T item) => list.Add(item);
    }
    sealed class DockingPaneProviderProjectManager {
        /// <summary>
        /// ErrorReportBuilder reads frames through this call. GetFrame returns null for an index
        /// outside the trace's frames.
        /// </summary>
        internal static StackFrame LoadWindow(StackTrace trace, int index) => trace.GetFrame(index);
    }
    sealed class DockingPaneStackProjectManager {
        /// <summary>
        /// Returns -1 when the character is absent; the comparison is ordinal.
        /// </summary>
        internal static int LoadWindow(string text, char value) => text.IndexOf(value);
    }
    sealed class DockingPaneTokenProjectManager {
        internal static Assembly LoadWindow(Type type) => type.Assembly;
    }
    sealed class DockingPaneTreeProjectManager {
        /// <summary>
        /// Returns the control's live item list, so changes show up in the control.
        /// </summary>
        internal static ItemCollection LoadWindow(ItemsControl control) => control.Items;
    }
}
