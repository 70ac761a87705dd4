/*
 * Contract for getting the page for a view model, either bare or wrapped in a NavigationPage.
 */
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Navigation.Contracts;

public interface IFormsPageCache
{
    Task<Page> GetPageForViewModel(PropertyChangedHandlerBase viewModel);
    Task<Page> GetNavigationPageForViewModel(PropertyChangedHandlerBase viewModel);
}
