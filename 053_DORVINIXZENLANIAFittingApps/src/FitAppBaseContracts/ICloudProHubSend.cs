/*
 * Outgoing calls for cloud messages, each returning a Task and taking an identifier first; all
 * except RegisterClient also take the sender. The DTOs match those of ICloudProHubReceive, for
 * example RssiStrengthRequestDto in both GetRssiOfConnectedBleDevices and GetRssiRequestReceived.
 * Method names equal the strings in CloudProHubSendMethods.
 */
using FitAppBaseShared.CloudPro;
using System.Threading.Tasks;

namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public interface ICloudProHubSend
    {
        Task RegisterClient(string identifier);
        Task RegisterClientWithNotification(string identifier, string sender);
        Task AckMessage(string identifier, string sender, AckMessageDto ackMessage);
        Task Ping(string identifier, string sender, PingMessageDto pingMessageDto);
        /// <summary>
        /// Passes raw bytes rather than a DTO, so the payload carries no MessageId or Version.
        /// </summary>
        Task PayLoadPing(string identifier, string sender, byte[] payload);
        Task GetRssiOfConnectedBleDevices(string identifier, string sender,
            RssiStrengthRequestDto rssiStrengthRequest);
        Task SendRssiRequestAnswer(string identifier, string sender,
            RssiStrengthRequestAnswerDto rssiStrengthRequestAnswer);
        Task IICSendFrame(string identifier, string sender, IICSendFrameRequestDto iicSendFrameRequest);
        Task IICSendFrameAnswer(string identifier, string sender, IICSendFrameRequestAnswerDto iicSendFrameRequestAnswer);
        Task ConfirmationRequest(string identifier, string sender, ConfirmationRequestDto confirmationRequest);
        Task ConfirmationRequestAnswer(string identifier, string sender, ConfirmationRequestAnswerDto confirmationRequestAnswer);
        Task SendSignal(string identifier, string sender, CloudProSignalDto signal);
        Task ConnectToHearingAids(string identifier, string sender, ConnectToHearingAidsRequestDto connectToHearingAidsRequest);
        Task ConnectToHearingAidsAnswer(string identifier, string sender, ConnectToHearingAidsRequestAnswerDto connectToHearingAidsRequestAnswer);
    }
}
