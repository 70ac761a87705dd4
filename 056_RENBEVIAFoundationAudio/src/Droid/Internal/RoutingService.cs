/*
 * Switches the Android audio mode to match a routing choice and reports success as a boolean,
 * logging the resulting mode and speakerphone state.
 */
using RENBEVIA.Foundation.Audio.Abstractions.Contracts;
using RENBEVIA.Foundation.Audio.Abstractions.Models;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.Audio.Droid.Internal
{
    internal class RoutingService : IRoutingService
    {
        private readonly global::Android.Media.AudioManager _audioManager;

        public RoutingService()
        {
            _audioManager = (global::Android.Media.AudioManager)global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.AudioService);
        }

        public bool SetRouting(Routing routing)
        {
            try
            {
                // NormalRouting only resets the mode and leaves the speakerphone as it was, while
                // WiFiHeadset turns the speakerphone on before entering communication mode. Any
                // other value changes nothing but still returns true.
                switch (routing)
                {
                    case Routing.NormalRouting:
                        _audioManager.Mode = global::Android.Media.Mode.Normal;
                        break;
                    case Routing.WiFiHeadset:
                        _audioManager.SpeakerphoneOn = true;
                        _audioManager.Mode = global::Android.Media.Mode.InCommunication;
                        break;
                }

                Log.Message($"Routing is set to {routing} - Mode: {_audioManager.Mode} - Speaker on: {_audioManager.SpeakerphoneOn}");

                return true;
            }
            catch (Exception e)
            {
                // Any exception from the audio manager is logged and turned into false.
                Log.Exception(e);
                return false;
            }
        }
    }
}
