/*
 * Contract with one asynchronous method, LaunchFenroRenOfficialAsync, that starts an app launch.
 */
namespace Component.HaDataProvider.Utils;

public interface IApplicationLaunchHelper
{
    Task LaunchFenroRenOfficialAsync();
}
