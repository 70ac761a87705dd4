using System.Windows.Input;

namespace Component.Contracts.Commands
{
    /// <summary>
    /// A command that takes a parameter of type <typeparamref name="T"/>.
    /// </summary>
    public interface ICommand<in T> : ICommand
    {
    }
}
