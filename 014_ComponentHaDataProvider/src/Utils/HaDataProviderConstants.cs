/*
 * Fixed targets for leaving the app: a custom-scheme deep link that opens the coach screen, and
 * the app's store pages on Android and iOS.
 */
namespace Component.HaDataProvider.Utils;
public static class HaDataProviderConstants
{
    public static readonly string HearingCoachDeepLink = "fenroren://open_coach?source=fenrorenremote";

    public static readonly string FenroRenAndroidAppUrl = "https://play.google.com/store/apps/details?id=com.hear.hearo&hl=en_IN&gl=US";
    public static readonly string FenroRenIosAppUrl = "https://apps.apple.com/us/app/the-official-hear-com-app/id1363063821";
}
