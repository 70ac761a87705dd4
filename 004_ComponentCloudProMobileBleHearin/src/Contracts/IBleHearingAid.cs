/*
 * Contract for one side's hearing aid: live connection and bond state, a deadline-bound connect,
 * request/answer frames through the programming service, stopping that service, and opting in to
 * connection-status events.
 */
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.CloudProMobile.BleHearingAidAccess.Contracts
{
  public interface IBleHearingAid
  {
    bool IsConnected { get; }
    BondState BondState { get; }
    Side Side { get; }
    Task<bool> Connect(int timeoutMs, int retries);
    Task I2CSendFrame(byte[] request, byte[] answer, int transceiveTimeout = 0);
    Task StopProgrammingService();
    void SubscribeToConnectionStateChanged();
    void UnsubscribeFromConnectionStateChanged();
  }
}
