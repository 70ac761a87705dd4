/*
 * Code-behind for a compiled XAML page that binds its layout to the view model passed to its
 * constructor.
 */
using Component.Telecare.Lessons.ViewModels.Rating;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Telecare.Lessons.MAUI.Views.Rating;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class RatingSuccessPage : ContentPage
{
	public RatingSuccessPage(RatingSuccessViewModel ratingSuccessViewModel)
	{
		InitializeComponent();
		// Child elements that set no context of their own inherit this view model for their
		// bindings.
		BindingContext = ratingSuccessViewModel;
	}
}
