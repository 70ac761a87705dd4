using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Networking;

namespace Component.HearingAidConnection.Abstractions.Dependencies
{
    /// <summary>
    /// Registers the phone's MAUI Essentials that the components and the app take in their constructors or resolve.
    /// </summary>
    public static class EssentialsExtensions
    {
        public static MauiAppBuilder UseMauiEssentials(this MauiAppBuilder builder)
        {
            builder.Services.AddSingleton(_ => DeviceInfo.Current);
            builder.Services.AddSingleton(_ => Connectivity.Current);
            builder.Services.AddSingleton(_ => VersionTracking.Default);
            builder.Services.AddSingleton(_ => Launcher.Default);
            builder.Services.AddSingleton(_ => Browser.Default);
            builder.Services.AddSingleton(_ => Email.Default);
            return builder;
        }
    }
}
