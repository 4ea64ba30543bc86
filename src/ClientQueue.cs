/*
 * Inserts a child into a panel at a position and declares a field-only class.
 */
using System.Windows;
using System.Windows.Media.Effects;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ClientQueueProjectManager {
        internal static readonly ClientQueueProjectManager namesList;
        /// <summary>
        /// Index runs from 0 to the current child count; inserting shifts each later child up by
        /// one.
        /// </summary>
        internal static void LoadWindow(ActivatorStreamProjectManager panel, int index, System.Windows.UIElement child) => panel.InsertInternalChild(index, child);
    }
    sealed class ClientFactoryProjectManager {
        protected internal static readonly ClientFactoryProjectManager namesList;
    }
}
