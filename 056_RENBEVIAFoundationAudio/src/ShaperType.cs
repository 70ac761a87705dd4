/*
 * Lists the modulation shaping choices: none, cosine or low-pass.
 */
namespace RENBEVIA.Foundation.Audio
{
    internal enum ShaperType
    {
        None,
        Cosine,
        LowPass
    }
}
