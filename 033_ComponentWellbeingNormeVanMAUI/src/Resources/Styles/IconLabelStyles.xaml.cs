/*
 * Code-behind for a XAML-defined resource dictionary, whose constructor fills it with its entries.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Resources.Styles
{
    public partial class IconLabelStyles : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        public IconLabelStyles()
        {
            // Loads the resources declared in the paired XAML into this dictionary.
            InitializeComponent();
        }
    }
}
