/*
 * Wraps a delegate as an ICommand that can always execute and hands the command parameter straight
 * to the delegate; CanExecuteChanged never fires.
 */
using System;
using System.Windows.Input;

namespace Plugin.SEM.Infrastructure.Shared
{
    public class MapsCommand : ICommand
    {
        private readonly Action<object> execute;

        public MapsCommand(Action<object> execute, string name, bool isAsync)
        {
            this.execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => execute(parameter);
    }
}
