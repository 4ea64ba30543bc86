/*
 * Reads a TypeRef's id field, with no other logic.
 */
namespace Zallarex.CommonUtils.Windows
{
    sealed class OutlineDictionaryProjectManager {
        internal static int LoadWindow(TypeRef typeRef) => typeRef.id;
    }
}
