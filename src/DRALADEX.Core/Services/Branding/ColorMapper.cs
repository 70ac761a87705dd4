using System.Collections.Generic;
using System.Linq;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.ColorPalette;
using DrawingColor = System.Drawing.Color;

namespace DRALADEX.Core.Services.Branding
{
    /// <summary>
    /// A component's colour mapping as resources: each colour of the mapping under
    /// "{component}.{colour name}", the keys the component's pages take their colours from.
    /// </summary>
    public class ColorMapper : IColorMapper
    {
        public IDictionary<string, object> MapColorPaletteToComponentColorMapping(IColorPalette colorPalette, IComponentColorMapping colorMapping, string componentName)
        {
            var resources = new ResourceDictionary();
            foreach (var property in colorMapping.GetType().GetProperties().Where(property => property.PropertyType == typeof(DrawingColor)))
            {
                var color = (DrawingColor)property.GetValue(colorMapping);
                resources[$"{componentName}.{property.Name}"] = Color.FromRgba(color.R, color.G, color.B, color.A);
            }

            return resources;
        }
    }
}
