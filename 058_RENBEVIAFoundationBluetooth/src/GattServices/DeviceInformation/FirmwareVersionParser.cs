/*
 * Splits a version string at '/' into firmware and rule-set parts, e.g. "1.2.3/4.5" gives 1.2.3
 * and 4.5; without a slash the rule set is null.
 */
namespace RENBEVIA.Foundation.Bluetooth.GattServices.DeviceInformation;

internal static class FirmwareVersionParser
{
    public static Version GetFirmwareVersion(string versionString)
    {
        return new Version(versionString.Split('/')[0]);
    }

    public static Version? GetRuleSetVersion(string versionString)
    {
        var split = versionString.Split('/');
        if (split.Length >= 2)
        {
            return new Version(split[1]);
        }

        return null;
    }
}
