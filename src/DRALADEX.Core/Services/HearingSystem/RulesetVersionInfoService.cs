/*
 * RulesetVersionInfoService implements IRulesetVersionInfoService and keeps no fields or state.
 */
namespace DRALADEX.Core.Services.HearingSystem
{
    public class RulesetVersionInfoService : IRulesetVersionInfoService
    {
    }
}
