/*
 * Code-behind that builds a MAUI resource dictionary from its paired XAML.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Resources.Styles
{
    public partial class FrameStyles : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        /// <summary>
        /// InitializeComponent loads the XAML-declared entries into this dictionary.
        /// </summary>
        public FrameStyles() => InitializeComponent();
    }
}
