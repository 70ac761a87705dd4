using Component.Command;
using Component.Contracts.Commands;
using DRALADEX.Core.Services.Helpers;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.PairingSetup
{
    /// <summary>
    /// The end of every pairing path: continue opens the home page in the main drawer.
    /// </summary>
    public class ConnectionSuccessViewModel : PropertyChangedHandlerBase
    {
        public ConnectionSuccessViewModel(ISetHomepageHelperService setHomepageHelperService)
        {
            ContinueCommand = new AsyncCommand(_ => setHomepageHelperService.SetHomePage());
        }

        public IAsyncCommand ContinueCommand { get; }
    }
}
