namespace Component.Telecare.DailySatisfaction.Models
{
    /// <summary>
    /// The rating the questionnaire ended with.
    /// </summary>
    public class DailySatisfactionRatingNavigationArgs
    {
        public DailySatisfactionRatingNavigationArgs(Rating rating)
        {
            Rating = rating;
        }

        public Rating Rating { get; }
    }
}
