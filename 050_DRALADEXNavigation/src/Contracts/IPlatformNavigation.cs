/*
 * Navigation operations kept generic over page and view-model types so that callers do not depend
 * on MAUI. FormsNavigationWrapper implements it with Page and PropertyChangedHandlerBase.
 */
using Component.Contracts;
using System.Threading.Tasks;
using DRALADEX.Navigation.Utils;

namespace DRALADEX.Navigation.Contracts;

public interface IPlatformNavigation<TPage,TViewModel>
{
    Task                    NavigateAsync(TPage page);
    Task                    NavigateModalAsync(TPage page);
    void                    ProcessBindingContext(TPage page,TViewModel viewModel);
    Task                    Back();
    Task                    BackModal();
    /// <summary>
    /// Returns a Maybe rather than null, so an empty stack shows up as a non-valid result.
    /// </summary>
    Maybe<TPage>            CurrentPageOnNavigationStack();
    TPage                   WrapPageInNavigationRoot(TPage pageToBeWrappedByNavigationPage);

    void                    ProcessToolbarItemForPage(ToolbarArgs toolbarArgs,TPage page);
}
