/*
 * Declares one mapping from a palette and a component's color mapping, for a named component, to a
 * dictionary of named values.
 */
using System.Collections.Generic;
using Component.Branding.Abstractions.ColorPalette;

namespace Component.Branding.Abstractions
{
    public interface IColorMapper
    {
        IDictionary<string, object> MapColorPaletteToComponentColorMapping(IColorPalette colorPalette, IComponentColorMapping colorMapping, string componentName);
    }
}
