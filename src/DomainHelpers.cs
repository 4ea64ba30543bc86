/*
 * Wraps string, collection, math and directory calls as static LoadWindow methods, one per sealed
 * class.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;

namespace Zallarex.CommonUtils.Windows
{
    sealed class DomainAttributeProjectManager {
        /// <summary>
        /// The static string.Equals compares ordinally and returns true when both strings are null.
        /// </summary>
        internal static bool LoadWindow(string a, string b) => string.Equals(a, b);
    }
    sealed class DomainDesignerProjectManager {
        /// <summary>
        /// Adding an existing name keeps both values under that name instead of replacing the
        /// first.
        /// </summary>
        internal static void LoadWindow(NameValueCollection collection, string name, string value) => collection.Add(name, value);
    }
    sealed class DomainLayoutProjectManager {
        /// <summary>
        /// Returns NaN if either argument is NaN.
        /// </summary>
        internal static double LoadWindow(double a, double b) => Math.Max(a, b);
    }
    sealed class DomainManagerProjectManager {
        internal static bool LoadWindow<T>(IEnumerable<T> source, T value) => source.Contains(value);
    }
    sealed class DomainResolverProjectManager {
        /// <summary>
        /// Parent is null for a root directory.
        /// </summary>
        internal static DirectoryInfo LoadWindow(DirectoryInfo directory) => directory.Parent;
    }
    sealed class DomainScopeProjectManager {
        /// <summary>
        /// Values is a live view of the dictionary; ErrorReportBuilder.Build calls ToList on it to
        /// take a snapshot.
        /// </summary>
        internal static Dictionary<K, V>.ValueCollection LoadWindow<K, V>(Dictionary<K, V> dictionary) => dictionary.Values;
    }
}
