/*
 * Fluent builder for a NavigationMapping: WithViewModel and WithPage store their argument and
 * return the same builder for chaining, and Build passes both stored values to a new mapping.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Navigation.MVVM;
using DRALADEX.Navigation.Utils;

namespace DRALADEX.Navigation.Builder;

public class NavigationMappingBuilder<TViewModel,TPage>
{
    private TViewModel _viewModel;
    private TPage _page;

    public NavigationMappingBuilder<TViewModel, TPage> WithViewModel(TViewModel viewModel)
    {
        _viewModel = viewModel;
        return this;
    }
        
    public NavigationMappingBuilder<TViewModel, TPage> WithPage(TPage page)
    {
        _page = page;
        return this;
    }

    /// <summary>
    /// A part never set reaches the mapping as its type's default value, and each call builds a new
    /// mapping from whatever is stored at that moment.
    /// </summary>
    public NavigationMapping<TViewModel,TPage> Build()
    {
        return new NavigationMapping<TViewModel, TPage>(_viewModel,_page);
    }
}
