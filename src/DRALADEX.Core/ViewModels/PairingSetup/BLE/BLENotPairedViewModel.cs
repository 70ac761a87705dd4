using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.PairingSetup.BLE
{
    public class BLENotPairedViewModel : PropertyChangedHandlerBase
    {
    }
}
