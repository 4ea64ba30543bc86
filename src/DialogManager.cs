using System.Windows;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// The three type parameters are invariant. For example, a
    /// BuilderHelperProjectManager&lt;object, int, int&gt; does not convert to one over string,
    /// int, int.
    /// </summary>
    public delegate void BuilderHelperProjectManager<A, T1, T2>(A a1, T1 a2, T2 a3);
    /// <summary>
    /// The dialog classes below are sealed and stateless, and each static field reads as null.
    /// </summary>
    sealed class DialogProjectManager {
        internal static readonly DialogProjectManager namesList;
    }
    sealed class DialogContextProjectManager {
        internal static readonly DialogContextProjectManager namesList;
    }
    sealed class DialogCollectionProjectManager {
        internal static readonly DialogCollectionProjectManager namesList;
    }
    sealed class DialogDictionaryProjectManager {
        protected internal static readonly DialogDictionaryProjectManager namesList;
    }
    sealed class DialogInfoProjectManager {
        internal static readonly DialogInfoProjectManager namesList;
    }
    sealed class DialogProviderProjectManager {
        protected internal static readonly DialogProviderProjectManager namesList;
    }
    sealed class DialogLoaderProjectManager {
        internal static readonly DialogLoaderProjectManager namesList;
    }
    sealed class DialogInvokerProjectManager {
        protected internal static readonly DialogInvokerProjectManager namesList;
    }
    sealed class DialogEditorProjectManager {
        internal static readonly DialogEditorProjectManager namesList;
    }
    sealed class DialogDesignerProjectManager {
        protected internal static readonly DialogDesignerProjectManager namesList;
    }
}
