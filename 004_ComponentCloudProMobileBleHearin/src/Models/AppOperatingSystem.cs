/*
 * Enumerates the two app platforms, Android and iOS.
 */
namespace Component.CloudProMobile.BleHearingAidAccess.Models
{
  public enum AppOperatingSystem
  {
    Android,
    iOS
  }
}
