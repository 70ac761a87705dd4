/*
 * An immutable pairing of a view model with a page. With Type arguments it records which page type
 * belongs to a view model type.
 */
using DRALADEX.Navigation.Builder;

namespace DRALADEX.Navigation.Utils
{
	public struct NavigationMapping<TViewModel, TPage>
	{
		/// <summary>
		/// Chaining to this() zeroes the struct first so its auto-properties can be assigned here.
		/// </summary>
		public NavigationMapping(TViewModel viewModel, TPage page): this()
		{
			ViewModel = viewModel;
			Page = page;
		}

		public TViewModel ViewModel { get; private set; }
		public TPage Page { get; private set; }

		public static NavigationMapping<Type, Type> FromTypes(Type viewModelType, Type pageType)
		{
			return new NavigationMappingBuilder<Type, Type>()
				.WithViewModel(viewModelType)
				.WithPage(pageType)
				.Build();
		}
	}
}
