/*
 * Five sealed holder classes; two carry helpers, one reading a float column from a data record and
 * one setting a type reference's declaring type.
 */
using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ActivityConverterProjectManager {
        protected internal static readonly ActivityConverterProjectManager namesList;
    }
    sealed class ActivityFactoryProjectManager {
        protected internal static readonly ActivityFactoryProjectManager namesList;
        /// <summary>
        /// Column is a zero-based ordinal; a DBNull value is not turned into a float, so check
        /// IsDBNull first on nullable columns.
        /// </summary>
        internal static float LoadWindow(System.Data.IDataRecord record, int column) => record.GetFloat(column);
    }
    sealed class ActivityStackProjectManager {
        protected internal static readonly ActivityStackProjectManager namesList;
    }
    sealed class ActivityHelperProjectManager {
        protected internal static readonly ActivityHelperProjectManager namesList;
    }
    sealed class ActivityOptionsProjectManager {
        protected internal static readonly ActivityOptionsProjectManager namesList;
        internal static void LoadWindow(TypeRef typeRef, int declaringType) => typeRef.declaringType = declaringType;
    }
}
