/*
 * A MAUI page that builds its XAML layout, then binds it to the questionnaire view model it is
 * given.
 */
using Component.Telecare.DailySatisfaction.ViewModels;

namespace Component.Telecare.DailySatisfaction.Maui.Views;

public partial class DailySatisfactionQuestionnaire : ContentPage
{
    public DailySatisfactionQuestionnaire(DailySatisfactionQuestionnaireViewModel questionnaireViewModel)
    {
        InitializeComponent();

        // This is set after InitializeComponent, so the bindings of the controls it creates
        // resolve against this view model.
        BindingContext = questionnaireViewModel;
    }
}
