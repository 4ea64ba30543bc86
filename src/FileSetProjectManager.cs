using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>
    /// Keeps property values in a dictionary and raises property change notifications
    /// through a replaceable dispatcher.
    /// </summary>
    public class FileSetProjectManager
    : INotifyPropertyChanged
    {
        /// <summary>
        /// The no-op PropertyChanged subscriber keeps the event delegate non-null even when nothing
        /// outside has subscribed.
        /// </summary>
        public FileSetProjectManager()
        {
            namesList = action => PictureScopeProjectManager.LoadWindow(action);
            persistedDictionary = new Dictionary<string, object>();
            PropertyChanged = (sender, e) => { };
        }

        // Implicitly implemented INotifyPropertyChanged interface.
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns defaultValue when no value is stored under propertyName. A stored value of
        /// another type makes the cast throw InvalidCastException.
        /// </summary>
        protected T GetValue<T>(T defaultValue = default(T), [CallerMemberName] string propertyName = null)
        {
            object value;
            if (!persistedDictionary.TryGetValue(propertyName, out value))
                return defaultValue;
            return (T)value;
        }

        /// <summary>
        /// The value is stored before the notification is queued, so a handler reading the property
        /// through GetValue sees the new value.
        /// </summary>
        protected void SetValue<T>(T value, [CallerMemberName] string propertyName = null)
        {
            // Set the value in the persisted dictionary.
            ControlEditorProjectManager.LoadWindow(persistedDictionary, propertyName, (object)value);
            // Issue the notification through the dispatcher.
            SymbolQueueProjectManager.LoadWindow(namesList, new Action(() =>
            {
                EmulatorDictionaryProjectManager.LoadWindow(PropertyChanged, this, AddinProjectManager.LoadWindow(propertyName));
            }));
        }

        /// <summary>
        /// This is the dispatcher that every SetValue notification runs through. Replacing it
        /// changes which thread or context handlers run on.
        /// </summary>
        public Action<Action> namesList;

        private readonly Dictionary<string, object> persistedDictionary;
    }
}
