/*
 * Attaches a binding to a dependency property in two ways and returns the resulting expression.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zallarex.CommonUtils.Windows
{
    sealed class ConditionEditorProjectManager {
        protected internal static readonly ConditionEditorProjectManager namesList;
        /// <summary>
        /// InsertDrive needs a FrameworkElement, while JoinWindow goes through BindingOperations
        /// and accepts any DependencyObject; both replace a binding already set on that property.
        /// </summary>
        internal static System.Windows.Data.BindingExpressionBase InsertDrive(System.Windows.FrameworkElement target, System.Windows.DependencyProperty property, System.Windows.Data.BindingBase binding) => target.SetBinding(property, binding);
        internal static System.Windows.Data.BindingExpressionBase JoinWindow(System.Windows.DependencyObject target, System.Windows.DependencyProperty property, System.Windows.Data.BindingBase binding) => System.Windows.Data.BindingOperations.SetBinding(target, property, binding);
        internal static readonly ConditionEditorProjectManager nodePosition;
    }
}
