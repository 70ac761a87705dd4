namespace Component.Telecare.DailySatisfaction.Models
{
    /// <summary>
    /// One question and its answer options; an option may lead to a follow-up question.
    /// </summary>
    public class DailySatisfactionQuestion
    {
        public int QuestionId { get; set; }

        public string QuestionTitle { get; set; }

        public List<DailySatisfactionOption> Options { get; set; } = new();
    }
}
