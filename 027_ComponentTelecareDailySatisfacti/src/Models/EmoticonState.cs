namespace Component.Telecare.DailySatisfaction.Models
{
    /// <summary>
    /// The five emoticons of the rating row, from the worst to the best day.
    /// </summary>
    public enum EmoticonState
    {
        Unsatisfied,
        Unhappy,
        Neutral,
        Happy,
        Satisfied
    }
}
