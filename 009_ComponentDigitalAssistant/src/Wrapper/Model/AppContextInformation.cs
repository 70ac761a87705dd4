/*
 * App and phone facts: platform, model, OS and app versions, and an optional airplane-mode flag.
 */
namespace Component.DigitalAssistant.Wrapper.Model
{
    public class AppContextInformation
    {
        public bool? AirplaneModeActive { get; set; }

        public string MobileDevicePlatform { get; set; }

        public string AppVersion { get; set; }

        public string MobileDeviceModel { get; set; }

        public string MobileDeviceOSVersion { get; set; }
    }
}
