/*
 * Builds the compiled XAML page and binds it to the rating answers view model passed into its
 * constructor.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Controls.Xaml;
using Component.Telecare.Lessons.ViewModels.Rating;

namespace Component.Telecare.Lessons.MAUI.Views.Rating;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class RatingAnswersPage : ContentPage
{
    public RatingAnswersPage(RatingAnswersViewModel ratingAnswersViewModel)
    {
        InitializeComponent();
        // XAML bindings on this page resolve against this view model.
        BindingContext = ratingAnswersViewModel;
    }
}
