/*
 * Code-behind for a content view whose layout is declared in its XAML.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.Onboarding.MAUI.Controls;

[ExcludeFromCodeCoverage]
public partial class CloseButton : Microsoft.Maui.Controls.ContentView
{
	public CloseButton()
	{
		InitializeComponent();
    }
}
