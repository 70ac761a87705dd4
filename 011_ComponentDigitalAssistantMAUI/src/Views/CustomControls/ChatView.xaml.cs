/*
 * Code-behind for a XAML-compiled content view; its constructor builds the layout declared in
 * markup.
 */
using CommunityToolkit.Mvvm.Messaging;
using Component.DigitalAssistant.MAUI.Extensions;
using Component.DigitalAssistant.MAUI.Services;
using Microsoft.Maui.Controls.Xaml;

namespace Component.DigitalAssistant.MAUI.Views.CustomControls;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ChatView : ContentView
{
    public ChatView()
    {
        // Creates the elements declared in the XAML, so named elements cannot be used before this
        // call.
        InitializeComponent();
    }
}
