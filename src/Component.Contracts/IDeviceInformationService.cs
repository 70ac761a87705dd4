namespace Component.Contracts
{
    /// <summary>
    /// Size and density of the phone's main display.
    /// </summary>
    public interface IDeviceInformationService
    {
        double GetDeviceMainDisplayDensity();

        double GetDeviceHeight();

        double GetDeviceWidth();

        bool IsSmallDevice();
    }
}
