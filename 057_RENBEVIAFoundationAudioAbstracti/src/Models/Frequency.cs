/*
 * Lists selectable tone frequencies; NotDefined is -1 and the named members are 0 through 15.
 */
namespace RENBEVIA.Foundation.Audio.Abstractions.Models
{
    public enum Frequency
    {
        NotDefined = -1,
        /// <summary>
        /// Hz3840 is 0 and Hz23040 is 15, so casting to int gives an index, not hertz.
        /// </summary>
        Hz3840,
        Hz5120,
        Hz6400,
        Hz7680,
        Hz8960,
        Hz10240,
        Hz11520,
        Hz12800,
        Hz14080,
        Hz15360,
        Hz16640,
        Hz17920,
        Hz19200,
        Hz20480,
        Hz21760,
        Hz23040
    }
}
