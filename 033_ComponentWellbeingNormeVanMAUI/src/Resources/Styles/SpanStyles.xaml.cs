/*
 * Code-behind for a XAML resource dictionary; the constructor loads its markup-defined entries.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Resources.Styles;

public partial class SpanStyles : ResourceDictionary
{
    public SpanStyles()
    {
        InitializeComponent();
    }
}
