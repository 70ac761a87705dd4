/*
 * One command that navigates, through the app's navigation service, to the data debug page named
 * in the wellbeing component's navigation paths.
 */
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Wellbeing.Contracts;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.NormeVan
{
    /// <summary>
    /// Opens the wellbeing data component's menu of data pages.
    /// </summary>
    public class WellbeingDataDebugViewModel : PropertyChangedHandlerBase
    {
        public WellbeingDataDebugViewModel(INavigationService navigationService)
        {
            OpenDataDebugCommand = new AsyncCommand(_ => navigationService.NavigateAsync(NavigationPaths.DataDebugPage));
        }

        public IAsyncCommand OpenDataDebugCommand { get; }
    }
}
