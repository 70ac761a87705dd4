/*
 * Opens the hearing coach app through its deep link when the launcher reports that the link can be
 * opened. Otherwise it opens the store address for iOS, or another address for every other
 * platform.
 */
using Component.HaDataProvider.Utils;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;

namespace Component.HaDataProvider.Maui.Utils;

public class ApplicationLaunchHelper(ILauncher launcher, IPlatformApplicationLaunchHelper platformApplicationLaunchHelper, IDeviceInfo deviceInfo) : IApplicationLaunchHelper
{
    public async Task LaunchFenroRenOfficialAsync()
    {
        var appUri = new Uri(HaDataProviderConstants.HearingCoachDeepLink);
        if (await launcher.CanOpenAsync(appUri))
        {
            // The app is already installed.
            await platformApplicationLaunchHelper.OpenAsync(appUri);
        }
        else
        {
            // Any platform other than iOS, including Windows or Mac Catalyst, gets the Android
            // address.
            await (deviceInfo.Platform == DevicePlatform.iOS
                    ? platformApplicationLaunchHelper.OpenAsync(new Uri(HaDataProviderConstants.FenroRenIosAppUrl))
                    : platformApplicationLaunchHelper.OpenAsync(new Uri(HaDataProviderConstants.FenroRenAndroidAppUrl)));
        }
    }
}
