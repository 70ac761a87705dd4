/*
 * Fills the program list from the program facade on each arrival and lets the user pick one.
 * Picking writes the program to the aids. Only when that write reports success does the
 * configuration page open, with the program passed under ProgramKey. A failed read is logged and
 * leaves the list as it was. Continuing is delegated to the homepage helper.
 */
using System.Collections.ObjectModel;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.Core.Navigation;
using Component.RemoteControl.Models;
using Component.Telecare.Chat.Services;
using DRALADEX.Core.Services.Helpers;
using DRALADEX.Core.Services.ProgramManager;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.ViewModels.ProgramSetup
{
    /// <summary>
    /// Lists the programs read from the aids; selecting one switches the aids to it and opens its
    /// configuration. Continue goes on to the home page (aids whose programs cannot be read offer none).
    /// </summary>
    public class ProgramSelectorViewModel : PropertyChangedHandlerBase, INavigableTo
    {
        /// <summary>
        /// Shared with ProgramConfigurationViewModel, which reads the program back under this key.
        /// </summary>
        public const string ProgramKey = "Program";

        private readonly IProgramFacade _programFacade;
        private readonly IWriteProgramService _writeProgramService;
        private readonly INavigationService _navigationService;

        public ProgramSelectorViewModel(IProgramFacade programFacade, IWriteProgramService writeProgramService, INavigationService navigationService,
            ISetHomepageHelperService setHomepageHelperService)
        {
            _programFacade = programFacade;
            _writeProgramService = writeProgramService;
            _navigationService = navigationService;
            // The command is enabled only for a non-null program whose IsSelectable is true, so a
            // null parameter disables it.
            SelectProgramCommand = new AsyncCommand<Program>(SelectProgramAsync, program => program?.IsSelectable == true);
            ContinueCommand = new AsyncCommand(_ => setHomepageHelperService.SetHomePage());
        }

        public ObservableCollection<Program> Programs { get; } = new();

        public IAsyncCommand<Program> SelectProgramCommand { get; }

        public IAsyncCommand ContinueCommand { get; }

        public async Task OnNavigatedTo(INavigationParameters parameters)
        {
            try
            {
                // The read finishes before the list is cleared, so the old entries stay visible
                // during the read and survive a failure.
                var programs = await _programFacade.ReadProgramsAsync(CancellationToken.None);
                Programs.Clear();
                foreach (var program in programs)
                {
                    Programs.Add(program);
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }

        private async Task SelectProgramAsync(Program program)
        {
            // The program's id is cast to ProgramId, and a false result leaves the user on this
            // page with no message.
            if (await _writeProgramService.WriteProgramAsync((ProgramId)program.ProgramID))
            {
                await _navigationService.NavigateAsync(DraladexViewPaths.ProgramConfigurationPage,
                    new NavigationParameters { { ProgramKey, program } });
            }
        }
    }
}
