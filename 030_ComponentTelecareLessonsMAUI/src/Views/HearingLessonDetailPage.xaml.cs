/*
 * Displays hearing lesson details from a view model passed into the constructor.
 */
using Component.Telecare.Lessons.ViewModels;

namespace Component.Telecare.Lessons.MAUI.Views
{
    public partial class HearingLessonDetailPage : ContentPage
    {
        public HearingLessonDetailPage(HearingLessonDetailsViewModel hearingLessonDetailsViewModel)
        {
            InitializeComponent();
            // The XAML bindings created by InitializeComponent resolve against this view model.
            this.BindingContext = hearingLessonDetailsViewModel;
        }
    }
}
