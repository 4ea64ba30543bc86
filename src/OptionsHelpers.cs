using System;
using System.Collections.Generic;
using Zallarex.CommonUtils.Windows;

namespace Zallarex.CommonUtils
{
    /// <summary>
    /// Application-wide values that the library's caller sets; each stays null until then, but for
    /// the default tags (empty) and the after-report action (does nothing).
    /// </summary>
    public static class OptionsTableProjectManager {
        /// <summary>The product folder name.</summary>
        public static string UpdateBookmark;
        /// <summary>The support address named in messages.</summary>
        public static string CheckBookmark;
        /// <summary>Shows a message card; also the fallback when no error presenter is set.</summary>
        public static ConnectionOptionsProjectManager BuildVector;
        /// <summary>Shows an error report card, when set.</summary>
        public static ConnectionOptionsProjectManager EditSelection;
        /// <summary>The address that crash reports are posted to.</summary>
        public static string ReportAddress;
        /// <summary>The address that the local log is uploaded to when memory runs out.</summary>
        public static string UploadAddress;
        /// <summary>The user agent sent with reports and uploads.</summary>
        public static string UserAgent;
        /// <summary>The tags sent with a report that names none.</summary>
        public static Dictionary<string, string> DefaultTags = new Dictionary<string, string>();
        /// <summary>The analytics tracker told of unhandled exceptions.</summary>
        public static AddinListProjectManager Tracker;
        /// <summary>Run at the end of an unhandled-exception report.</summary>
        public static Action AfterUnhandledReport = () => { };
    }
}

namespace Zallarex.CommonUtils.Windows
{
    sealed class OptionsAttributeProjectManager {
        internal static string LoadWindow() => OptionsTableProjectManager.ReportAddress;
    }
    sealed class OptionsSettingsProjectManager {
        internal static System.Windows.PresentationSource LoadWindow(System.Windows.Media.Visual visual) => System.Windows.PresentationSource.FromVisual(visual);
    }
    sealed class OptionsTypeProjectManager {
        internal static System.IO.Stream LoadWindow(string path) => System.IO.File.OpenRead(path);
    }
}
