namespace Component.Telecare.DailySatisfaction.Models
{
    /// <summary>
    /// The rating posted to the backend, with the questionnaire answers that led to it.
    /// </summary>
    public class SatisfactionResponse
    {
        public Rating SatisfactionRating { get; set; }

        public bool IsDaEnabled { get; set; }

        public List<QuestionAnswerResponse> QuestionAnswerResponses { get; set; }
    }
}
