namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    ///The message received was valid.
    public class AckMessageDto : CloudBaseDto
    {
        public override int Version => 1;
    }

}
