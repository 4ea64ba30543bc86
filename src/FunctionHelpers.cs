/*
 * Wraps formatting, WPF dependency-property registration, an image format and string equality as
 * static LoadWindow methods, one per sealed class.
 */
using System;
using System.Collections.Generic;

namespace Zallarex.CommonUtils.Windows
{
    sealed class FunctionCollectionProjectManager {
        /// <summary>
        /// Only {0} can be filled; a format that uses {1} throws FormatException.
        /// </summary>
        internal static string LoadWindow(string format, object argument) => string.Format(format, argument);
    }
    sealed class FunctionContextProjectManager {
        /// <summary>
        /// Register throws if the same name is already registered for the owner type, so it may run
        /// only once per property.
        /// </summary>
        internal static System.Windows.DependencyProperty LoadWindow(string name, Type propertyType, Type ownerType, System.Windows.PropertyMetadata metadata) => System.Windows.DependencyProperty.Register(name, propertyType, ownerType, metadata);
    }
    sealed class FunctionConverterProjectManager {
        internal static System.Drawing.Imaging.ImageFormat LoadWindow() => System.Drawing.Imaging.ImageFormat.Png;
    }
    sealed class FunctionDesignerProjectManager {
        internal static System.Windows.PropertyMetadata LoadWindow(System.Windows.DependencyProperty property) => property.DefaultMetadata;
    }
    sealed class FunctionStackProjectManager {
        /// <summary>
        /// String == compares values ordinally, and two nulls count as equal.
        /// </summary>
        internal static bool LoadWindow(string first, string second) => first == second;
    }
}
