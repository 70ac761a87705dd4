/*
 * Implements the member-free specific service factory contract; it holds no state.
 */
namespace DRALADEX.Core.Services.Prepare
{
    public class SpecificServiceFactory : ISpecificServiceFactory
    {
    }
}
