/*
 * Send-log feature configuration contract; it declares no members.
 */
namespace DRALADEX.Core.Services.SendLogs
{
    public interface ISendLogFeatureConfiguration
    {
    }
}
