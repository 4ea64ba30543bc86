using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Each of these sealed classes has a self-typed static field with no initializer, so the field
    /// reads as null.
    /// </summary>
    sealed class DeviceResolverProjectManager {
        internal static readonly DeviceResolverProjectManager namesList;
    }
    sealed class DeviceSetProjectManager {
        internal static readonly DeviceSetProjectManager namesList;
    }
    sealed class DeviceConverterProjectManager {
        protected internal static readonly DeviceConverterProjectManager namesList;
    }
    sealed class DeviceHelperProjectManager {
        protected internal static readonly DeviceHelperProjectManager namesList;
    }
    sealed class DeviceEditorProjectManager {
        protected internal static readonly DeviceEditorProjectManager namesList;
    }
}
