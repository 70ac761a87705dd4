/*
 * Reusable view whose constructor only loads its XAML-declared layout.
 */
using System.ComponentModel;

namespace Component.Wellbeing.NormeVan.MAUI.Views.SocialActivity;

public partial class ProgressBarView : ContentView
{
    public ProgressBarView()
    {
        // Builds the child elements declared in the paired XAML.
        InitializeComponent();
    }
}
