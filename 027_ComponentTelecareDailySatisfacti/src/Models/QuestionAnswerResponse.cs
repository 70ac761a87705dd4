namespace Component.Telecare.DailySatisfaction.Models
{
    /// <summary>
    /// The option chosen for one question.
    /// </summary>
    public class QuestionAnswerResponse
    {
        public int QuestionId { get; set; }

        public int OptionId { get; set; }
    }
}
