using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.Core.Navigation;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Brand = RENBEVIA.Foundation.Shared.Abstractions.Models.Brand;

namespace DRALADEX.Core.ViewModels.PairingSetup.Acoustic
{
    /// <summary>
    /// Tells the user to hold the phone close to the aids; connect plays the pairing tone for
    /// both aids, and the confirmation page asks whether they answered.
    /// </summary>
    public class AcousticConnectionInstructionViewModel : PropertyChangedHandlerBase, INavigableTo
    {
        public const string HearingSystemKey = "AcousticHearingSystem";

        private readonly IHearingSystemFactory _hearingSystemFactory;
        private readonly INavigationService _navigationService;
        private readonly IAlertService _alertService;
        private Brand _brand;

        public AcousticConnectionInstructionViewModel(IHearingSystemFactory hearingSystemFactory, INavigationService navigationService, IAlertService alertService)
        {
            _hearingSystemFactory = hearingSystemFactory;
            _navigationService = navigationService;
            _alertService = alertService;
            ConnectCommand = new AsyncCommand(_ => ConnectAsync());
        }

        public IAsyncCommand ConnectCommand { get; }

        public Task OnNavigatedTo(INavigationParameters parameters)
        {
            if (parameters?.ContainsKey(HiCategorySelectionViewModel.BrandKey) == true)
            {
                _brand = parameters.GetValue<Brand>(HiCategorySelectionViewModel.BrandKey);
            }

            return Task.CompletedTask;
        }

        private async Task ConnectAsync()
        {
            try
            {
                var hearingSystem = await _hearingSystemFactory.CreateAsync(new HashSet<Side> { Side.Left, Side.Right }, _brand, CancellationToken.None);
                await _navigationService.NavigateAsync(DraladexViewPaths.AcousticConnectionConfirmationPage,
                    new NavigationParameters { { HearingSystemKey, hearingSystem } });
            }
            catch (Exception exception)
            {
                // The tone could not be played (phone volume, call, headset): the user is told why,
                // and the page stays for another try.
                Log.Exception(exception);
                await _alertService.CreateAlert(exception.Message, "Connection failed", "OK");
            }
        }
    }
}
