/*
 * Answer message holding the returned frame bytes, version 1.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class IICSendFrameRequestAnswerDto : CloudBaseDto
    {
        public byte[] AnswerData { get; set; }

        public override int Version => 1;
    }
}
