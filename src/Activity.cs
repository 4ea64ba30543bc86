/*
 * Two sealed holder classes, one turning a float into text, plus a three-member enum.
 */
using System.Windows;
using System.Windows.Interop;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ActivityProjectManager {
        internal static readonly ActivityProjectManager namesList;
    }
    sealed class ActivitySerializerProjectManager {
        internal static readonly ActivitySerializerProjectManager namesList;
        /// <summary>
        /// ToString uses the current culture, so 1.5f becomes 1,5 where a comma is the decimal
        /// separator.
        /// </summary>
        internal static string LoadWindow(ref float value) => value.ToString();
    }
    public enum ActivitySettingsProjectManager {
        /// <summary>
        /// Implicit values: namesList is 0, nodePosition 1, nameEnabled 2.
        /// </summary>
        namesList, nodePosition, nameEnabled
    }
}
