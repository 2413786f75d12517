using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace LCDInTouch43.Common
{
    /// <summary>
    /// Declares the event but not the interface. Subclasses list INotifyPropertyChanged, and this
    /// public event satisfies it.
    /// </summary>
    public class SerializationBase
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// set the field's value and invoke the propertyChanged by the associated property's name.
        /// </summary>
        protected bool SetField<T>(ref T field, T value, string propertyName)
        {
            //set value only if it has been changed 
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            // Lists compare by reference, so assigning the same list instance again raises
            // nothing.
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }
}
