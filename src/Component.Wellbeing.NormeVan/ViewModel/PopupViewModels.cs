using System.Windows.Input;
using Component.Contracts;
using Component.Wellbeing.Contracts;
using Component.Wellbeing.NormeVan.Helper;

namespace Component.Wellbeing.NormeVan.ViewModel;

/// <summary>
/// The info popup of a tile: the category's explanation, or the one of the average data.
/// </summary>
public class InfoPopupViewModel : BaseViewModel
{
    private readonly IPopupNavigationService _popupNavigationService;

    public InfoPopupViewModel(IPopupNavigationService popupNavigationService)
    {
        _popupNavigationService = popupNavigationService;
        CloseActivityInfoPopupCommand = new Command.AsyncCommand(_ => _popupNavigationService.RemovePopupAsync());
    }

    public string Title { get; set; }

    public string Content { get; set; }

    public ICommand CloseActivityInfoPopupCommand { get; }

    /// <summary>
    /// The command of an info icon; its parameter is the InfoPopupType, else the given one (the history
    /// legend's average data passes none).
    /// </summary>
    public static ICommand CreateShowCommand(NormeVanCategory category, IPopupNavigationService popupNavigationService, ILocalizationService localizationService,
        InfoPopupType popupType = InfoPopupType.DefaultPopupView) =>
        new Command.AsyncCommand(parameter =>
        {
            var type = parameter as InfoPopupType? ?? popupType;
            var key = type != InfoPopupType.DefaultPopupView ? type.ToString() : category.ToString();
            return popupNavigationService.ShowPopupAsync(NavigationPaths.InfoPopup, new InfoPopupViewModel(popupNavigationService)
            {
                Title = localizationService?.GetLocalizedString($"Wellbeing_InfoPopup_{key}_Title"),
                Content = localizationService?.GetLocalizedString($"Wellbeing_InfoPopup_{key}_Content")
            });
        });
}

/// <summary>
/// The popup that tells that the data is being read out of the hearing aids.
/// </summary>
public class DataUpdatePopupViewModel : BaseViewModel
{
    public DataUpdatePopupViewModel(IPopupNavigationService popupNavigationService)
    {
        ClosePopupCommand = new Command.AsyncCommand(_ => popupNavigationService.RemovePopupAsync());
    }

    public ICommand ClosePopupCommand { get; }
}

/// <summary>
/// The welcome, shown as a popup; closing it removes the popup and leaves the menu.
/// </summary>
public class WelcomePopupViewModel : BaseViewModel
{
    public WelcomePopupViewModel(IPopupNavigationService popupNavigationService)
    {
        CloseWelcomePopupCommand = new Command.AsyncCommand(_ => popupNavigationService.RemovePopupAsync());
    }

    public ICommand CloseWelcomePopupCommand { get; }
}

/// <summary>
/// The debug menu, shown as a popup: buttons that close it and open the wellbeing data debug pages (035).
/// </summary>
public class DebugMenuViewModel : BaseViewModel
{
    public DebugMenuViewModel(INavigationService navigationService, IPopupNavigationService popupNavigationService)
    {
        DebugMenuItem Item(string label, string path) => new(label, new Command.AsyncCommand(async _ =>
        {
            await popupNavigationService.RemovePopupAsync();
            await navigationService.NavigateAsync(path);
        }));
        DebugMenuEntries = new[]
        {
            Item("Raw data", NavigationPaths.RawDataPage),
            Item("Fit packets", NavigationPaths.FitbitPackagePage),
            Item("Sync reminder", NavigationPaths.SyncReminderDebugPage),
            Item("Long-term activity", NavigationPaths.LongTermActivityDebugPage)
        };
        CloseDebugMenuCommand = new Command.AsyncCommand(_ => popupNavigationService.RemovePopupAsync());
    }

    public IReadOnlyList<DebugMenuItem> DebugMenuEntries { get; }

    public ICommand CloseDebugMenuCommand { get; }
}

public record DebugMenuItem(string Label, ICommand Command);
