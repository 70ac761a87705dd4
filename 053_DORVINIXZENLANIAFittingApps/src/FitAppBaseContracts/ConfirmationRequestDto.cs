/*
 * Confirmation request message carrying a name and a timeout number, version 1.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class ConfirmationRequestDto : CloudBaseDto
    {
        public string HcpName { get; set; }

        public int Timeout { get; set; }

        public override int Version => 1;
    }
}
