namespace DRALADEX.Core.Services.Utilities
{
    /// <summary>
    /// The app's file service; the platform bootstrapper only registers it.
    /// </summary>
    public class FileService
    {
    }
}
