// Stands in for MvvmCross's commands (package MvvmCross, not served here): ICommand wrappers
// around an action, with an optional can-execute check.
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace MvvmCross.Commands
{
    public interface IMvxCommand : ICommand
    {
        void Execute();

        void RaiseCanExecuteChanged();
    }

    public interface IMvxCommand<in T> : IMvxCommand
    {
    }

    public interface IMvxAsyncCommand : IMvxCommand
    {
        Task ExecuteAsync(object parameter = null);
    }

    // Announces a change of CanExecute when the view model raises it.
    public abstract class MvxCommandBase
    {
        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    public class MvxCommand : MvxCommandBase, IMvxCommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public MvxCommand(Action execute, Func<bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter) => CanExecute();

        public bool CanExecute() => _canExecute == null || _canExecute();

        public void Execute(object parameter) => Execute();

        public void Execute()
        {
            if (CanExecute())
            {
                _execute();
            }
        }
    }

    public class MvxCommand<T> : MvxCommandBase, IMvxCommand<T>
    {
        private readonly Action<T> _execute;
        private readonly Func<T, bool> _canExecute;

        public MvxCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter) => CanExecute(ToT(parameter));

        public bool CanExecute(T parameter) => _canExecute == null || _canExecute(parameter);

        public void Execute(object parameter) => Execute(ToT(parameter));

        public void Execute() => Execute(default(T));

        public void Execute(T parameter)
        {
            if (CanExecute(parameter))
            {
                _execute(parameter);
            }
        }

        /// <summary>
        /// A value that is not already a T becomes default(T) in this stub, so "5" reaches an int
        /// command as 0; MvvmCross converts the value first.
        /// </summary>
        private static T ToT(object parameter) => parameter is T typed ? typed : default(T);
    }

    public class MvxAsyncCommand : MvxCommandBase, IMvxAsyncCommand
    {
        private readonly Func<Task> _execute;
        private readonly Func<bool> _canExecute;

        public MvxAsyncCommand(Func<Task> execute, Func<bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter) => CanExecute();

        public bool CanExecute() => _canExecute == null || _canExecute();

        public void Execute(object parameter) => _ = ExecuteAsync(parameter);

        public void Execute() => _ = ExecuteAsync();

        /// <summary>
        /// This stub has no running guard, so each call starts another run; MvvmCross's async
        /// command by default refuses new runs and reports CanExecute false until the current run
        /// ends.
        /// </summary>
        public async Task ExecuteAsync(object parameter = null)
        {
            if (CanExecute())
            {
                await _execute();
            }
        }
    }
}
