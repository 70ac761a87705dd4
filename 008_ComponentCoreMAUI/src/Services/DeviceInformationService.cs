/*
 * Reports the main display's size and density, and classifies a device as small.
 */
using Component.Contracts;
using Microsoft.Maui.Devices;
using System;

namespace Component.Core.MAUI.Services
{
  public class DeviceInformationService : IDeviceInformationService
  {
    private const int SmallWidthResolution = 768;
    private const int SmallHeightResolution = 1280;

    /// <summary>
    /// Called on every query, so each value reflects the display at that moment.
    /// </summary>
    private readonly Func<DisplayInfo> _getDisplayInfoFunc;

    public DeviceInformationService()
      : this(() => DeviceDisplay.MainDisplayInfo)
    {
    }

    public DeviceInformationService(Func<DisplayInfo> getDisplayInfoFunc) => _getDisplayInfoFunc = getDisplayInfoFunc;

    public double GetDeviceMainDisplayDensity() => _getDisplayInfoFunc().Density;

    public double GetDeviceHeight() => _getDisplayInfoFunc().Height;

    public double GetDeviceWidth() => _getDisplayInfoFunc().Width;

    public bool IsSmallDevice()
    {
      var displayHeight = GetDeviceHeight();
      var displayWidth = GetDeviceWidth();

      // Both limits must hold: 720 by 1280 is small, while 720 by 1920 is not.
      return displayWidth <= SmallWidthResolution && displayHeight <= SmallHeightResolution;
    }
  }
}
