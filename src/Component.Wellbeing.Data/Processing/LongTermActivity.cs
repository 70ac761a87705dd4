namespace Component.Wellbeing.Data.Processing;

/// <summary>
/// Time in each mobility class, steps and wearing time over the whole logging period.
/// </summary>
public class LongTermActivity
{
    public TimeSpan Motionless { get; set; }
    public TimeSpan Relaxing { get; set; }
    public TimeSpan LessActive { get; set; }
    public TimeSpan MoreActive { get; set; }
    public TimeSpan Sports { get; set; }
    public TimeSpan StrenuousSports { get; set; }
    public uint Steps { get; set; }
    public TimeSpan WearingTime { get; set; }

    /// <summary>
    /// What this holds beyond <paramref name="other"/>, never below zero.
    /// </summary>
    public LongTermActivity Minus(LongTermActivity other)
    {
        static TimeSpan Rest(TimeSpan a, TimeSpan b) => a > b ? a - b : TimeSpan.Zero;
        return new LongTermActivity
        {
            Motionless = Rest(Motionless, other.Motionless),
            Relaxing = Rest(Relaxing, other.Relaxing),
            LessActive = Rest(LessActive, other.LessActive),
            MoreActive = Rest(MoreActive, other.MoreActive),
            Sports = Rest(Sports, other.Sports),
            StrenuousSports = Rest(StrenuousSports, other.StrenuousSports),
            Steps = Steps > other.Steps ? Steps - other.Steps : 0,
            WearingTime = Rest(WearingTime, other.WearingTime)
        };
    }
}

/// <summary>
/// The activity the aids logged that no read-out fit packet holds.
/// </summary>
public class MissingLongTermActivity
{
    public LongTermActivity MissedActivity { get; set; }
}
