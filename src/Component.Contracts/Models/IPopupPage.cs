namespace Component.Contracts.Models
{
    /// <summary>
    /// A page shown as a popup, seen without the popup library's types.
    /// </summary>
    public interface IPopupPage
    {
        object? BindingContext { get; set; }
    }
}
