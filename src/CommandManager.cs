/*
 * Declares a generic delegate taking two arguments and returning T2. An interface's methods each
 * take a leading string and end with an optional string that defaults to null, and they return or
 * accept strings, bytes, floats, booleans, string lists or JObject values.
 */
using System.Collections.Generic;
using System.Media;
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class CommandManagerProjectManager {
        internal static readonly CommandManagerProjectManager namesList;
    }
    public delegate T2 CommandEditorProjectManager<A, T1, T2>(A a1, T1 a2);
    public interface CommandInvokerProjectManager
    {
        string FormatDomain(string p0, string p1 = null);
        bool FreeOutline(string p0, string p1, string p2 = null);
        bool InsertDrive(string p0, string p1 = null);
        byte[] UncheckMenu(string p0, string p1 = null);
        bool AttachAspect(string p0, byte[] p1, string p2 = null);
        bool EditResource(string p0, float p1, string p2 = null);
        /// <summary>
        /// Nullable return types let implementations return null instead of a value.
        /// </summary>
        float? SplitToolbox(string p0, string p1 = null);
        List<string> IncreaseRegistry(string p0, string p1 = null);
        bool ToggleDrive(string p0, List<string> p1, string p2 = null);
        bool? SortAspect(string p0, string p1 = null);
        bool AllocateDirectory(string p0, bool p1, string p2 = null);
        bool SelectXmlFile(string p0, Newtonsoft.Json.Linq.JObject p1, string p2 = null);
        Newtonsoft.Json.Linq.JObject AttachMenuItem(string p0, string p1 = null);
    }
}
