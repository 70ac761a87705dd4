using Component.Contracts;
using Component.Contracts.Models;
using Component.RemoteControl.Models;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.ProgramSetup
{
    /// <summary>
    /// Shows the program chosen on the program selector.
    /// </summary>
    public class ProgramConfigurationViewModel : PropertyChangedHandlerBase, INavigableTo
    {
        private Program _program;

        public Program Program
        {
            get => _program;
            private set => SetProperty(ref _program, value);
        }

        public Task OnNavigatedTo(INavigationParameters parameters)
        {
            Program = parameters?.GetValue<Program>(ProgramSelectorViewModel.ProgramKey) ?? Program;
            return Task.CompletedTask;
        }
    }
}
