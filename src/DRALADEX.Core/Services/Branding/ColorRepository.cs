using System.Collections.Concurrent;
using Color = System.Drawing.Color;
using Component.Branding.Abstractions;
using Component.Contracts;
using Component.Contracts.Models;

namespace DRALADEX.Core.Services.Branding
{
    /// <summary>
    /// The components' colours: a colour key mapped to one of the brand's colour names gives the
    /// brand's colour; an unmapped key, or a name the brand does not set, gives the key's default.
    /// </summary>
    public class ColorRepository : IColorRepository
    {
        private readonly ConcurrentDictionary<string, string> _brandColorNames = new();
        private readonly IBrandingService _brandingService;

        public ColorRepository(IBrandingService brandingService)
        {
            _brandingService = brandingService;
        }

        public void Map(ColorKey colorKey, string brandColorName) => _brandColorNames[colorKey.Id] = brandColorName;

        public async Task<Color> Retrieve(ColorKey colorKey)
        {
            if (!_brandColorNames.TryGetValue(colorKey.Id, out var brandColorName))
            {
                return colorKey.DefaultColor;
            }

            var color = await _brandingService.GetColor(brandColorName);
            return color.IsEmpty ? colorKey.DefaultColor : color;
        }
    }
}
