/*
 * Shows a popup that dismisses itself through its view model's close command when a one-shot timer
 * fires, three seconds by default. A ToastMessageViewModel set as binding context replaces that
 * delay with its Duration, and the timer starts once the page appears.
 */
using System.Timers;
using Component.UI.Elements.ViewModels;
using Mopups.Pages;

namespace Component.UI.Elements.MAUI.Views;

public partial class ToastMessage : PopupPage
{
    private readonly System.Timers.Timer _timer;
    private ToastMessageViewModel _viewModel;
    
    public ToastMessage()
    {

        InitializeComponent();
        
        // AutoReset false makes the timer fire once per Start.
        _timer = new System.Timers.Timer()
        {
            Interval = 3000,
            AutoReset = false
        };
        _timer.Elapsed += CloseButtonTapped;

    }

    protected override void OnAppearing()
    {
        _timer.Start();
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        _viewModel = BindingContext as ToastMessageViewModel;

        if (_viewModel != null)
        {
            // Interval is in milliseconds, so Duration is read as milliseconds.
            _timer.Interval = _viewModel.Duration;
        }
    }
    
    internal void CloseButtonTapped(object? sender, EventArgs e)
    {
         // The binding context's hash code is the command parameter.
         _viewModel.CloseTappedCommand.Execute(BindingContext.GetHashCode());
    }
    
}
