using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Colors = Microsoft.Maui.Graphics.Colors;

namespace DRALADEX.Core.DebugPages.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class FakeHearingAidControlView : ContentView
{
    /// <summary>
    /// Layout and bindings live in the XAML; the view model must be supplied through
    /// BindingContext.
    /// </summary>
    public FakeHearingAidControlView()
    {
        // Builds the grid and pickers from compiled XAML; pickers stay empty until BindingContext
        // is set.
        InitializeComponent();
    }
}
