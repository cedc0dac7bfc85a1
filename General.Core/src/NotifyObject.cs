using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace General.Core {
  //It is common to have to implement the INotifyPropertyChanged interface for the classes when we use WPF,
  //especially for the data-bounded classes and we may have to implement it again and gain for each data
  //bounded classes. To make it easier for us to re-use it, we can create a NotifyObject class like below:

  [Serializable]
  public class NotifyObject : INotifyPropertyChanged {
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// The handler is copied to a local first, so an unsubscribe between the check and the call
    /// cannot cause a null invocation.
    /// </summary>
    private void RaisePropertyChanged(string PropertyName) {
      var handler = PropertyChanged;
      if (handler != null)
        handler(this, new PropertyChangedEventArgs(PropertyName));
    }

    /// <summary>
    /// A null property name tells WPF bindings that every property may have changed.
    /// </summary>
    protected void NotifyAnyPropertyChanged() {
      RaisePropertyChanged(null);
    }

    protected void NotifyPropertyChanged([CallerMemberName] string PropertyName = null) {
      RaisePropertyChanged(PropertyName);
    }

    /// <summary>
    /// Raises nothing and returns false when the default comparer finds the values equal. The field
    /// is assigned before the event, so handlers read the new value.
    /// </summary>
    protected bool SetField<T>(ref T Field, T Value, [CallerMemberName] string PropertyName = null) {
      if (EqualityComparer<T>.Default.Equals(Field, Value)) return false;
      Field = Value;
      RaisePropertyChanged(PropertyName);
      return true;
    }
  }
}
