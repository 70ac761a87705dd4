/*
 * Defines a resource dictionary whose entries come from its paired XAML, which is compiled at
 * build time rather than parsed at runtime.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Resources
{
    /// <summary>
    /// Control templates resource dictionary.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ExcludeFromCodeCoverage]
    public partial class ControlTemplates : ResourceDictionary
    {
        /// <summary>
        /// The Constructor.
        /// </summary>
        public ControlTemplates()
        {
            // Loads the XAML-declared resources; without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
