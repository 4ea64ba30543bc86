/*
 * Sealed holder classes; three carry helpers that start a stopwatch, replace characters in a
 * string and turn a list into an array.
 */
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class AssistantCollectionProjectManager {
        internal static readonly AssistantCollectionProjectManager namesList;
    }
    sealed class AssistantInfoProjectManager {
        protected internal static readonly AssistantInfoProjectManager namesList;
    }
    sealed class AssistantScopeProjectManager {
        internal static readonly AssistantScopeProjectManager namesList;
        /// <summary>
        /// The stopwatch is already running when it is returned, so Elapsed measures time from this
        /// call onward.
        /// </summary>
        internal static System.Diagnostics.Stopwatch LoadWindow() => System.Diagnostics.Stopwatch.StartNew();
    }
    sealed class AssistantOptionsProjectManager {
        internal static readonly AssistantOptionsProjectManager namesList;
        /// <summary>
        /// Replaces every occurrence: a-b-c with '-' to '_' gives a_b_c; a new string is returned
        /// and text itself is unchanged.
        /// </summary>
        internal static string LoadWindow(string text, char oldChar, char newChar) => text.Replace(oldChar, newChar);
    }
    sealed class AssistantEventArgsProjectManager {
        protected internal static readonly AssistantEventArgsProjectManager namesList;
    }
    sealed class AssistantHelperProjectManager {
        internal static readonly AssistantHelperProjectManager namesList;
    }
    sealed class AssistantEditorProjectManager {
        protected internal static readonly AssistantEditorProjectManager namesList;
        /// <summary>
        /// Copies into a new array of length Count; an empty list gives an empty array, and later
        /// changes to the list do not reach it.
        /// </summary>
        internal static T[] LoadWindow<T>(System.Collections.Generic.List<T> list) => list.ToArray();
    }
    sealed class AssistantTokenProjectManager {
        internal static readonly AssistantTokenProjectManager namesList;
    }
}
