using System.Windows;

using Zallarex.CommonUtils;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// None of these eight classes initializes its field, so each field reads as null. Because the
    /// classes are sealed, protected internal and internal give the same reach.
    /// </summary>
    sealed class BookmarkTypeProjectManager {
        internal static readonly BookmarkTypeProjectManager namesList;
    }
    sealed class BookmarkTableProjectManager {
        protected internal static readonly BookmarkTableProjectManager namesList;
    }
    sealed class BookmarkCollectionProjectManager {
        protected internal static readonly BookmarkCollectionProjectManager namesList;
    }
    sealed class BookmarkListProjectManager {
        protected internal static readonly BookmarkListProjectManager namesList;
    }
    sealed class BookmarkSiteProjectManager {
        internal static readonly BookmarkSiteProjectManager namesList;
    }
    sealed class BookmarkTokenProjectManager {
        protected internal static readonly BookmarkTokenProjectManager namesList;
    }
    sealed class BookmarkSettingsProjectManager {
        protected internal static readonly BookmarkSettingsProjectManager namesList;
    }
    sealed class BookmarkDesignerProjectManager {
        protected internal static readonly BookmarkDesignerProjectManager namesList;
    }
}
