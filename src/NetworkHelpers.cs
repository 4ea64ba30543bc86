/*
 * Stateless wrappers over reflection, registry, key-value pair and collection members, plus one
 * that sets a TempFile's file info.
 */
using System;
using System.Collections.Generic;

namespace Zallarex.CommonUtils.Windows
{
    sealed class NetworkEditorProjectManager {
        internal static string LoadWindow(System.Reflection.ParameterInfo parameter) => parameter.Name;
    }
    sealed class NetworkLoaderProjectManager {
        internal static void LoadWindow(TempFile file, System.IO.FileInfo info) => file.info = info;
    }
    sealed class NetworkManagerProjectManager {
        /// <summary>
        /// Returns null when the key has no value of that name.
        /// </summary>
        internal static object LoadWindow(Microsoft.Win32.RegistryKey key, string name) => key.GetValue(name);
    }
    sealed class NetworkProjectManager {
        internal static string LoadWindow(System.Reflection.MemberInfo member) => member.Name;
    }
    sealed class NetworkScopeProjectManager {
        /// <summary>
        /// The pair is taken by ref so the struct is not copied.
        /// </summary>
        internal static V LoadWindow<K, V>(ref KeyValuePair<K, V> pair) => pair.Value;
    }
    sealed class NetworkSerializerProjectManager {
        /// <summary>
        /// Opens the subkey if it exists and creates it otherwise; the caller must dispose the
        /// returned key.
        /// </summary>
        internal static Microsoft.Win32.RegistryKey LoadWindow(Microsoft.Win32.RegistryKey key, string subKey) => key.CreateSubKey(subKey);
    }
    sealed class NetworkTreeProjectManager {
        internal static System.Collections.Specialized.NameValueCollection LoadWindow() => new System.Collections.Specialized.NameValueCollection();
    }
}
