/*
 * AcousticCommandIssueCallback implements IAcousticCommandIssueCallback and keeps no fields or
 * state.
 */
namespace DRALADEX.Core.Services.HearingSystem
{
    public class AcousticCommandIssueCallback : IAcousticCommandIssueCallback
    {
    }
}
