using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Contracts;
using Component.Contracts.Models;
using Microsoft.Extensions.Logging;

namespace Component.DigitalAssistant.ViewModel;

[INotifyPropertyChanged]
public partial class VideoViewModel(INavigationService navigationService, IUiThreadService uiThreadService, ILogger<VideoViewModel> logger)
    : INavigableTo
{
    /// <summary>
    /// The video URI to play
    /// </summary>
    [ObservableProperty]
    private string _videoUri = string.Empty;

    /// <summary>
    /// Event handler for the back button click event
    /// </summary>
    [RelayCommand]
    private void OnBackButtonClicked() => uiThreadService.ExecuteOnUiThread(async () => await navigationService.GoBackAsync());

    /// <summary>
    /// Called when the view is navigated to
    /// </summary>
    /// <param name="parameters"> The navigation parameters </param>
    public Task OnNavigatedTo(INavigationParameters parameters)
    {
        logger.LogDebug("Navigated to VideoViewModel", parameters);
        // If the key is missing, VideoUri keeps its previous value, which starts as an empty
        // string.
        if (parameters.TryGetValue(Constants.MediaUriNavigationParamaterKey, out string? uri))
        {
            VideoUri = uri;
        }

        // Nothing here is awaited, so an already completed task satisfies INavigableTo.
        return Task.CompletedTask;
    }
}
