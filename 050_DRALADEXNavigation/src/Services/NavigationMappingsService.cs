/*
 * Registers view-model-to-page type mappings by passing them straight to the injected resolve
 * service, which stores them for later view lookup. Registration can happen at any time after
 * construction, but a mapping must be in place before its view model is resolved.
 */
using DRALADEX.Navigation.Utils;

namespace DRALADEX.Navigation.Services
{
	public class NavigationMappingsService : INavigationMappingsService
	{
		private readonly IResolveViewForViewModelService _resolveViewForViewModelService;

		public NavigationMappingsService(IResolveViewForViewModelService resolveViewForViewModelService)
		{
			_resolveViewForViewModelService = resolveViewForViewModelService;
			InitializeNavigationMappings();
		}

		private void InitializeNavigationMappings()
		{
		}

		public void RegisterMappings(IEnumerable<NavigationMapping<Type, Type>> mappingsToRegister)
		{
			_resolveViewForViewModelService.AddMappings(mappingsToRegister);
		}

		public void RegisterMapping(NavigationMapping<Type, Type> mappingToRegister)
		{
			_resolveViewForViewModelService.AddMapping(mappingToRegister);
		}
	}
}
