using AsyncAwaitBestPractices;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.ViewModels.Setup
{
    /// <summary>
    /// A setting of the paired Bluetooth aids: read from the aids each time its page opens (the
    /// master aid's value stands for both) and written to both aids when the user changes it; a
    /// failed write shows the aids' value again. A setting the aids cannot be asked for is not
    /// offered.
    /// </summary>
    public abstract class HearingAidSettingViewModel<T> : PropertyChangedHandlerBase, INavigableTo
    {
        private readonly IBleHearingSystemProvider _bleHearingSystemProvider;
        private T _value;
        private bool _isAvailable;

        protected HearingAidSettingViewModel(IBleHearingSystemProvider bleHearingSystemProvider)
        {
            _bleHearingSystemProvider = bleHearingSystemProvider;
        }

        public T Value
        {
            get => _value;
            set
            {
                if (SetProperty(ref _value, value))
                {
                    WriteAsync(value).SafeFireAndForget();
                }
            }
        }

        public bool IsAvailable
        {
            get => _isAvailable;
            private set => SetProperty(ref _isAvailable, value);
        }

        public async Task OnNavigatedTo(INavigationParameters parameters)
        {
            var hearingSystem = _bleHearingSystemProvider.BleHearingSystem;
            try
            {
                SetProperty(ref _value, hearingSystem == null ? default : await ReadAsync(hearingSystem, hearingSystem.MasterSide), nameof(Value));
                IsAvailable = hearingSystem != null;
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                IsAvailable = false;
            }
        }

        protected abstract Task<T> ReadAsync(IHearingSystem hearingSystem, Side side);

        protected abstract Task<bool> WriteAsync(IHearingSystem hearingSystem, T value);

        private async Task WriteAsync(T value)
        {
            try
            {
                if (await WriteAsync(_bleHearingSystemProvider.BleHearingSystem, value))
                {
                    return;
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }

            await OnNavigatedTo(null);
        }
    }
}
