/*
 * Wraps point, path, exception, reflection, string and dictionary calls as static LoadWindow
 * methods, one per sealed class. Two methods create empty dictionaries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class FileConverterProjectManager {
        internal static double LoadWindow(ref Point point) => point.Y;
    }
    sealed class FileDesignerProjectManager {
        /// <summary>
        /// Returns the text after the last separator: "C:\\logs\\a.txt" gives "a.txt", and a path
        /// ending in a separator gives an empty string.
        /// </summary>
        internal static string LoadWindow(string path) => Path.GetFileName(path);
    }
    sealed class FileHelperProjectManager {
        /// <summary>
        /// StackTrace is null for an exception that was built but never thrown.
        /// </summary>
        internal static string LoadWindow(Exception exception) => exception.StackTrace;
    }
    sealed class FileLayoutProjectManager {
        /// <summary>
        /// GetMethodId calls this only for MethodInfo values; constructors have no return type.
        /// </summary>
        internal static Type LoadWindow(MethodInfo method) => method.ReturnType;
    }
    sealed class FileListProjectManager {
        /// <summary>
        /// A null value causes a NullReferenceException here.
        /// </summary>
        internal static string LoadWindow(object value) => value.ToString();
    }
    sealed class FileProviderProjectManager {
        internal static Dictionary<int, string[]> LoadWindow() => new Dictionary<int, string[]>();
    }
    sealed class FileQueueProjectManager {
        internal static Dictionary<LineDictionaryProjectManager.ContextLayoutProjectManager, string> LoadWindow() => new Dictionary<LineDictionaryProjectManager.ContextLayoutProjectManager, string>();
    }
    sealed class FileTypeProjectManager {
        /// <summary>
        /// This StartsWith overload compares using the current culture, not ordinally.
        /// </summary>
        internal static bool LoadWindow(string text, string value) => text.StartsWith(value);
    }
}
