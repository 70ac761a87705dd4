namespace RENBEVIA.Foundation.Acoustic.Abstractions.Models
{
    /// <summary>
    /// Test frequencies selected through SetFrequencyAsync during a hearing-loss assessment.
    /// </summary>
    public enum HlaaFrequency
    {
        Frequency1,
        Frequency2,
        Frequency3,
        Frequency4,

        // Other names the callers use for the values above.
        Hz500 = Frequency1,
        Hz1000 = Frequency2,
        Hz2000 = Frequency3
    }
}
