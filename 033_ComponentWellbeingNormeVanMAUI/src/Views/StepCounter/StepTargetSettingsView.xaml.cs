/*
 * Code-behind for a content view whose only logic builds its XAML-defined layout when constructed.
 */
using Component.Wellbeing.NormeVan.MAUI.ViewModels;
using Component.Wellbeing.NormeVan.MAUI.ViewModels.StepCounter;

namespace Component.Wellbeing.NormeVan.MAUI.Views.StepCounter;

public partial class StepTargetSettingsView : ContentView
{
    public StepTargetSettingsView()
    {
        // Builds the XAML-declared controls; they do not exist before this runs.
        InitializeComponent();
    }
}
