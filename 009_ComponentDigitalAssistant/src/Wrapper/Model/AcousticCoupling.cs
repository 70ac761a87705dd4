/*
 * Describes a hearing instrument's acoustic coupling as three free-text parts.
 */
namespace Component.DigitalAssistant.Wrapper.Model
{
    public class AcousticCoupling
    {
        public string EarHook { get; set; }

        public string EarMold { get; set; }

        public string Vent { get; set; }
    }
}
