/*
 * Page that binds its supplied view model as the binding context before loading its XAML.
 */
using DRALADEX.Core.DebugPages.ViewModels;
namespace DRALADEX.Core.DebugPages.Views;

public partial class FakeHearingAidsPage : ContentPage
{
	public FakeHearingAidsPage(FakeHearingAidsViewModel fakeHearingAidsViewModel)
	{
		BindingContext = fakeHearingAidsViewModel;
		InitializeComponent();
	}
}
