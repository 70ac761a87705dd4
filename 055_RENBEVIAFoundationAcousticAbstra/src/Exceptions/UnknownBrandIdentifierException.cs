/*
 * Acoustic exception whose message names a brand that has no known brand identifier.
 */
namespace RENBEVIA.Foundation.Acoustic.Abstractions.Exceptions
{
    public class UnknownBrandIdentifierException : AcousticException
    {
        public UnknownBrandIdentifierException(string brand) : 
            base($"We do not have a Brand Id for Brand {brand}")
        {
        }
    }
}
