/*
 * Confirms a saved rating by showing the lesson title received through navigation. Its command
 * pops back to the root page and then opens the hearing lessons list.
 */
using Component.Command;
using System.ComponentModel;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.Core.Navigation;
using Component.Telecare.Lessons.Services.Interfaces;

namespace Component.Telecare.Lessons.ViewModels.Rating;

public class RatingSuccessViewModel : BaseViewModel, INavigableTo
{
    private readonly INavigationService _navigationService;
    private string _title;

    public RatingSuccessViewModel(INavigationService navigationService)
    {
        _navigationService = navigationService;
    }

    /// <summary>
    /// An expression-bodied property, so each read returns a new command.
    /// </summary>
    public IAsyncCommand StartNextLessonCommand => new AsyncCommand(_ => StartNextLesson());

    public string Title
    {
        get => _title;
        set => SetProperty(ref _title, value);
    }

    public Task OnNavigatedTo(INavigationParameters parameters)
    {
        // If no "Title" parameter is passed, the previous title is kept.
        if (parameters.TryGetValue("Title", out string title))
        {
            Title = title;
        }

        return Task.CompletedTask;
    }

    private async Task StartNextLesson()
    {
        // Popping first means the lessons page opens on top of the root, not on top of the rating
        // pages.
        await _navigationService.PopToRootAsync();
        await _navigationService.NavigateAsync(NavigationPaths.HearingLessons);
    }
}
