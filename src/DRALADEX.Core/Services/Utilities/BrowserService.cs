/*
 * Implements the member-free browser contract; it holds no state.
 */
namespace DRALADEX.Core.Services.Utilities
{
    public class BrowserService : IBrowserService
    {
    }
}
