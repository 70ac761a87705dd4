/*
 * Registers the hearing-aid wrapper and the access component as singletons, so each interface
 * resolves to one shared instance from the root provider.
 */
using Component.CloudProMobile.BleHearingAidAccess.Contracts;
using Microsoft.Extensions.DependencyInjection;

namespace Component.CloudProMobile.BleHearingAidAccess
{
  public static class Startup
  {
    public static void ConfigureServices(IServiceCollection serviceCollection)
    {
      serviceCollection.AddSingleton<IBleHearingAid, BleHearingAid>();
      serviceCollection.AddSingleton<IBleHearingAidAccess, BleHearingAidAccess>();
    }
  }
}
