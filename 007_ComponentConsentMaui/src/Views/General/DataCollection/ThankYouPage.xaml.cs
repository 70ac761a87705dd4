/*
 * Shows a page bound to the data collection view model and runs its close command, passing the
 * page, whenever the page disappears.
 */
using Component.Consent.ViewModels.DataCollection;
using System.Diagnostics.CodeAnalysis;

namespace Component.Consent.Maui.Views.General.DataCollection;

[ExcludeFromCodeCoverage]
public partial class ThankYouPage
{
    public ThankYouPage(DataCollectionViewModel viewModel)
    {
        BindingContext = viewModel;
        InitializeComponent();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        DataCollectionViewModel viewModel = BindingContext as DataCollectionViewModel;
        // Skipped when the binding context is missing or of another type.
        if (viewModel != null)
        {
            viewModel.CloseCommand.Execute(this);
        }
    }
}
