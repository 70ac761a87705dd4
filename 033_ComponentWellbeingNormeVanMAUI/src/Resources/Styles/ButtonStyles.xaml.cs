/*
 * Code-behind for a MAUI resource dictionary whose entries are declared in XAML.
 */
using Microsoft.Maui.Controls;
namespace Component.Wellbeing.NormeVan.MAUI.Resources.Styles{
    public partial class ButtonStyles : global::Microsoft.Maui.Controls.ResourceDictionary
    {

        public ButtonStyles()
        {
            // Loads the XAML-declared resources; without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
