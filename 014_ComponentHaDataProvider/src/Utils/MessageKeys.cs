/*
 * Localization keys, looked up through the localization service, for banner errors and the texts
 * about wearing-time sharing.
 */
namespace Component.HaDataProvider.Utils;

public static class MessageKeys
{
    /// <summary>
    /// ErrorService uses the first three keys for its InternetOff, BluetoothOff and
    /// ConsentSyncFailed messages; the rest cover the sharing on, off and thank-you texts.
    /// </summary>
    public static readonly string InternetOff = "Ha_Data_Provider_Error_Banner_Internet_Error_Text";
    public static readonly string BluetoothOff = "Ha_Data_Provider_Error_Banner_Bluetooth_Error_Text";
    public static readonly string ConsentSyncFailed = "Ha_Data_Provider_Share_Consent_Failed";
    public static readonly string ShareWearingTimeInfoOn = "Ha_Data_Provider_Share_Wearing_Time_Info_On";
    public static readonly string ShareWearingTimeInfoOff = "Ha_Data_Provider_Share_Wearing_Time_Info_Off";
    public static readonly string ShareWearingTimeOffMessage = "Ha_Data_Provider_Data_Sharing_Off_Message";
    public static readonly string ShareWearingTimeThankYouMessage = "Ha_Data_Provider_Data_Sharing_Thank_You_Message";
}
