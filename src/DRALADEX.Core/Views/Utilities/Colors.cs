/*
 * Exposes brand colours as MAUI Color properties for the views. Each property asks the branding
 * service by its ColorName text every time it is read, so nothing is cached here.
 */
using Component.Branding.Abstractions;
using Component.Branding.Brands.Enums;
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Core.Services.Extensions;

namespace DRALADEX.Core.Views.Utilities
{
    /// <summary>
    /// The app's named colours from the brand's colours.
    /// </summary>
    public class Colors : IColors
    {
        private readonly IBrandingService _brandingService;

        public Colors(IBrandingService brandingService)
        {
            _brandingService = brandingService;
        }

        public Color PrimaryBackgroundControlsColor => GetColor(ColorName.PrimaryBackgroundControlsColor);

        public Color PrimaryContentTextColor => GetColor(ColorName.PrimaryContentTextColor);

        /// <summary>
        /// Waits synchronously on the async branding lookup, so the calling thread blocks until it
        /// finishes; the key is the enum member's name, e.g. "PrimaryContentTextColor".
        /// </summary>
        private Color GetColor(ColorName colorName) => _brandingService.GetColor(colorName.ToString()).GetAwaiter().GetResult().ToMauiColor();
    }
}
