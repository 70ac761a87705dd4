/*
 * Message returning a ConfirmationResult for a confirmation request, version 1.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class ConfirmationRequestAnswerDto : CloudBaseDto
    {
        public ConfirmationResult Result { get; set; }

        public override int Version => 1;
    }
}
