/*
 * Loads the XAML-declared button style resources when the dictionary is created.
 */
namespace Component.Telecare.Core.MAUI.Resources.Styles
{
    public partial class ButtonStyles : ResourceDictionary
    {
        public ButtonStyles()
        {
            InitializeComponent();
        }
    }
}
