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
        Frequency4
    }
}
