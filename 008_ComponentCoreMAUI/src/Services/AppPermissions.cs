/*
 * Makes sure the app holds the location-when-in-use permission and reports whether it was granted.
 */
using Microsoft.Maui.ApplicationModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Component.Core.MAUI.Services
{
  public class AppPermissions : Component.Contracts.IAppPermissions
  {
    [ExcludeFromCodeCoverage(Justification = "Permissions require abstraction")]
    public async Task<bool> EnsureBluetoothPermissionAsync()
    {
      var status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();

      // The user is asked only when the permission is not yet granted, and the result is true only
      // if the final status is Granted.
      if (status != PermissionStatus.Granted)
      {
        status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
      }

      return status == PermissionStatus.Granted;
    }
  }
}
