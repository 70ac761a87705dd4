/*
 * Contract for opening a URI asynchronously on the platform.
 */
namespace Component.HaDataProvider.Utils;
public interface IPlatformApplicationLaunchHelper
{
    Task OpenAsync(Uri uri);
}
