/*
 * Ping message with no fields beyond the common ones, version 1.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class PingMessageDto: CloudBaseDto
    {
        public override int Version => 1;
    }
}
