namespace Component.Telecare.DailySatisfaction.Models
{
    /// <summary>
    /// The day's satisfaction from one (worst) to five (best); None when not rated.
    /// </summary>
    public enum Rating
    {
        None,
        One,
        Two,
        Three,
        Four,
        Five
    }
}
