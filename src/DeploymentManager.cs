using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// These are sealed, stateless classes whose only member is a self-typed static field that
    /// reads as null.
    /// </summary>
    sealed class DeploymentQueueProjectManager {
        protected internal static readonly DeploymentQueueProjectManager namesList;
    }
    sealed class DeploymentFactoryProjectManager {
        protected internal static readonly DeploymentFactoryProjectManager namesList;
    }
    sealed class DeploymentDictionaryProjectManager {
        protected internal static readonly DeploymentDictionaryProjectManager namesList;
    }
    sealed class DeploymentStackProjectManager {
        internal static readonly DeploymentStackProjectManager namesList;
    }
    sealed class DeploymentLayoutProjectManager {
        internal static readonly DeploymentLayoutProjectManager namesList;
    }
    sealed class DeploymentCollectionProjectManager {
        internal static readonly DeploymentCollectionProjectManager namesList;
    }
    sealed class DeploymentSerializerProjectManager {
        protected internal static readonly DeploymentSerializerProjectManager namesList;
    }
    sealed class DeploymentSetProjectManager {
        internal static readonly DeploymentSetProjectManager namesList;
    }
    sealed class DeploymentServiceProjectManager {
        protected internal static readonly DeploymentServiceProjectManager namesList;
    }
    sealed class DeploymentTableProjectManager {
        internal static readonly DeploymentTableProjectManager namesList;
    }
    /// <summary>
    /// Both members take no arguments and return nothing, so a caller gets no result value back
    /// from either call.
    /// </summary>
    public interface DeploymentEditorProjectManager {
        void DetachAction();
        void LoadWindow();
    }
}
