/*
 * Code-behind that only loads the button's XAML-defined layout when constructed.
 */
using System.Runtime.CompilerServices;

namespace Component.Wellbeing.NormeVan.MAUI.Views
{
    public partial class NormeVanButton
    {
        public NormeVanButton()
        {
            InitializeComponent();
        }
    }
}
