/*
 * Message carrying a requested session token, with version 1 and the inherited common fields.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class AckRegisterClientAnswerDto : CloudBaseDto
    {
        
        public string RequestedSessionToken { get; set; }

        public override int Version => 1;
        

    }
}
