/*
 * Builds the page's XAML controls, then binds them to the supplied view model.
 */
using Microsoft.Maui.Controls;

using Component.Telecare.DailySatisfaction.ViewModels;

namespace Component.Telecare.DailySatisfaction.Maui.Views;

public partial class TrainingPage
{
    public TrainingPage(TrainingViewModel trainingViewModel)
    {
        InitializeComponent();

        // Controls created above inherit this context and resolve their bindings against it.
        this.BindingContext = trainingViewModel;
    }
}
