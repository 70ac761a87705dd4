namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    /// <summary>
    /// Marks a feature extension that IHearingSystem.GetExtension hands out.
    /// </summary>
    public interface IExtension
    {
    }
}
