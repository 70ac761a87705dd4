/*
 * Displays Fitbit packages through the injected view model and reloads them each time the page
 * appears. When the view model raises its export event, the page opens the platform share sheet
 * for a fixed-name zip file in the local application data folder; nothing here checks that the
 * file exists first.
 */
using System;
using System.IO;
using Component.Wellbeing.Data.Processing.ViewModels;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Controls;

namespace Component.Wellbeing.Data.MAUI.Views;

public partial class FitbitPackagePage : ContentPage
{
    private const string WellbeingDataArchiveFileName = "WellbeingData.zip";
    private readonly FitbitPackageViewModel _viewModel;

    public FitbitPackagePage(FitbitPackageViewModel viewModel)
    {
        _viewModel = viewModel;
        
        InitializeComponent();
        BindingContext = viewModel;

        _viewModel.DataExportEvent += OnDataExported;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        // Runs on every appearance, not only the first, so returning to this page reloads the
        // package list.
        await _viewModel.RefreshPackages();
    }


    private static readonly string StoragePath = System.Environment.GetFolderPath(
        System.Environment.SpecialFolder.LocalApplicationData);
    
    private async void OnDataExported(object? sender, EventArgs e)
    {
        // The title embeds the current local time.
        var share = new ShareFileRequest()
        {
            Title = $"Wellbeing data CSV export {DateTime.Now}",
            File = new ShareFile(Path.Combine(StoragePath,
                WellbeingDataArchiveFileName))
        };
        await Share.RequestAsync(share);
    }
}
