/*
 * Builds Android local media whose camera renders into a CameraPreview scaled to fit, capturing at
 * 640x480 and 30 fps. The preview is created before Initialize, which builds the sources, so
 * CreateVideoSource can hand it to the CameraSource. The base view sink is left null because the
 * preview itself serves as the local view.
 */
using Android.Content;
using Android.Views;
using FM.LiveSwitch;
using FM.LiveSwitch.Android;
using System.Diagnostics.CodeAnalysis;

namespace Component.AudioVideoCall.Droid.LiveSwitch
{
    [ExcludeFromCodeCoverage]
    internal class LiveSwitchLocalMedia : LocalMedia<View>
	{        
        private readonly VideoConfig videoConfig = new VideoConfig(640, 480, 30.0);
		private readonly CameraPreview _viewSink;

        public View View
		{
			get
			{
				return _viewSink.View;
			}
		}

		public LiveSwitchLocalMedia(Context context, bool enableSoftwareH264, bool disableAudio, bool disableVideo, 
				bool enableSimulcast, LiveSwitchAecContext aecContext)
			: base(context, enableSoftwareH264, disableAudio, disableVideo, aecContext)
		{
			this.context = context;
			_viewSink = new CameraPreview(context, LayoutScale.Contain);
            // The simulcast flag is inverted, so passing true leaves simulcast on.
            VideoSimulcastDisabled = !enableSimulcast;
			Initialize();
		}

		protected override ViewSink<View> CreateViewSink()
		{
			return null;
		}

		protected override VideoSource CreateVideoSource()
		{
            return new CameraSource(_viewSink, videoConfig);
        }
}                        
}
