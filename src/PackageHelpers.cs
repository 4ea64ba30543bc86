/*
 * Stateless wrappers over data records, dictionaries, UI element collections and dependency
 * properties, plus setters for ParameterRef and a reader for the configured upload address.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class PackageCollectionProjectManager {
        internal static int LoadWindow(IDataRecord record) => record.FieldCount;
    }
    sealed class PackageContextProjectManager {
        /// <summary>
        /// Null until the library's caller sets UploadAddress.
        /// </summary>
        internal static string LoadWindow() => OptionsTableProjectManager.UploadAddress;
    }
    sealed class PackageDesignerProjectManager {
        /// <summary>
        /// Throws KeyNotFoundException when the key is missing.
        /// </summary>
        internal static V LoadWindow<K, V>(Dictionary<K, V> dictionary, K key) => dictionary[key];
    }
    sealed class PackageHelperProjectManager {
        internal static void LoadWindow(ParameterRef parameterRef, int type) => parameterRef.type = type;
    }
    sealed class PackageListProjectManager {
        internal static int LoadWindow(UIElementCollection collection) => collection.Count;
    }
    sealed class PackageScopeProjectManager {
        /// <summary>
        /// Both methods call SetValue the same way; a value of the wrong type for the property
        /// throws ArgumentException.
        /// </summary>
        internal static void InsertDrive(DependencyObject target, DependencyProperty property, object value) => target.SetValue(property, value);
        internal static void JoinWindow(DependencyObject target, DependencyProperty property, object value) => target.SetValue(property, value);
    }
}
