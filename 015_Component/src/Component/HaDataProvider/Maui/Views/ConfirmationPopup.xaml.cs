using Microsoft.Maui.Controls.Xaml;
using System.Diagnostics.CodeAnalysis;
using Mopups.Pages;

namespace Component.HaDataProvider.Maui.Views;

/// <summary>
/// Represents a confirmation popup.
/// </summary>
[ExcludeFromCodeCoverage]
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ConfirmationPopup : PopupPage
{
    /// <summary>
    /// Initializes a new instance of <see cref="ConfirmationPopup"/>.
    /// </summary>
    public ConfirmationPopup()
    {
        InitializeComponent();
    }

    /// <inheritdoc />
    protected override bool OnBackgroundClicked()
    {
        // Runs the bound cancel command so tapping outside ends the popup like the cancel button;
        // the command is read from CancelButton, so it is only set once the binding context is
        // applied.
        CancelButton.Command.Execute(null);
        return base.OnBackgroundClicked();
    }

    /// <inheritdoc />
    protected override bool OnBackButtonPressed()
    {
        // Back press also runs the cancel command before the base handling decides whether the
        // popup closes.
        CancelButton.Command.Execute(null);
        return base.OnBackButtonPressed();
    }
}
