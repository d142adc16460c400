// Stand-in for Prism's DelegateCommand<T>: a command that runs the delegates it is given.
using System;
using System.Windows.Input;

namespace Microsoft.Practices.Prism.Commands
{
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> executeMethod;
        private readonly Func<T, bool> canExecuteMethod;

        /// <summary>
        /// Unlike Prism, which throws ArgumentNullException here, this stub accepts null delegates,
        /// which then fail when called.
        /// </summary>
        public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
        {
            this.executeMethod = executeMethod;
            this.canExecuteMethod = canExecuteMethod;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return this.canExecuteMethod((T)parameter);
        }

        public void Execute(object parameter)
        {
            this.executeMethod((T)parameter);
        }
    }
}
