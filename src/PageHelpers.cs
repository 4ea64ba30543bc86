/*
 * Stateless wrappers over dates, data records, strings, stopwatches and formatting, plus setters
 * for a FrameRef's id and generic types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace Zallarex.CommonUtils.Windows
{
    sealed class PageAttributeProjectManager {
        /// <summary>
        /// One tick is 100 nanoseconds, so one second is 10,000,000 ticks.
        /// </summary>
        internal static long LoadWindow(ref DateTime value) => value.Ticks;
    }
    sealed class PageCollectionProjectManager {
        internal static bool LoadWindow(IDataRecord record, int column) => record.IsDBNull(column);
    }
    sealed class PageEditorProjectManager {
        /// <summary>
        /// The search is culture-sensitive and returns -1 when value is absent.
        /// </summary>
        internal static int LoadWindow(string text, string value) => text.IndexOf(value);
    }
    sealed class PageFactoryProjectManager {
        internal static TimeSpan LoadWindow(Stopwatch stopwatch) => stopwatch.Elapsed;
    }
    sealed class PageScopeProjectManager {
        /// <summary>
        /// Stores the list itself, so later edits to it show in the frame.
        /// </summary>
        internal static void LoadWindow(FrameRef frame, List<int> genericTypes) => frame.genericTypes = genericTypes;
    }
    sealed class PageSettingsProjectManager {
        /// <summary>
        /// For example, "{0}-{1}-{2}" with 1, 2, 3 gives "1-2-3".
        /// </summary>
        internal static string LoadWindow(string format, object first, object second, object third) => string.Format(format, first, second, third);
    }
    sealed class PageTokenProjectManager {
        internal static void LoadWindow(FrameRef frame, int id) => frame.id = id;
    }
}
