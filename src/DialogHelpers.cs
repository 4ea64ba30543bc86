/*
 * Wraps directory creation and the TypeRef generic-parameter flag setter as static calls.
 */
using System.IO;

namespace Zallarex.CommonUtils.Windows
{
    sealed class DialogResolverProjectManager {
        /// <summary>
        /// CreateDirectory also creates any missing parent folders and returns normally when the
        /// folder already exists.
        /// </summary>
        internal static DirectoryInfo LoadWindow(string path) => Directory.CreateDirectory(path);
    }
    sealed class DialogStackProjectManager {
        internal static void LoadWindow(TypeRef typeRef, bool isGenericParameter) => typeRef.isGenericParameter = isGenericParameter;
    }
}
