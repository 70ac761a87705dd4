/*
 * Turns a view model instance into a view path and asks the view repository for the view at that
 * path. Mappings are held in a HashSet of view-model-type and page-type pairs, so adding an
 * identical pair twice keeps a single entry. A lookup matches the view model's exact runtime type,
 * takes the mapped page type's simple name, and reads the static field of that name on
 * DraladexViewPaths as the path string.
 */
using Component.Contracts;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.Utils;

namespace DRALADEX.Navigation.Services
{
	public class ResolveViewForViewModelService 
		: IResolveViewForViewModelService
	{
		private readonly IViewRepository _viewRepository;

		public HashSet<NavigationMapping<Type, Type>> Mappings { get; }

		public ResolveViewForViewModelService(IViewRepository viewRepository)
		{
			_viewRepository = viewRepository;
			Mappings = new HashSet<NavigationMapping<Type, Type>>();
		}

		public void AddMapping(NavigationMapping<Type, Type> navigationMapping)
		{
			Mappings.Add(navigationMapping);
		}

		/// <summary>
		/// A null sequence is treated as nothing to add.
		/// </summary>
		public void AddMappings(IEnumerable<NavigationMapping<Type, Type>>? mappings)
		{
			if (mappings == null)
			{
				return;
			}
			foreach (var navigationMapping in mappings)
			{
				AddMapping(navigationMapping);
			}
		}

		public Task<TView> CreateForViewModel<TView, TViewModel>(TViewModel viewModel)
		{
			var viewPath = GetViewPathFromViewModel(viewModel);

			return _viewRepository.Retrieve<TView>(viewPath);
		}

		public string GetViewPathFromViewModel(object viewModel)
		{
			if (viewModel == null)
			{
				throw new ArgumentNullException("ViewModelInstance is null");
			}

			var viewModelName = viewModel.GetType().FullName;
			// Because NavigationMapping is a struct, a failed match yields a default mapping whose
			// Page is null, which the check below turns into an error. A view model subclass does
			// not match a mapping registered for its base type.
			var viewType = Mappings
				.FirstOrDefault(x => x.ViewModel == viewModel.GetType())
				.Page;

			if (viewType == null)
			{
				throw new InvalidOperationException("ViewType not registered for " + viewModelName);
			}

			// The page type's simple Name must match a static field on DraladexViewPaths; a
			// missing field makes GetField return null and this line throw.
			var viewpath = typeof(DraladexViewPaths).GetField(viewType.Name).GetValue(null);

			return viewpath.ToString();
		}
	}
}
