using SQLite;

namespace Component.Telecare.DailySatisfaction.Models
{
    /// <summary>
    /// The questionnaire and the latest rating, kept as one row; the questions are stored as JSON.
    /// </summary>
    public class DailySatisfaction
    {
        [PrimaryKey]
        public int Id { get; set; }

        public int InitialQuestionId { get; set; }

        public Rating Rating { get; set; }

        public DateTime? RatingDate { get; set; }

        public string QuestionsJson { get; set; }

        [Ignore]
        public List<DailySatisfactionQuestion> Questions { get; set; }
    }
}
