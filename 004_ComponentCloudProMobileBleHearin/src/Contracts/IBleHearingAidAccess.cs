/*
 * Contract for the component that builds the left and right hearing aids, reports Bluetooth state
 * and monaural or binaural configuration, and resets through Cleanup.
 */
using System.Threading.Tasks;

namespace Component.CloudProMobile.BleHearingAidAccess.Contracts
{
  public interface IBleHearingAidAccess
  {
    void Initialize();

    IBleHearingAid Left { get; }

    IBleHearingAid Right { get; }

    bool IsBluetoothAvailable { get; }

    Task<bool> IsBluetoothOn();

    bool IsMonauralLeft { get; }

    bool IsMonauralRight { get; }

    bool IsBinaural { get; }

    void Cleanup();
  }
}
