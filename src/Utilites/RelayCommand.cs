/*
 * Wraps a delegate as an ICommand for bindings. Execute hands the parameter straight to the
 * delegate, and CanExecute always returns true.
 */
using System;
using System.Windows.Input;

namespace Uninstall.Utilites
{
    public class RelayCommand : ICommand
    {
        private readonly Action<object> execute;

        public event EventHandler CanExecuteChanged;

        public RelayCommand(Action<object> execute)
        {
            this.execute = execute;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            execute(parameter);
        }
    }
}
