using Component.Contracts;
using Component.Telecare.Core.MAUI.Views;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Component.Telecare.Lessons.ViewModels;

namespace Component.Telecare.Lessons.MAUI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HearingLessonsPage : ContentPage
	{
		/// <summary>
		/// Code-behind only binds the view model; the lesson tabs, description, progress chart and
		/// lesson list are built by InitializeComponent.
		/// </summary>
		public HearingLessonsPage (HearingLessonsViewModel hearingLessonsViewModel)
		{
			// Must run first; named XAML elements stay null until InitializeComponent builds them.
			InitializeComponent ();
			BindingContext = hearingLessonsViewModel;
		}
	}
}
