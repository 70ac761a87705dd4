using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Core.Navigation;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MVVM;
using Brand = RENBEVIA.Foundation.Shared.Abstractions.Models.Brand;

namespace DRALADEX.Core.ViewModels.PairingSetup.Acoustic
{
    /// <summary>
    /// Tone-controlled aids answer only to their brand's tones: the user picks the brand of the
    /// aids before the pairing tone is played.
    /// </summary>
    public class HiCategorySelectionViewModel : PropertyChangedHandlerBase
    {
        public const string BrandKey = "Brand";

        public HiCategorySelectionViewModel(INavigationService navigationService)
        {
            SelectCategoryCommand = new AsyncCommand<Brand>(brand => navigationService.NavigateAsync(
                DraladexViewPaths.AcousticConnectionInstructionPage, new NavigationParameters { { BrandKey, brand } }));
        }

        public IReadOnlyList<Brand> Categories { get; } = Enum.GetValues<Brand>().Where(brand => brand != Brand.Unknown).Distinct().ToList();

        public IAsyncCommand<Brand> SelectCategoryCommand { get; }
    }
}
