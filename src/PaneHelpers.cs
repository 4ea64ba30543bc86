/*
 * Stateless wrappers that read an int column, set control content and read a key enumerator.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class PaneConverterProjectManager {
        internal static int LoadWindow(IDataRecord record, int column) => record.GetInt32(column);
    }
    sealed class PaneHelperProjectManager {
        internal static void JoinWindow(ContentControl control, object content) => control.Content = content;
    }
    sealed class PaneTokenProjectManager {
        /// <summary>
        /// The enumerator is a struct, so it is passed by ref to read the caller's own copy.
        /// </summary>
        internal static K LoadWindow<K, V>(ref Dictionary<K, V>.KeyCollection.Enumerator enumerator) => enumerator.Current;
    }
}
