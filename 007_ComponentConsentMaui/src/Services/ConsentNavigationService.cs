/*
 * Runs the consent flow inside its own modal NavigationPage and reports when the flow ends. The
 * first navigation wraps the requested page in a new NavigationPage pushed modally on the main
 * page; later navigations push onto it, and CompleteConsentAsync pops the modal, clears it and
 * raises ConsentRequestCompleted. The NavigationPage property is the shared state that tells each
 * method whether a flow is active.
 */
using Component.Consent.Maui.Extension;
using Component.Consent.Maui.Views;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Services;
using Component.Contracts;
using Component.Contracts.Models;

namespace Component.Consent.Maui.Services
{
    public class ConsentNavigationService : IConsentNavigationService
    {
        public event EventHandler<ConsentRequestCompletedEventArgs>? ConsentRequestCompleted;

        internal NavigationPage? NavigationPage { get; set; }

        private readonly IViewRepository _viewRepository;
        private readonly INavigationService _navigationService;

        public ConsentNavigationService(IViewRepository viewRepository, INavigationService navigationService)
        {
            _viewRepository = viewRepository;
            _navigationService = navigationService;
        }

        /// <summary>
        /// With no active flow this does nothing and raises no event.
        /// </summary>
        public async Task CompleteConsentAsync(ConsentStatus consentStatus)
        {
            if (NavigationPage != null)
            {
                // Pops whichever page is on top of the main page's modal stack, without animation,
                // before the event fires.
                if (Microsoft.Maui.Controls.Application.Current.MainPage.Navigation.ModalStack.Any())
                {
                    await Microsoft.Maui.Controls.Application.Current.MainPage.Navigation.PopModalAsync(false);
                }

                // Cleared before raising the event, so a handler that starts a new flow gets a
                // fresh modal NavigationPage.
                NavigationPage = null;
                this.ConsentRequestCompleted?.Invoke(this, new ConsentRequestCompletedEventArgs(consentStatus));
            }
        }

        public async Task NavigateAsync(string viewpath)
        {
            // The page is pushed first; then its binding context, when it implements INavigableTo,
            // receives OnNavigatedTo, here with null parameters.
            var view = (await NavigateWithoutParametersAsync(viewpath)).BindingContext as INavigableTo;

            if (view != null)
            {
                await view.OnNavigatedTo(null);
            }
        }

        public async Task NavigateAsync(string viewpath, INavigationParameters navigationParameters)
        {
            var view = (await NavigateWithoutParametersAsync(viewpath)).BindingContext as INavigableTo;

            if (view != null)
            {
                await view.OnNavigatedTo(navigationParameters);
            }
        }

        public async Task NavigateBackAsync()
        {
            // The root page is never popped, so leaving the flow goes through
            // CompleteConsentAsync.
            if (NavigationPage != null && NavigationPage.Navigation.NavigationStack.Count > 1)
            {
                await NavigationPage.PopAsync();
            }
        }

        private async Task<Page> NavigateWithoutParametersAsync(string viewpath)
        {
            // Resolves the page registered under viewpath in the view repository.
            var view = await _viewRepository.Retrieve<Page>(viewpath, null);

            if (NavigationPage == null)
            {
                NavigationPage = new NavigationPage(view);
                await Microsoft.Maui.Controls.Application.Current.MainPage.Navigation.PushModalAsync(NavigationPage);
            }
            else
            {
                await NavigationPage.Navigation.PushAsync(view);
            }

            return view;
        }

        public async Task PopConsentSwitchPage()
        {
            // Works on the app-wide navigation stack through the extension, not on this service's
            // consent NavigationPage.
            await _navigationService.PopUntilDestination(typeof(ConsentSwitchPage));
        }

        public void ResetConsentNavigationStack()
        {
            // Drops the reference without popping any modal page, so the next navigation starts a
            // new modal stack.
            NavigationPage = null;
        }
    }
}
