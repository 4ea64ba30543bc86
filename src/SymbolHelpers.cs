/*
 * Static wrappers for generator positions, decimal-to-double conversion, listing a folder's files,
 * dictionary counts and key checks, setting a point's Y, running an action through a supplied
 * dispatcher delegate and reading a thread's name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace Zallarex.CommonUtils.Windows
{
    sealed class SymbolAttributeProjectManager {
        internal static GeneratorPosition LoadWindow(IItemContainerGenerator generator, int itemIndex) => generator.GeneratorPositionFromIndex(itemIndex);
    }
    sealed class SymbolHelperProjectManager {
        internal static double LoadWindow(decimal value) => decimal.ToDouble(value);
    }
    sealed class SymbolInvokerProjectManager {
        /// <summary>
        /// Only files directly in the folder are listed, with paths built on the given folder;
        /// subfolders are not searched, and a missing folder makes the call throw.
        /// </summary>
        internal static string[] LoadWindow(string path) => Directory.GetFiles(path);
    }
    sealed class SymbolLayoutProjectManager {
        internal static int LoadWindow<K, V>(Dictionary<K, V> dictionary) => dictionary.Count;
    }
    sealed class SymbolListProjectManager {
        /// <summary>
        /// The point is passed by ref, so the caller's own variable gets the new Y; a copy would
        /// lose it.
        /// </summary>
        internal static void LoadWindow(ref Point point, double y) => point.Y = y;
    }
    sealed class SymbolQueueProjectManager {
        internal static void LoadWindow(Action<Action> dispatcher, Action action) => dispatcher(action);
    }
    sealed class SymbolStackProjectManager {
        internal static bool LoadWindow<K, V>(Dictionary<K, V> dictionary, K key) => dictionary.ContainsKey(key);
    }
    sealed class SymbolTypeProjectManager {
        internal static string LoadWindow(Thread thread) => thread.Name;
    }
}
