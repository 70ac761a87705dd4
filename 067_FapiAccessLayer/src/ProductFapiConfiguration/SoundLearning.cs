/*
 * Declares an empty SoundLearning class whose only member is an explicit parameterless
 * constructor.
 */
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class SoundLearning
    {
        public SoundLearning() : base()
        {
            // This Constructor is intentional!
        }
    }
}
