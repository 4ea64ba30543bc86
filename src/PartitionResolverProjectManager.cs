/*
 * Wraps each layout measure pass with a pair of calls on the panel's items owner. This applies
 * only when that owner is a DeploymentEditorProjectManager.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Zallarex.CommonUtils.Windows;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Provides suspension and resumption of item layout.
    /// </summary>
    public sealed class PartitionResolverProjectManager : VirtualizingStackPanel
    {
        /// <summary>
        /// Lazy caches its first result, including null. An owner missing at first access is never
        /// looked up again.
        /// </summary>
        readonly Lazy<ItemsControl> itemsOwner;

        /// <summary>
        /// Initializes a new instance of the <see cref="PartitionResolverProjectManager"/> class.
        /// </summary>
        public PartitionResolverProjectManager()
        {
            // The owner is looked up lazily because the panel is not yet an items host while it is
            // being constructed.
            this.itemsOwner = new Lazy<ItemsControl>(this.FindItemsOwner);
        }

        /// <inheritdoc />
        protected override Size MeasureOverride(Size constraint)
        {
            if (this.itemsOwner.Value is DeploymentEditorProjectManager suspendable)
            {
                suspendable.DetachAction();
            }

            // DetachAction runs before the base measure and LoadWindow runs after it.
            var size = base.MeasureOverride(constraint);

            if (this.itemsOwner.Value is DeploymentEditorProjectManager resumable)
            {
                resumable.LoadWindow();
            }

            return size;
        }

        ItemsControl FindItemsOwner()
        {
            return ItemsControl.GetItemsOwner(this);
        }
    }
}
