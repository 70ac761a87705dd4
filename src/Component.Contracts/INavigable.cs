namespace Component.Contracts
{
    /// <summary>
    /// A view model told both when its page is navigated to and when it is left.
    /// </summary>
    public interface INavigable : INavigableTo, INavigableFrom
    {
    }
}
