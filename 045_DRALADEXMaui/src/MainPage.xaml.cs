/*
 * Code-behind for a content page whose constructor only loads its XAML-defined layout.
 */
using Microsoft.Maui.Controls;

namespace DRALADEX.Maui
{
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            InitializeComponent();
        }
    }
}
