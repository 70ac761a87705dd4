/*
 * Receives the selected program through navigation and shows it, and continuing hands control to
 * the homepage helper.
 */
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.RemoteControl.Models;
using DRALADEX.Core.Services.Helpers;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.ProgramSetup
{
    /// <summary>
    /// Shows the program chosen on the program selector; continue ends the setup at the home page.
    /// </summary>
    public class ProgramConfigurationViewModel : PropertyChangedHandlerBase, INavigableTo
    {
        private Program _program;

        public ProgramConfigurationViewModel(ISetHomepageHelperService setHomepageHelperService)
        {
            // The command only delegates, and choosing the home page is left entirely to the
            // helper.
            ContinueCommand = new AsyncCommand(_ => setHomepageHelperService.SetHomePage());
        }

        public IAsyncCommand ContinueCommand { get; }

        public Program Program
        {
            get => _program;
            private set => SetProperty(ref _program, value);
        }

        public Task OnNavigatedTo(INavigationParameters parameters)
        {
            // When parameters are null or the lookup yields null, the program already shown is
            // kept.
            Program = parameters?.GetValue<Program>(ProgramSelectorViewModel.ProgramKey) ?? Program;
            return Task.CompletedTask;
        }
    }
}
