namespace DRALADEX.Core.ViewModels.Utilities
{
    /// <summary>
    /// Opens the app's page in the phone's settings; the phone reports the return under the
    /// request code.
    /// </summary>
    public interface IPlatformUtility
    {
        void GotoPlatformSettings();

        int GoToSettingsIntentRequestCode { get; set; }
    }
}
