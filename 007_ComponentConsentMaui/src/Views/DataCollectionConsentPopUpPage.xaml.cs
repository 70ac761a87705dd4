/*
 * Code-behind for a Mopups popup page; its constructor only loads the XAML layout.
 */
using System.Diagnostics.CodeAnalysis;
using Mopups.Pages;

namespace Component.Consent.Maui.Views;

[ExcludeFromCodeCoverage]
public partial class DataCollectionConsentPopUpPage : PopupPage
{
    public DataCollectionConsentPopUpPage()
    {
        InitializeComponent();
    }
}
