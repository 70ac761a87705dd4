/*
 * Navigation routes for the wearing-time consent page, a confirmation popup and the data sync
 * page.
 */
namespace Component.HaDataProvider.Utils;

public static class NavigationConstants
{
    public static readonly string FenroRenWearingTimeConsentPage = "/HaDataProvider/FenroRen/WearingTimeConsent";
    public static readonly string FenroRenWearingTimeConfirmationPopup = "/ConfirmationPopup";
    public static readonly string DataSyncPage = "/HaDataProvider/FenroRen/WearingTimeDataSync";
}
