/*
 * Programming setup data with a token, relay endpoint, hub name and status; unlike the cloud
 * messages, it has no base class.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class PrepareProgrammingDto
    {

        public int Version => 1;

        public string ChannelToken { get; set; }
        public string MessageRelayEndpoint { get; set; }
        public string MessageRelayHubName { get; set; }
        public PrepareProgrammingStatus Status { get; set; }
    }
}
