/*
 * Stateless wrappers for decimal parsing, database command text, ParameterRef names, enumerators
 * and assembly resolution.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace Zallarex.CommonUtils.Windows
{
    sealed class PluginConverterProjectManager {
        /// <summary>
        /// "1,234.5" with NumberStyles.Number and the invariant culture gives 1234.5; text that
        /// does not match the style throws FormatException.
        /// </summary>
        internal static decimal LoadWindow(string text, NumberStyles style, IFormatProvider provider) => decimal.Parse(text, style, provider);
    }
    sealed class PluginEventArgsProjectManager {
        internal static void LoadWindow(IDbCommand command, string commandText) => command.CommandText = commandText;
    }
    sealed class PluginFactoryProjectManager {
        internal static void LoadWindow(ParameterRef parameterRef, string name) => parameterRef.name = name;
    }
    sealed class PluginManagerProjectManager {
        internal static T LoadWindow<T>(IEnumerator<T> enumerator) => enumerator.Current;
    }
    sealed class PluginStreamProjectManager {
        /// <summary>
        /// Each call adds the handler again, so registering twice runs it twice.
        /// </summary>
        internal static void LoadWindow(AppDomain domain, ResolveEventHandler handler) => domain.AssemblyResolve += handler;
    }
}
