/*
 * Stores view-model-to-view type mappings, creates a view for a view model asynchronously, and
 * gives the view path for a view model.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DRALADEX.Navigation.Utils;

namespace DRALADEX.Navigation.Services;


public interface IResolveViewForViewModelService
{
        void AddMapping(NavigationMapping<Type, Type> navigationMapping);
        void AddMappings(IEnumerable<NavigationMapping<Type, Type>> mappings);

        /// <summary>
        /// Both type parameters are chosen by the caller; FormsPageCache asks for a Page for a
        /// PropertyChangedHandlerBase.
        /// </summary>
        Task<TView> CreateForViewModel<TView, TViewModel>(TViewModel viewModel);

        string GetViewPathFromViewModel(object viewModel);
}
