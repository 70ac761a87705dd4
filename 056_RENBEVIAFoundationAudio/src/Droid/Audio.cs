/*
 * Android entry point for the audio module. It first runs the general Android initialization and
 * the shared AudioBase registrations. It then registers the Android playback services: the
 * acoustic adapter that ToneService plays through, the sound play manager and the routing service.
 * Once the locator reports it is initialized, the configured output stream is handed to the sound
 * play manager.
 */
using System;
using Android.App;
using RENBEVIA.Foundation.Audio.Abstractions.Contracts;
using RENBEVIA.Foundation.Audio.Abstractions.Models;
using RENBEVIA.Foundation.Audio.Droid.Contracts;
using RENBEVIA.Foundation.Audio.Droid.Internal;
using RENBEVIA.Foundation.Audio.Droid.Internal.Contracts;
using RENBEVIA.Foundation.Locator.Basic;

namespace RENBEVIA.Foundation.Audio.Droid;

public static class Audio
{
    /// <summary>
    /// The activity argument is dropped; this overload only forwards to the overload below.
    /// </summary>
    [Obsolete("Use overload without activity parameter")]
    public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator locator, Activity activity, OutputStream outputStream = OutputStream.Media)
    {
        Init(serviceCollection, locator, outputStream);
    }

    public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator locator, OutputStream outputStream = OutputStream.Media)
    {
        RENBEVIA.Foundation.General.Droid.General.Init(serviceCollection, locator);
        AudioBase.Init(serviceCollection, locator);

        // CommandPlayer becomes the IAcousticAdapter implementation that ToneService passes
        // generated tone buffers to.
        serviceCollection.RegisterManySingleton<CommandPlayer>(new[] { typeof(IAcousticAdapter), typeof(CommandPlayer) });
        serviceCollection.RegisterSingleton<ISoundPlayManager, SoundPlayManager>();
        // SoundPlayManager is registered for ISoundPlayManager on both of these lines; the second
        // line also maps IDeviceVolumeManager to it.
        serviceCollection.RegisterManySingleton<SoundPlayManager>(new[] { typeof(ISoundPlayManager), typeof(IDeviceVolumeManager) });
        serviceCollection.RegisterSingleton<IAudioTrackGenerator, AudioTrackGenerator>();
        serviceCollection.RegisterSingleton<ITonePlayingParameters, TonePlayingParameters>();
        serviceCollection.RegisterSingleton<IRoutingService, RoutingService>();

        locator.RegisterOnLocatorIsInitialized(OnLocatorIsInitialized);

        // The handler captures outputStream and deregisters itself, so the stream is applied once,
        // only after the manager can be resolved.
        void OnLocatorIsInitialized(IBasicLocator basicLocator)
        {
            basicLocator.DeregisterFromLocatorIsInitialized(OnLocatorIsInitialized);
            SetConfiguredOutputStream(basicLocator, outputStream);
        }
    }

    private static void SetConfiguredOutputStream(IBasicLocator locator, OutputStream outputStream)
    {
        locator.Resolve<ISoundPlayManager>().SetDeviceStream(outputStream);
    }
}
