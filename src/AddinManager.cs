using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class AddinProjectManager {
        internal static readonly AddinProjectManager namesList;
    }
    sealed class AddinOptionsProjectManager {
        protected internal static readonly AddinOptionsProjectManager namesList;
    }
    /// <summary>
    /// Both fields read as null, and sealing makes their different access levels equivalent.
    /// </summary>
    sealed class AddinProviderProjectManager {
        protected internal static readonly AddinProviderProjectManager namesList;
        internal static readonly AddinProviderProjectManager nodePosition;
    }
    sealed class AddinCollectionProjectManager {
        protected internal static readonly AddinCollectionProjectManager namesList;
    }
    sealed class AddinStreamProjectManager {
        protected internal static readonly AddinStreamProjectManager namesList;
    }
    sealed class AddinEditorProjectManager {
        internal static readonly AddinEditorProjectManager namesList;
    }
    sealed class AddinSettingsProjectManager {
        internal static readonly AddinSettingsProjectManager namesList;
    }
    sealed class AddinConverterProjectManager {
        internal static readonly AddinConverterProjectManager namesList;
    }
    sealed class AddinDesignerProjectManager {
        protected internal static readonly AddinDesignerProjectManager namesList;
    }
    public interface AddinListProjectManager
    {
        void FreeOutline();
        /// <summary>
        /// p2 defaults to an empty string and p3 to -1. These constants are compiled into each
        /// caller, so changing them requires rebuilding the callers.
        /// </summary>
        void UncheckMenu(string p0, string p1, string p2 = "", int p3 = -1);
        void AttachAspect(string p0);
        void EditResource();
    }
}
