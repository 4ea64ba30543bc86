/*
 * A sealed class with one static read-only field of its own type.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Zallarex.CommonUtils.Windows
{
    sealed class DeviceLoaderProjectManager {
        internal static readonly DeviceLoaderProjectManager namesList;
    }
}
