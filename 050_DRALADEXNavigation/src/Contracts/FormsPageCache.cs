/*
 * Keeps one page per view-model runtime type. The first request creates the page through the
 * resolve service and stores it. Later requests for the same type get that same page instance
 * back, with its binding context switched to the view model passed in.
 * GetNavigationPageForViewModel wraps the cached page in a new NavigationPage on every call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using DRALADEX.Navigation.MVVM;
using DRALADEX.Navigation.Services;

namespace DRALADEX.Navigation.Contracts;

public class FormsPageCache : IFormsPageCache
{
    private readonly IResolveViewForViewModelService _resolveViewForViewModelService;
    private readonly IDictionary<Type, Page> _reusablePages = new Dictionary<Type, Page>();

    public FormsPageCache(IResolveViewForViewModelService resolveViewForViewModelService)
    {
        _resolveViewForViewModelService = resolveViewForViewModelService;
    }

    public async Task<Page> GetPageForViewModel(PropertyChangedHandlerBase viewModel)
    {
        // A cached page is rebound to the view model passed in.
        if (!_reusablePages.TryGetValue(viewModel.GetType(), out var page))
        {
            page = await _resolveViewForViewModelService.CreateForViewModel<Page, PropertyChangedHandlerBase>(viewModel);
            // The key is the runtime type, so a derived view-model class gets its own entry. A
            // null view model fails at GetType before anything is stored.
            _reusablePages.Add(viewModel.GetType(), page);
        }
        page.BindingContext = viewModel;

        return page;
    }

    public async Task<Page> GetNavigationPageForViewModel(PropertyChangedHandlerBase viewModel)
    {
        var page = await GetPageForViewModel(viewModel);
        return new NavigationPage(page);
    }
}
