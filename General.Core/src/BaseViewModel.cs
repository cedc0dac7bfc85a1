/*
 * Minimal INotifyPropertyChanged base, where derived or same-assembly code raises PropertyChanged
 * for a named property through OnPropertyChanged.
 */
using System.ComponentModel;

namespace General.Core {
  public class BaseViewModel : INotifyPropertyChanged {
    public event PropertyChangedEventHandler PropertyChanged;

    protected internal void OnPropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
