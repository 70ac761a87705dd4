/*
 * Handlers for incoming cloud messages, each returning a Task; all except AckRegister take the
 * sender first, followed by a message DTO or raw data. The imported FitAppBaseShared.CloudPro
 * namespace supplies ConnectToHearingAidsRequestAnswerDto. Method names match the strings in
 * CloudProHubReceiveMethods, except SendMonitorData.
 */
using FitAppBaseShared.CloudPro;
using System.Threading.Tasks;

namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public interface ICloudProHubReceive
    {
        Task AckRegister(string text);
        Task RegisterClientWithNotificationReceived(string sender);
        Task AckMessageReceived(string sender, AckMessageDto ackMessageAnswer);
        Task PingAnswerReceived(string sender, PingMessageDto pingAnswerDto);
        Task PayLoadPingAnswerReceived(string sender, byte[] payload);
        Task GetRssiRequestReceived(string sender, RssiStrengthRequestDto rssiStrengthRequest);
        Task SendRssiRequestAnswerReceived(string sender, RssiStrengthRequestAnswerDto rssiStrengthRequestAnswer);
        Task IICSendFrameReceived(string sender, IICSendFrameRequestDto iicSendFrameRequest);
        Task IICSendFrameAnswerReceived(string sender, IICSendFrameRequestAnswerDto iicSendFrameRequestAnswer);
        Task ConfirmationRequestReceived(string sender, ConfirmationRequestDto confirmationRequest);
        Task ConfirmationRequestAnswerReceived(string sender, ConfirmationRequestAnswerDto confirmationRequestAnswer);
        /// <summary>
        /// The only handler that takes a timestamp and free-text identifier and content instead of
        /// a DTO.
        /// </summary>
        Task SendMonitorData(string sender, string identifier, string content, System.DateTime dateTime);
        Task SignalReceived(string sender, CloudProSignalDto signal);
        Task ConnectToHearingAidsReceived(string sender, ConnectToHearingAidsRequestDto connectToHearingAidsRequest);
        Task ConnectToHearingAidsAnswerReceived(string sender, ConnectToHearingAidsRequestAnswerDto connectToHearingAidsRequestAnswer);

    }
}
