/*
 * Popup page whose content binds to the injected ActivityLoaderDialogViewModel.
 */
using Component.Telecare.Core.ViewModels;

using Mopups.Pages;

using System.Diagnostics.CodeAnalysis;


namespace Component.Telecare.Core.MAUI.Views
{
    [ExcludeFromCodeCoverage]
    public partial class ActivityLoaderDialog : PopupPage
    {
        public ActivityLoaderDialog(ActivityLoaderDialogViewModel activityLoaderDialogViewModel)
        {
            InitializeComponent();
            BindingContext = activityLoaderDialogViewModel;
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the hardware back press, so the user cannot dismiss the
            // loader with it.
            return true;
        }
    }
}
