/*
 * Points the onboarding component's four colour keys at brand colour names in the app's
 * ColorRepository, so onboarding screens draw with the brand's onboarding colours. The mapping
 * happens only when the repository passed in is that concrete class.
 */
using Component.Branding.Brands.Enums;
using Component.Contracts;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager;
using OnboardingColorKeys = Component.Onboarding.ColorKeys;

namespace DRALADEX.Core.Views.OnBoarding
{
    /// <summary>
    /// Gives the onboarding component's colours the brand's onboarding colours.
    /// </summary>
    public static class ColorConfigurator
    {
        public static void ConfigureOnboardingColors(IColorRepository colorRepository, IConfigurationManager configurationManager)
        {
            // Map exists only on ColorRepository; any other IColorRepository returns here with no
            // mapping added and no error.
            if (colorRepository is not ColorRepository repository)
            {
                return;
            }

            repository.Map(OnboardingColorKeys.BackgroundColor, nameof(ColorName.OnBoardingBackgroundColor));
            repository.Map(OnboardingColorKeys.TextColor, nameof(ColorName.OnBoardingTextColor));
            repository.Map(OnboardingColorKeys.AccentColor, nameof(ColorName.OnBoardingAccentColor));
            // The onboarding button key is given the brand's onboarding icon background colour.
            repository.Map(OnboardingColorKeys.ButtonColor, nameof(ColorName.OnBoardingIconBackgroundColor));
        }
    }
}
