/*
 * String constants equal to the names of the ICloudProHubSend methods, one per method, for places
 * where a method must be named by a string; each value matches its constant's name, so a renamed
 * method needs its constant changed too.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class CloudProHubSendMethods
    {
        /// <summary>
        /// RegisterClient is the only one whose interface method takes no sender.
        /// </summary>
        public const string RegisterClient = "RegisterClient";
        public const string RegisterClientWithNotification = "RegisterClientWithNotification";
        public const string AckMessage = "AckMessage";
        public const string Ping = "Ping";

        public const string PayLoadPing = "PayLoadPing";
        public const string GetRssiOfConnectedBleDevices = "GetRssiOfConnectedBleDevices";
        public const string SendRssiRequestAnswer = "SendRssiRequestAnswer";
        public const string IICSendFrame = "IICSendFrame";
        public const string IICSendFrameAnswer = "IICSendFrameAnswer";
        public const string ConfirmationRequest = "ConfirmationRequest";
        public const string ConfirmationRequestAnswer = "ConfirmationRequestAnswer";
        public const string SendSignal = "SendSignal";
        public const string ConnectToHearingAids = "ConnectToHearingAids";
        public const string ConnectToHearingAidsAnswer = "ConnectToHearingAidsAnswer";
    }
}
