// Stand-in for Prism's DelegateCommand (Microsoft.Practices.Prism.Commands), which is not served: a
// command that runs the action it was made with; it can always execute.
using System;
using System.Windows.Input;

namespace Microsoft.Practices.Prism.Commands
{
    public class DelegateCommand : ICommand
    {
        private readonly Action m_execute;

        public DelegateCommand(Action execute)
        {
            m_execute = execute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            m_execute();
        }
    }
}
