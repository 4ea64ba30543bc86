/*
 * Returns the short CLR type name of a column, such as Int32 for an int column.
 */
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ConnectionTableProjectManager {
        protected internal static readonly ConnectionTableProjectManager namesList;
        internal static string LoadWindow(System.Data.IDataRecord record, int column) => record.GetFieldType(column).Name;
    }
}
