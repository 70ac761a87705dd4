namespace Component.Contracts
{
    /// <summary>
    /// Maps view paths to view types (and optionally a view model factory) and creates the view for a path.
    /// </summary>
    public interface IViewRepository
    {
        Task Register<TView>(string viewPath);

        Task Register<TView, TViewModelFactory>(string viewPath) where TViewModelFactory : IViewModelFactory;

        Task<TView> Retrieve<TView>(string viewPath, object? bindingContext = null);
    }
}
