/*
 * Creates a popup page whose layout and content are defined entirely in its XAML.
 */
using Component.Contracts;
using Mopups.Pages;
using System.Diagnostics.CodeAnalysis;

namespace Component.Consent.Maui.Views.Components;

[ExcludeFromCodeCoverage]
public partial class LoaderPopupPage : PopupPage
{
    public LoaderPopupPage()
    {
        InitializeComponent();
    }
}
