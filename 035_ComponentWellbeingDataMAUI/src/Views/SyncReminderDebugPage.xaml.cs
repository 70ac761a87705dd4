/*
 * Debug page that gets its view model through the constructor, binds to it, and asks it to
 * initialize each time the page appears.
 */
using System;
using Component.Wellbeing.Data.Processing.ViewModels.DebugPages;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Component.Wellbeing.Data.MAUI.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SyncReminderDebugPage : ContentPage
{
    private readonly SyncReminderDebugPageViewModel _syncReminderDebugPageViewModel;

    public SyncReminderDebugPage(SyncReminderDebugPageViewModel vm)
    {
        InitializeComponent();
        _syncReminderDebugPageViewModel = vm;
        // Bindings declared in the XAML resolve against this view model.
        BindingContext = _syncReminderDebugPageViewModel;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        // OnAppearing fires each time the page is shown, so Initialize reruns rather than running
        // once.
        await _syncReminderDebugPageViewModel.Initialize();
    }
}
