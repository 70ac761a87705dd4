/*
 * A MAUI content view whose layout is declared in compiled XAML and built on construction.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Views
{
    [XamlCompilation ( XamlCompilationOptions.Compile )]
    [XamlFilePath ( "Views/HistoryView.xaml" )]
    public partial class HistoryView : ContentView
    {
        public HistoryView ()
        {
            // Builds the XAML-declared controls; skipping it leaves the view empty.
            InitializeComponent ();
        }
    }
}
