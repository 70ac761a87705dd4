/*
 * A synchronous command that wraps an action and an optional can-execute predicate.
 */
using System.Windows.Input;

namespace Component.Command
{
    /// <summary>
    /// Runs a delegate with the command parameter.
    /// </summary>
    public class Command : ICommand
    {
        private readonly Action<object> _execute;
        private readonly Func<object, bool>? _canExecute;

        public Command(Action<object> execute, Func<object, bool>? canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public event EventHandler? CanExecuteChanged;

        /// <summary>
        /// A null predicate makes the command always executable.
        /// </summary>
        public bool CanExecute(object? parameter) => _canExecute?.Invoke(parameter) ?? true;

        /// <summary>
        /// The parameter is passed to the action unchanged, including null.
        /// </summary>
        public void Execute(object? parameter) => _execute(parameter);
    }
}
