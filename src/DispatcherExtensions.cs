using System;
using System.Windows;
using System.Windows.Threading;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>Helpers to expose <see cref="DependencyObject"/> and <see cref="UIElement"/> functionality in a way that's more abstracted from <see cref="Dispatcher"/> code.</summary>
    public static class DispatcherExtensions
    {
        /// <summary>Queues an <c>Action</c> on the dispatcher without waiting for it to run.</summary>
        /// <param name="target">The <see cref="DispatcherObject"/> on whose dispatcher to queue the action.</param>
        /// <param name="action">The <see cref="Action"/> to run.</param>
        public static void BeginInvokeAction(this DispatcherObject target, Action action)
        {
            // Returns without waiting, so the action may run after the caller has moved on, and
            // nothing about its outcome comes back to the caller.
            EditorStreamProjectManager.LoadWindow(ControlProviderProjectManager.InsertDrive(target), action, Array.Empty<object>());
        }

        /// <summary>
        /// Runs an <c>Action</c> on the dispatcher thread, directly when already on it.
        /// </summary>
        public static void InvokeAction(this DispatcherObject target, Action action)
        {
            try
            {
                // On the dispatcher's own thread the action runs inline, with no round trip
                // through the dispatcher.
                if (ToolboxEventArgsProjectManager.LoadWindow(ControlProviderProjectManager.InsertDrive(target)))
                {
                    action();
                }
                else
                {
                    ControlHelperProjectManager.LoadWindow(ControlProviderProjectManager.InsertDrive(target), action);
                }
            }
            catch (InvalidOperationException exception)
            {
                // Only an InvalidOperationException that passes this check gets the direct
                // fallback. Any other is rethrown by the bare throw, which keeps its original
                // stack trace.
                if (TreeNodeStreamProjectManager.LoadWindow(ConfigHelperProjectManager.LoadWindow(NodeSettingsProjectManager.LoadWindow(exception)), typeof(Dispatcher)))
                {
                    action(); // Probably running too early in the start-up process: just run the action directly
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>Gets the value of a property for a given <see cref="DependencyObject"/> from its Dispatcher thread.</summary>
        /// <param name="target">The <see cref="DependencyObject"/> for which to get the property.</param>
        /// <param name="property">The <see cref="DependencyProperty"/> for which to get the value.</param>
        /// <returns>Returns the value of the property.</returns>
        public static object InvokeGetValue(this DependencyObject target, DependencyProperty property)
        {
            object result = null;
            // result is read straight after InvokeAction returns, so this relies on the action
            // having completed by then. If the action were queued without waiting, result would
            // still be null.
            target.InvokeAction(
                delegate ()
                {
                    result = AddinProviderProjectManager.JoinWindow(target, property);
                }
                );
            return result;
        }

        /// <summary>Sets the value of a property for a given <see cref="DependencyObject"/> from its Dispatcher thread.</summary>
        /// <param name="target">The <see cref="DependencyObject"/> for which to set the property.</param>
        /// <param name="property">The <see cref="DependencyProperty"/> for which to set the value.</param>
        public static void InvokeSetValue(this DependencyObject target, DependencyProperty property, object value)
        {
            ControlHelperProjectManager.LoadWindow(ControlProviderProjectManager.InsertDrive(target), delegate () { PackageScopeProjectManager.JoinWindow(target, property, value); });
        }

        /// <summary>Sets the value of a property for a given <see cref="DependencyObject"/> from its Dispatcher thread.</summary>
        /// <param name="target">The <see cref="DependencyObject"/> for which to set the property.</param>
        /// <param name="property">The <see cref="DependencyProperty"/> for which to set the value.</param>
        public static void BeginSetValue(this DependencyObject target, DependencyProperty property, object value)
        {
            // Returns before the value is set, so a read straight afterwards can still see the old
            // value.
            target.BeginInvokeAction(delegate () { PackageScopeProjectManager.JoinWindow(target, property, value); });
        }

        public static void InvokeRaiseEvent(this UIElement target, RoutedEventArgs args)
        {
            target.InvokeAction(delegate () { DeploymentQueueProjectManager.LoadWindow(target, args); });
        }

        public static void BeginRaiseEvent(this UIElement target, RoutedEventArgs args)
        {
            // args is captured and raised later, so changing or reusing it before the queued
            // action runs alters what is raised.
            target.BeginInvokeAction(delegate () { DeploymentQueueProjectManager.LoadWindow(target, args); });
        }
    }
}
