using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.PairingSetup
{
    /// <summary>
    /// The end of every pairing path: continue opens the program setup, which leads to the home page.
    /// </summary>
    public class ConnectionSuccessViewModel : PropertyChangedHandlerBase
    {
        public ConnectionSuccessViewModel(INavigationService navigationService)
        {
            ContinueCommand = new AsyncCommand(_ => navigationService.NavigateAsync(DraladexViewPaths.ProgramSelectorPage));
        }

        public IAsyncCommand ContinueCommand { get; }
    }
}
