/*
 * Holds the shell type and a bool flag, each in a HearingSystemValue wrapper.
 */
using Component.DigitalAssistant.Wrapper.Adapter;

namespace Component.DigitalAssistant.Wrapper.Model
{
    public class DeviceType
    {
        public HearingSystemValue<string> HiShellType { get; set; }

        public HearingSystemValue<bool> IsSuperPowerHi { get; set; }
    }
}
