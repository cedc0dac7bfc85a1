// Stand-in for Telerik UI for WPF's ViewModelBase (Telerik.Windows.Controls), which is not served:
// raises PropertyChanged by name or by a property expression. It has no WPF base, so it loads under Mono.
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Telerik.Windows.Controls
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnPropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            OnPropertyChanged(((MemberExpression)propertyExpression.Body).Member.Name);
        }
    }
}
