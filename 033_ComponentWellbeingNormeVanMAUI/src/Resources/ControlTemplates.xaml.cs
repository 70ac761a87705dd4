/*
 * Resource dictionary whose XAML markup is compiled at build time and loaded when an instance is
 * constructed.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Resources
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ExcludeFromCodeCoverage]
    public partial class ControlTemplates : ResourceDictionary
    {
        public ControlTemplates()
        {
            // Fills the dictionary with the entries from its compiled XAML.
            InitializeComponent();
        }
    }
}
