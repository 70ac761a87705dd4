using Component.Contracts.Commands;

namespace Component.Command
{
    /// <summary>
    /// Runs a delegate with a parameter of type <typeparamref name="T"/>; a parameter of another type is
    /// passed as default(T).
    /// </summary>
    public class Command<T> : ICommand<T>
    {
        private readonly Action<T> _execute;

        public Command(Action<T> execute) => _execute = execute ?? throw new ArgumentNullException(nameof(execute));

        public event EventHandler? CanExecuteChanged;

        public bool CanExecute(object? parameter) => true;

        public void Execute(object? parameter) => _execute(parameter is T value ? value : default!);
    }
}
