/*
 * Band spacing choices: Hz512 is 0 through Hz2048 as 3, NotDefined -1.
 */
namespace RENBEVIA.Foundation.Audio.Abstractions.Models
{
    public enum FrequencyBandSpace
    {
        NotDefined = -1,
        Hz512,
        Hz1024,
        Hz1536,
        Hz2048,
    }
}
