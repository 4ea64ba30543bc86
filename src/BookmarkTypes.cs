/*
 * Sealed helpers for reference comparison, enumeration, column type names, string formatting,
 * exception messages and stack frame counts; each is a single independent call.
 */
using System.Windows;

using Zallarex.CommonUtils;

namespace Zallarex.CommonUtils.Windows
{
    sealed class BookmarkTypeProjectManager {
        internal static readonly BookmarkTypeProjectManager namesList;
        /// <summary>
        /// Both operands are typed object, so == compares references: two separately boxed ints of
        /// 5 compare false.
        /// </summary>
        internal static bool LoadWindow(object first, object second) => first == second;
    }
    sealed class BookmarkTableProjectManager {
        protected internal static readonly BookmarkTableProjectManager namesList;
    }
    sealed class BookmarkCollectionProjectManager {
        protected internal static readonly BookmarkCollectionProjectManager namesList;
        /// <summary>
        /// Returns a fresh enumerator positioned before the first item; MoveNext must come before
        /// reading Current, and the enumerator is disposed when done.
        /// </summary>
        internal static System.Collections.Generic.IEnumerator<T> LoadWindow<T>(System.Collections.Generic.IEnumerable<T> items) => items.GetEnumerator();
    }
    sealed class BookmarkListProjectManager {
        protected internal static readonly BookmarkListProjectManager namesList;
        /// <summary>
        /// Returns the data provider's own name for the column type, which can differ from the .NET
        /// type name.
        /// </summary>
        internal static string LoadWindow(System.Data.IDataRecord record, int column) => record.GetDataTypeName(column);
    }
    sealed class BookmarkSiteProjectManager {
        internal static readonly BookmarkSiteProjectManager namesList;
        /// <summary>
        /// Placeholders index into values: {0}-{1} with a and b gives a-b, and a placeholder beyond
        /// the array length throws FormatException.
        /// </summary>
        internal static string LoadWindow(string format, object[] values) => string.Format(format, values);
    }
    sealed class BookmarkTokenProjectManager {
        protected internal static readonly BookmarkTokenProjectManager namesList;
    }
    sealed class BookmarkSettingsProjectManager {
        protected internal static readonly BookmarkSettingsProjectManager namesList;
        internal static string LoadWindow(System.Exception exception) => exception.Message;
    }
    sealed class BookmarkDesignerProjectManager {
        protected internal static readonly BookmarkDesignerProjectManager namesList;
        internal static int LoadWindow(System.Diagnostics.StackTrace trace) => trace.FrameCount;
    }
}
