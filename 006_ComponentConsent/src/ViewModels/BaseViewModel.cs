using CommunityToolkit.Mvvm.ComponentModel;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Services;

namespace Component.Consent.ViewModels;

/// <summary>
/// Base of the consent view models that show a consent text: holds the text and consent services
/// and the shown text's title and body.
/// </summary>
public abstract partial class BaseViewModel : ObservableObject
{
    [ObservableProperty] private string? consentTextTitle;
    [ObservableProperty] private string? consentTextBody;

    protected BaseViewModel(IConsentTextService consentTextService, IConsentService consentService)
    {
        ConsentTextService = consentTextService;
        ConsentService = consentService;
    }

    protected IConsentTextService ConsentTextService { get; }

    protected IConsentService ConsentService { get; }
}
