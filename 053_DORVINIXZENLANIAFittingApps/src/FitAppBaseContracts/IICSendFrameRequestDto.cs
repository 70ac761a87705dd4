/*
 * Frame request with the bytes to send, the expected answer length, a timeout and the target Side,
 * version 1.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class IICSendFrameRequestDto : CloudBaseDto
    {
        public byte[] RequestData { get; set; }
        public int ExpectedAnswerLength { get; set; }
        public int BleTransceiveTimeoutMs { get; set; }
        public Side Side { get; set; }
        public override int Version => 1;
    }
}
