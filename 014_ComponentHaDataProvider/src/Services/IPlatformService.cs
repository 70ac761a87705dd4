/*
 * Contract for asking whether the app is running on Android.
 */
namespace Component.HaDataProvider.Services;

public interface IPlatformService
{
    bool IsAndroid();
}
