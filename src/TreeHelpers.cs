/*
 * Static forwarders for joining two strings, making an empty string dictionary, rounding up,
 * turning a char into a string, comparing two types and reading an enumerator's current item.
 */
using System;
using System.Collections.Generic;

namespace Zallarex.CommonUtils.Windows
{
    sealed class TreeNodeAttributeProjectManager {
        /// <summary>
        /// string.Concat treats a null argument as empty, so joining null with "x" gives "x".
        /// </summary>
        internal static string LoadWindow(string first, string second) => string.Concat(first, second);
    }
    sealed class TreeNodeInfoProjectManager {
        internal static Dictionary<string, string> LoadWindow() => new Dictionary<string, string>();
    }
    sealed class TreeNodeOptionsProjectManager {
        /// <summary>
        /// Ceiling rounds toward positive infinity: 2.1 gives 3 and -2.1 gives -2.
        /// </summary>
        internal static double LoadWindow(double value) => Math.Ceiling(value);
    }
    sealed class TreeNodeProjectManager {
        internal static string LoadWindow(ref char value) => value.ToString();
    }
    sealed class TreeNodeStreamProjectManager {
        internal static bool LoadWindow(Type first, Type second) => first == second;
    }
    sealed class TreeNodeTableProjectManager {
        internal static T LoadWindow<T>(IEnumerator<T> enumerator) => enumerator.Current;
    }
}
