/*
 * Implements the member-free hearing aids contract; it keeps no state.
 */
namespace DRALADEX.Core.Services.Prepare
{
    public class HearingAidsService : IHearingAidsService
    {
    }
}
