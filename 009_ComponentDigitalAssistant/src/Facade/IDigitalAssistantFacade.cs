/*
 * The assistant as the pages use it: the chat history, settings menus, revert, onboarding and
 * consent steps. It also raises events that ask the UI to lock input or show a loader.
 * WaitForInitializationCompletionAsync is a task to await until initialization has completed.
 */
using System.Collections.ObjectModel;
using Component.DigitalAssistant.Chat;

namespace Component.DigitalAssistant.Facade;

/// <summary>
/// The assistant's chat as the pages and the app see it.
/// </summary>
public interface IDigitalAssistantFacade
{
    event Action<bool> LockUiInteraction;
    event Action<bool> EnableLoader;
    Task WaitForInitializationCompletionAsync { get; }
    ReadOnlyObservableCollection<ChatElement> ChatElementsInHistory { get; }
    Task NavigatedTo();
    Task OpenSettingsActionSheet(bool isDebugMode);
    Task OpenSettingsWithMenuIconsActionSheet(bool isDebugMode);
    Task RevertLastSelection();
    bool IsProgrammingInProgress();
    bool ShouldNavigateToWelcomePage();
    Task InitializeHiConnection(bool isDaActiveInHi, Guid digitalAssistantId);
    Task<bool> IsReadyForDA();
    Task<bool> ShouldShowOnboarding();
    Task OnboardingFinished(bool isOnboardingFinished);
    Task DeleteDataOnConsentRevoke();
}
