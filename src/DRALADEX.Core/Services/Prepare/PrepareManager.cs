/*
 * Implements the member-free prepare manager contract; it holds no state.
 */
namespace DRALADEX.Core.Services.Prepare
{
    public class PrepareManager : IPrepareManager
    {
    }
}
