using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Modern
{
    /// <inheritdoc cref="ResourceDictionary"/>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThemableResources : ResourceDictionary
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ThemableResources"/> class.
        /// </summary>
        public ThemableResources()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the template showing the icon of the talk time activity tile.
        /// </summary>
        private static DataTemplate CreateTalkTimeTileIconTemplate()
        {
            // The factory runs once per tile, so each tile gets its own Label; one shared instance
            // could not sit under two parents.
            return new DataTemplate(() =>
            {
                var icon = new Label
                {
                    StyleId = "ActivityTileIcon",
                    Margin = new Thickness(0, 0, 10, 5),
                };
                // Dynamic resources are looked up again when the theme dictionary changes, so the
                // icon follows the active theme without rebuilding the tile.
                icon.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.ActivityTileBackground");
                // A value set directly on the label outranks any FontSize or TextColor setter in
                // the style above.
                icon.SetDynamicResource(Label.FontSizeProperty, "Wellbeing.ActivityTileTalkTimeImageSize");
                icon.SetDynamicResource(Label.TextColorProperty, "Wellbeing.TalkTime_Tile_IconColor");
                icon.Text = "\uE910";
                return icon;
            });
        }
    }
}
