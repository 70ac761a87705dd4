using Component.AudioVideoCall.Core;
using Component.AudioVideoCall.Services.Ble;
using Component.AudioVideoCall.Services.RemoteFitting;
using Component.AudioVideoCall.Services.VideoCall;
using Component.CloudProMobile.CloudProgrammer.Contracts;
using DRALADEX.Core.Services.VideoCall;
using DRALADEX.Core.Services.Voip;
using Microsoft.Extensions.DependencyInjection;

namespace Component.AudioVideoCall.Maui
{
    public static class Startup
    {
        /// <summary>
        /// The call screen's host services: the call timing, the LiveSwitch call and the incoming call a push prepares, the aids' state and tracking, and the remote
        /// fitting that runs during a call (the app's one remote-fitting service).
        /// </summary>
        public static void ConfigureServices(IServiceCollection services)
        {
            services.AddSingleton<IVideoCallConfigurationService, VideoCallConfigurationService>();
            services.AddSingleton<LiveSwitchVideoCallStrategy>();
            services.AddSingleton<IVideoCallContext, VideoCallContext>();
            services.AddSingleton<IAVCallService, AVCallService>();
            services.AddSingleton<IVideoCallBleService, VideoCallBleService>();
            services.AddSingleton<IVideoCallDataTrackingService, VideoCallDataTrackingService>();
            services.AddSingleton<IVideoRemoteFittingComponent>(sp => (IVideoRemoteFittingComponent)sp.GetRequiredService<IRemoteFittingService>());
        }
    }
}
