using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Core.Navigation;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Acoustic.Abstractions.Exceptions;
using RENBEVIA.Foundation.Acoustic.Brand;
using Brand = RENBEVIA.Foundation.Shared.Abstractions.Models.Brand;

namespace DRALADEX.Core.ViewModels.PairingSetup.Acoustic
{
    /// <summary>
    /// Tone-controlled aids answer only to their brand's tones: the user picks the brand of the
    /// aids before the pairing tone is played, among the brands the acoustic foundation has a tone
    /// id for.
    /// </summary>
    public class HiCategorySelectionViewModel : PropertyChangedHandlerBase
    {
        public const string BrandKey = "Brand";

        public HiCategorySelectionViewModel(INavigationService navigationService, IBrandParser brandParser)
        {
            SelectCategoryCommand = new AsyncCommand<Brand>(brand => navigationService.NavigateAsync(
                DraladexViewPaths.AcousticConnectionInstructionPage, new NavigationParameters { { BrandKey, brand } }));
            Categories = Enum.GetValues<Brand>().Where(brand => brand != Brand.Unknown && HasToneId(brandParser, brand)).Distinct().ToList();
        }

        public IReadOnlyList<Brand> Categories { get; }

        public IAsyncCommand<Brand> SelectCategoryCommand { get; }

        private static bool HasToneId(IBrandParser brandParser, Brand brand)
        {
            try
            {
                brandParser.GetBrandIdentifier(brand);
                return true;
            }
            catch (UnknownBrandIdentifierException)
            {
                return false;
            }
        }
    }
}
