/*
 * Shows the NormeVan main menu, fetched from the view repository by route, inside
 * NormeVanContainer. Each appearance retrieves and sets up the menu before calling
 * base.OnAppearing, and disappearing cleans it up. The null check covers a page that disappears
 * before the first retrieval has finished.
 */
using System.Diagnostics.CodeAnalysis;
using Component.Contracts;
using Component.Wellbeing.NormeVan.MAUI.Views;
using DRALADEX.Core.ViewModels.NormeVan;
using DRALADEX.Core.Views;

namespace DRALADEX.Maui.Views.NormeVan
{
    [ExcludeFromCodeCoverage]
    public partial class NormeVanPage : AppBaseContentPage
    {
        private MainMenu _mainMenu;
        private readonly IViewRepository _viewRepository;

        public NormeVanPage(NormeVanViewModel normeVanViewModel, IViewRepository viewRepository)
        {
            BindingContext = normeVanViewModel;
            _viewRepository = viewRepository;
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            _mainMenu = await _viewRepository.Retrieve<MainMenu>("/wellbeing.normevan/maintabpage", null);
            await _mainMenu.Setup();
            NormeVanContainer.Content = _mainMenu;
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _mainMenu?.Cleanup();
        }
    }
}
