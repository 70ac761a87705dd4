/*
 * Base view model for consent screens, exposing bindable legal text, title, language list and
 * selected language. Selecting a language starts the derived class's language handler without
 * awaiting it.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Component.Consent.Extensions;
using Component.Contracts;
using Component.Contracts.Models;
using Microsoft.Extensions.Logging;

namespace Component.Consent.ViewModels;

[INotifyPropertyChanged]
public abstract partial class BaseConsentViewModel<T> : INavigableTo
{
    protected BaseConsentViewModel(ILogger<T> logger)
    {
        Logger = logger;
    }

    [ObservableProperty] private string legalText;
    [ObservableProperty] private string title;
    [ObservableProperty] private ObservableCollection<CultureInfo> languages;
    [ObservableProperty] private CultureInfo selectedLanguage;

    public abstract Task OnLanguageChanged(CultureInfo cultureInfo);

    /// <summary>
    /// The toolkit-generated SelectedLanguage setter calls this only when the value actually
    /// changes, so reselecting the same culture starts no reload.
    /// </summary>
    partial void OnSelectedLanguageChanged(CultureInfo value)
    {
        OnLanguageChanged(value).FireAndForgetSafeAsync();
    }

    public ILogger<T> Logger { get; }

    /// <summary>
    /// Completes at once by default; derived classes override it to use navigation parameters.
    /// </summary>
    public virtual Task OnNavigatedTo(INavigationParameters parameters)
    {
        return Task.CompletedTask;
    }
}
