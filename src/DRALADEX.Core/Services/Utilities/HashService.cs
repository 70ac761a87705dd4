/*
 * Implements the member-free hash contract; it keeps no state.
 */
namespace DRALADEX.Core.Services.Utilities
{
    public class HashService : IHashService
    {
    }
}
