/*
 * Constructor loads this view's XAML-declared layout; coverage tools skip the class.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.Onboarding.MAUI.Controls;

[ExcludeFromCodeCoverage]
public partial class PageIndicator : Microsoft.Maui.Controls.ContentView
{
    public PageIndicator()
    {
        InitializeComponent();
    }
}
