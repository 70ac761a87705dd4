/*
 * String constants equal to the names of the ICloudProHubReceive methods, for places where a
 * method must be named by a string. Each value matches its constant's name, so renaming a method
 * means changing the matching constant as well; SendMonitorData has no constant here.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class CloudProHubReceiveMethods
    {
        /// <summary>
        /// AckRegister has no "Received" suffix, matching its interface method.
        /// </summary>
        public const string RegisterClientWithNotificationReceived = "RegisterClientWithNotificationReceived";
        public const string AckRegister = "AckRegister";
        public const string AckMessageReceived = "AckMessageReceived";
        public const string PingAnswerReceived = "PingAnswerReceived";
        public const string PayLoadPingAnswerReceived = "PayLoadPingAnswerReceived";
        public const string GetRssiRequestReceived = "GetRssiRequestReceived";
        public const string SendRssiRequestAnswerReceived = "SendRssiRequestAnswerReceived";
        public const string IICSendFrameReceived = "IICSendFrameReceived";
        public const string IICSendFrameAnswerReceived = "IICSendFrameAnswerReceived";
        public const string ConfirmationRequestReceived = "ConfirmationRequestReceived";
        public const string ConfirmationRequestAnswerReceived = "ConfirmationRequestAnswerReceived";
        public const string SignalReceived = "SignalReceived";
        public const string ConnectToHearingAidsReceived = "ConnectToHearingAidsReceived";
        public const string ConnectToHearingAidsAnswerReceived = "ConnectToHearingAidsAnswerReceived";

    }
}
