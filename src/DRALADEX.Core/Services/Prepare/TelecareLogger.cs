/*
 * Implements the member-free Telecare logger contract; it holds no state.
 */
namespace DRALADEX.Core.Services.Prepare
{
    public class TelecareLogger : ITelecareLogger
    {
    }
}
