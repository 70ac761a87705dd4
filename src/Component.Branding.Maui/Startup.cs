using System;
using Component.Branding.Abstractions;
using Component.Branding.Brands.Enums;
using RENBEVIA.Foundation.Locator.Basic;

namespace Component.Branding.Maui
{
    /// <summary>
    /// Writes the configured brand's colours into the app's resource dictionary under their colour
    /// names, so pages that refer to them by key show the brand.
    /// </summary>
    public static class Startup
    {
        public static void Apply()
        {
            var resources = BasicLocator.CurrentBasic.Resolve<ResourceDictionary>();
            var brandingService = BasicLocator.CurrentBasic.Resolve<IBrandingService>();

            foreach (var colorName in Enum.GetNames<ColorName>())
            {
                var color = brandingService.GetColor(colorName).Result;
                if (!color.IsEmpty)
                {
                    resources[colorName] = Color.FromRgba(color.R, color.G, color.B, color.A);
                }
            }
        }
    }
}
