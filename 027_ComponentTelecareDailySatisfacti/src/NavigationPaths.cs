/*
 * Route strings for the training and questionnaire screens, both under the
 * telecare.dailysatisfaction prefix.
 */
namespace Component.Telecare.DailySatisfaction
{
    public static class NavigationPaths
    {
        public static string DailySatisfaction => "/telecare.dailysatisfaction/training";
        public static string DailySatisfactionQuestionnaire => "/telecare.dailysatisfaction/Questionnaire";
    }
}
