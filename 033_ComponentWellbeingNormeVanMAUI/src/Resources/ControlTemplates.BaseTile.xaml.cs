/*
 * Builds the base tile template, producing a new Frame for each tile whose style and height are
 * looked up as dynamic resources.
 */
using Component.Wellbeing.NormeVan.MAUI.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;

namespace Component.Wellbeing.NormeVan.MAUI.Resources;

public partial class ControlTemplates : ResourceDictionary
{
    internal static DataTemplate CreateBaseTileTemplate()
    {
        return new DataTemplate(() =>
        {
            var tileFrame = new Frame();
            tileFrame.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.BaseFrameTileStyle");
            // Resolves through the device constants the loader writes, for example 170 on small
            // devices and 190 otherwise, and follows the entry if it is replaced.
            tileFrame.SetDynamicResource(VisualElement.HeightRequestProperty, "Wellbeing.TileHeightRequest");
            return tileFrame;
        });
    }
}
