/*
 * Answers brand queries about info, colours, toggles, metadata, images and palette for the
 * configured brand. Every call resolves CurrentBrand again from the configuration, so a changed
 * brand id applies from the next call on. All results are already completed tasks. Names that are
 * not found fall back to Color.Empty, Unavailable, a false flag or the given image name, never to
 * an exception.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Models;
using Component.Branding.Brands;
using DRALADEX.Core.Services.DBManager;
using Color = System.Drawing.Color;

namespace DRALADEX.Core.Components.Contracts.Services
{
    /// <summary>
    /// Brand info, colours, palette, metadata and feature toggles of the configured brand: the
    /// brand definition whose display id is stored in the configuration, or the app's own brand
    /// while none is stored.
    /// </summary>
    public class BrandingService : IBrandingService
    {
        /// <summary>
        /// Built once per process, on the first lookup of a brand other than the app's. It holds
        /// one instance of every non-abstract IBrand type with a parameterless constructor found in
        /// BaseBrand's assembly.
        /// </summary>
        private static readonly Lazy<IReadOnlyList<IBrand>> Brands = new(() => typeof(BaseBrand).Assembly.GetTypes()
            .Where(type => typeof(IBrand).IsAssignableFrom(type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
            .Select(type => (IBrand)Activator.CreateInstance(type))
            .ToList());

        private readonly IConfigurationManager _configurationManager;
        private readonly IBrand _appBrand;

        public BrandingService(IConfigurationManager configurationManager, IBrand appBrand)
        {
            _configurationManager = configurationManager;
            _appBrand = appBrand;
        }

        private IBrand CurrentBrand
        {
            get
            {
                var displayId = (int)_configurationManager.BrandDisplayId;
                // An id of 0, the default, or the app brand's own id returns the app brand without
                // building the reflection list. An id that no brand matches also falls back to the
                // app brand.
                if (displayId == default || _appBrand.BrandInfo.DisplayId == displayId)
                {
                    return _appBrand;
                }

                return Brands.Value.FirstOrDefault(brand => brand.BrandInfo.DisplayId == displayId) ?? _appBrand;
            }
        }

        public Task<Color> GetColor(string colorName)
        {
            return Task.FromResult(CurrentBrand.Colors.TryGetValue(colorName, out var hex) ? FromHex(hex) : Color.Empty);
        }

        public Task<FeatureStatus> GetFeatureStatus(string featureName)
        {
            // A feature missing from the brand's toggles counts as Unavailable, which is distinct
            // from one that is present and switched off.
            if (!CurrentBrand.ToggleFeatures.TryGetValue(featureName, out var isEnabled))
            {
                return Task.FromResult(FeatureStatus.Unavailable);
            }

            return Task.FromResult(isEnabled ? FeatureStatus.Enabled : FeatureStatus.Disabled);
        }

        public Task<BrandInfo> GetBrandInfo() => Task.FromResult(CurrentBrand.BrandInfo);

        public Task<Tuple<bool, T?>> GetMetaDataIfExists<T>(string key)
        {
            // A key that is present but holds a value of another type is reported like a missing
            // key: false with the default value.
            return Task.FromResult(CurrentBrand.MetaData.TryGetValue(key, out var value) && value is T typedValue
                ? Tuple.Create(true, (T?)typedValue)
                : Tuple.Create(false, default(T)));
        }

        /// <summary>
        /// A brand can name its own file for an image in its metadata; otherwise the shared image
        /// is used.
        /// </summary>
        public Task<string> GetBrandImageName(string imageName)
        {
            return Task.FromResult(CurrentBrand.MetaData.TryGetValue(imageName, out var value) && value is string brandImageName
                ? brandImageName
                : imageName);
        }

        public Task<IColorPalette> GetColorPalette() => Task.FromResult(CurrentBrand.ColorPalette);

        /// <summary>
        /// "#RRGGBB" or "#AARRGGBB".
        /// </summary>
        private static Color FromHex(string hex)
        {
            var digits = hex.TrimStart('#');
            var argb = int.Parse(digits, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            // Six digits carry no alpha, so alpha is set to 255: "#FF8800" becomes opaque. Eight
            // digits carry their own alpha; values above 7FFFFFFF parse to a negative int with the
            // same bits, which FromArgb reads as intended.
            return digits.Length == 6 ? Color.FromArgb(255, Color.FromArgb(argb)) : Color.FromArgb(argb);
        }
    }
}
