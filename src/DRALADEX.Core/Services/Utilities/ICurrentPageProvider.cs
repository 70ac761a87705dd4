/*
 * Contract holding the currently shown page, which callers can read and replace.
 */
namespace DRALADEX.Core.Services.Utilities
{
    public interface ICurrentPageProvider
    {
        ContentPage CurrentPage { get; set; }
    }
}
