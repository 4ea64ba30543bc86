/*
 * Searches a chain of DependencyObjects, starting at a given element, for the first one that a
 * type test accepts.
 */
using System;
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    public static class BookmarkManagerProjectManager
    {
        #region Parent Hunter

        /// <summary>
        /// Returns the first element accepted for type, or null once the chain ends; a null element
        /// returns null.
        /// </summary>
        public static DependencyObject DetachAction(this DependencyObject element, Type type)
        {
            DependencyObject current = element;
            while (current != null)
            {
                if (VectorDictionaryProjectManager.LoadWindow(type, current))
                    break;

                current = StreamSettingsProjectManager.LoadWindow(current);
            }
            return current;
        }

        #endregion
    }
}
