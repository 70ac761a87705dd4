/*
 * Declares an empty configuration class with no fields, methods or nested types.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class FourBandEqualizer
    {
    }
}
