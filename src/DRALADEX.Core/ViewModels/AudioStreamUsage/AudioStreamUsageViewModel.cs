using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace DRALADEX.Core.ViewModels.AudioStreamUsage
{
    /// <summary>
    /// Streaming into the aids from the accessories bonded to them: the TV box and the phone clip,
    /// each offered while the aids have it.
    /// </summary>
    public class AudioStreamUsageViewModel : PropertyChangedHandlerBase, INavigableTo
    {
        public AudioStreamUsageViewModel(IBleHearingSystemProvider bleHearingSystemProvider)
        {
            TvBox = new StreamingDeviceViewModel(bleHearingSystemProvider, StreamingDevice.TvBox);
            PhoneClip = new StreamingDeviceViewModel(bleHearingSystemProvider, StreamingDevice.PhoneClip);
        }

        public StreamingDeviceViewModel TvBox { get; }

        public StreamingDeviceViewModel PhoneClip { get; }

        public bool HasNoAccessory => !TvBox.IsAvailable && !PhoneClip.IsAvailable;

        public async Task OnNavigatedTo(INavigationParameters parameters)
        {
            await TvBox.OnNavigatedTo(parameters);
            await PhoneClip.OnNavigatedTo(parameters);
            OnPropertyChanged(nameof(HasNoAccessory));
        }
    }
}
