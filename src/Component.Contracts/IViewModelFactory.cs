namespace Component.Contracts
{
    /// <summary>
    /// Creates the binding context of the view registered at a view path.
    /// </summary>
    public interface IViewModelFactory
    {
        Task<object?> CreateViewModel(string viewPath);
    }
}
