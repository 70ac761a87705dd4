/*
 * Shows a MAUI page bound to the injected DataCollectionViewModel, and runs that view model's
 * close command, passing the page itself, whenever the page disappears.
 */
using System.Diagnostics.CodeAnalysis;
using Component.Consent.ViewModels.DataCollection;

namespace Component.Consent.Maui.Views.General.DataCollection;

[ExcludeFromCodeCoverage]
public partial class NoProblemPage
{
    public NoProblemPage(DataCollectionViewModel viewModel)
    {
        BindingContext = viewModel;
        InitializeComponent();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // The type check skips closing if the binding context was cleared or replaced by another
        // type.
        if (BindingContext is DataCollectionViewModel viewModel)
        {
            viewModel.CloseCommand.Execute(this);
        }
    }
}
