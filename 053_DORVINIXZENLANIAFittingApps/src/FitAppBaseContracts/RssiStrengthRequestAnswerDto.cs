/*
 * Answer holding one signal strength value per side, left and right, version 1.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class RssiStrengthRequestAnswerDto : CloudBaseDto
    {
        public int RssiLeft { get; set; }

        public int RssiRight { get; set; }

        public override int Version => 1;
    }
}
