/*
 * Implements the member-free send-log configuration contract; it keeps no state.
 */
namespace DRALADEX.Core.Services.SendLogs
{
    public class SendLogFeatureConfiguration : ISendLogFeatureConfiguration
    {
    }
}
