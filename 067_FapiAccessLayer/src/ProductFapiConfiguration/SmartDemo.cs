/*
 * Declares an empty SmartDemo class whose only member is a parameterless constructor.
 */
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class SmartDemo
    {
        public SmartDemo() : base()
        {
            // This Constructor is intentional!
        }
    }
}
