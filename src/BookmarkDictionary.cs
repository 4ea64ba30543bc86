/*
 * Adds a child element through a panel helper and defines a struct holding two DirectoryInfo
 * fields.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Zallarex.CommonUtils.Windows
{
    sealed class BookmarkAttributeProjectManager {
        internal static readonly BookmarkAttributeProjectManager namesList;
        /// <summary>
        /// AddInternalChild appends child after the panel's existing children.
        /// </summary>
        internal static void LoadWindow(ActivatorStreamProjectManager panel, System.Windows.UIElement child) => panel.AddInternalChild(child);
    }
    public struct BookmarkDictionaryProjectManager {
        /// <summary>
        /// Both fields are null in a default-initialized struct until they are assigned.
        /// </summary>
        public DirectoryInfo namesList;
        public DirectoryInfo nodePosition;
    }
}
