/*
 * Stateless wrappers over type and parameter reflection, design-mode detection, writer flushing
 * and registering a log delegate.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ServerLoaderProjectManager {
        /// <summary>
        /// True for a type parameter such as T itself, not for a constructed type that uses it.
        /// </summary>
        internal static bool LoadWindow(Type type) => type.IsGenericParameter;
    }
    sealed class ServerQueueProjectManager {
        internal static Type LoadWindow(ParameterInfo parameter) => parameter.ParameterType;
    }
    sealed class ServerStackProjectManager {
        internal static bool LoadWindow(DependencyObject element) => DesignerProperties.GetIsInDesignMode(element);
    }
    sealed class ServerTreeProjectManager {
        internal static void LoadWindow(TextWriter writer) => writer.Flush();
    }
    sealed class ServerTypeProjectManager {
        /// <summary>
        /// Calls register once, passing log.
        /// </summary>
        internal static void LoadWindow(Action<QueueTableProjectManager> register, QueueTableProjectManager log) => register(log);
    }
}
