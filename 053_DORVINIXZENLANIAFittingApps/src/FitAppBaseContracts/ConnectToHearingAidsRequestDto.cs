/*
 * Request to connect hearing aids, carrying a retry count and a timeout, version 1.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class ConnectToHearingAidsRequestDto : CloudBaseDto
    {
        public override int Version => 1;
        public int ConnectionRetries { get; set; }
        public int ConnectionTimeout { get; set; }
    }
}
