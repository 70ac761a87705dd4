/*
 * Whether open vent optimization is active, and how many channels it deactivated.
 */
namespace Component.DigitalAssistant.Wrapper.Model
{
    public class OpenVentOptimization
    {
        public bool OpenVentOptimizationActive { get; set; }

        public uint OpenVentOptimizationNumChannelsDeactivated { get; set; }
    }
}
