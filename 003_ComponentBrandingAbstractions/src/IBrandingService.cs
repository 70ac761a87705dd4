/*
 * Declares asynchronous branding lookups for named colors, feature status, brand info, typed
 * metadata paired with a bool, brand image names and the whole color palette.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Models;

namespace Component.Branding.Abstractions
{
    public interface IBrandingService
    {
        Task<Color> GetColor(string colorName);

        Task<FeatureStatus> GetFeatureStatus(string featureName);

        Task<BrandInfo> GetBrandInfo();

        Task<Tuple<bool, T?>> GetMetaDataIfExists<T>(string key);

        Task<string> GetBrandImageName(string imageName);

        Task<IColorPalette> GetColorPalette();
    }
}
