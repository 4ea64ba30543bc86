/*
 * Wraps temp-file info, file checks, system settings, encoding, UI children, form posts and string
 * joining as static LoadWindow methods, one per sealed class.
 */
using System;
using System.Collections.Generic;

namespace Zallarex.CommonUtils.Windows
{
    sealed class GroupContextProjectManager {
        internal static System.IO.FileInfo LoadWindow(TempFile file) => file.info;
    }
    sealed class GroupDesignerProjectManager {
        /// <summary>
        /// File.Exists returns false, without throwing, for a null path, a directory or an
        /// unreadable location.
        /// </summary>
        internal static bool LoadWindow(string path) => System.IO.File.Exists(path);
    }
    sealed class GroupDictionaryProjectManager {
        internal static int LoadWindow() => System.Windows.SystemParameters.WheelScrollLines;
    }
    sealed class GroupListProjectManager {
        /// <summary>
        /// The byte count depends on the encoding: "é" is 2 bytes in UTF-8 but 1 in Latin-1.
        /// </summary>
        internal static byte[] LoadWindow(System.Text.Encoding encoding, string text) => encoding.GetBytes(text);
    }
    sealed class GroupStackProjectManager {
        /// <summary>
        /// An index outside the collection throws ArgumentOutOfRangeException.
        /// </summary>
        internal static System.Windows.UIElement LoadWindow(System.Windows.Controls.UIElementCollection children, int index) => children[index];
    }
    sealed class GroupTreeProjectManager {
        /// <summary>
        /// Sends the values form-encoded and blocks until the response bytes arrive.
        /// </summary>
        internal static byte[] LoadWindow(System.Net.WebClient client, string address, string method, System.Collections.Specialized.NameValueCollection values) => client.UploadValues(address, method, values);
    }
    sealed class GroupTypeProjectManager {
        /// <summary>
        /// Null values become empty strings. For example, ", " with "a" and "b" gives "a, b".
        /// </summary>
        internal static string LoadWindow(string separator, IEnumerable<string> values) => string.Join(separator, values);
    }
}
