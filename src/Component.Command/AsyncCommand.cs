/*
 * A command with an optional can-execute predicate that wraps a delegate returning a Task.
 */
using Component.Contracts.Commands;

namespace Component.Command
{
    /// <summary>
    /// Runs an asynchronous delegate with the command parameter; <see cref="Execute"/> starts it without waiting.
    /// </summary>
    public class AsyncCommand : IAsyncCommand
    {
        private readonly Func<object, Task> _execute;
        private readonly Func<object, bool>? _canExecute;

        public AsyncCommand(Func<object, Task> execute, Func<object, bool>? canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public event EventHandler? CanExecuteChanged;

        /// <summary>
        /// When no predicate is given, the command is always executable.
        /// </summary>
        public bool CanExecute(object? parameter) => _canExecute?.Invoke(parameter) ?? true;

        public Task ExecuteAsync(object parameter) => _execute(parameter);

        /// <summary>
        /// Because this is `async void`, the caller gets no task, and an exception from the
        /// delegate is raised on the synchronization context instead of reaching the caller. Call
        /// ExecuteAsync when completion or errors matter.
        /// </summary>
        public async void Execute(object? parameter) => await ExecuteAsync(parameter);

        /// <summary>
        /// Only this method raises CanExecuteChanged. Call it after any state that the predicate
        /// reads changes, so bound controls query CanExecute again.
        /// </summary>
        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }
}
