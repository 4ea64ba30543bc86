/*
 * Field-only sealed classes, plus helpers that load an assembly by name and read a frame's id.
 */
namespace Zallarex.CommonUtils.Windows
{
    sealed class ConditionCollectionProjectManager {
        protected internal static readonly ConditionCollectionProjectManager namesList;
    }
    sealed class ConditionDictionaryProjectManager {
        protected internal static readonly ConditionDictionaryProjectManager namesList;
    }
    sealed class ConditionManagerProjectManager {
        protected internal static readonly ConditionManagerProjectManager namesList;
    }
    sealed class ConditionDesignerProjectManager {
        internal static readonly ConditionDesignerProjectManager namesList;
    }
    sealed class ConditionLoaderProjectManager {
        internal static readonly ConditionLoaderProjectManager namesList;
        /// <summary>
        /// Load resolves the display name through the normal probing rules and throws
        /// FileNotFoundException when nothing matches.
        /// </summary>
        internal static System.Reflection.Assembly LoadWindow(string name) => System.Reflection.Assembly.Load(name);
    }
    sealed class ConditionProjectManager {
        internal static readonly ConditionProjectManager namesList;
    }
    sealed class ConditionResolverProjectManager {
        internal static readonly ConditionResolverProjectManager namesList;
    }
    sealed class ConditionSiteProjectManager {
        protected internal static readonly ConditionSiteProjectManager namesList;
        /// <summary>
        /// Returns frame.id as stored, with no lookup.
        /// </summary>
        internal static int LoadWindow(FrameRef frame) => frame.id;
    }
    sealed class ConditionTokenProjectManager {
        protected internal static readonly ConditionTokenProjectManager namesList;
    }
}
