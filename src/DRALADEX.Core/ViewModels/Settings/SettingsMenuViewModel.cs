using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.Settings
{
    /// <summary>
    /// A settings menu: each entry opens the page registered under the view path it passes.
    /// </summary>
    public abstract class SettingsMenuViewModel : PropertyChangedHandlerBase
    {
        protected SettingsMenuViewModel(INavigationService navigationService)
        {
            NavigateCommand = new AsyncCommand<string>(path => navigationService.NavigateAsync(path));
        }

        public IAsyncCommand<string> NavigateCommand { get; }
    }
}
