/*
 * Declares an empty class with no members, so instances hold no state.
 */
namespace DRALADEX.Core
{
    public class AppStatus
    {
    }
}
