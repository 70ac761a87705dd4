/*
 * Request for signal strength values, with no fields of its own, version 1.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class RssiStrengthRequestDto : CloudBaseDto
    {
        public override int Version => 1;
    }
}
