/*
 * Shows the reconnect screen; its constructor takes the view model from the container and binds it
 * before building the XAML.
 */
namespace Component.HearingAidConnection.MAUI.Views;

using System.Diagnostics.CodeAnalysis;
using HearingAidConnection.ViewModels;
using Microsoft.Maui.Controls;

[ExcludeFromCodeCoverage]
public partial class ReconnectPage : ContentPage
{
    public ReconnectPage(ReconnectPageViewModel reconnectPageViewModel)
    {
        BindingContext = reconnectPageViewModel;
        InitializeComponent();
    }
}
