/*
 * Adds two helpers to the LiveSwitch Android layout manager over a container: hiding or showing
 * the local camera view on video mute, and setting the layout alignment to Center.
 */
using Android.Views;
using FM.LiveSwitch;
using FM.LiveSwitch.Android;
using System.Diagnostics.CodeAnalysis;

namespace Component.AudioVideoCall.Droid.LiveSwitch
{
    [ExcludeFromCodeCoverage]
    internal class LiveSwitchLayoutManager : LayoutManager
	{
		public LiveSwitchLayoutManager(ViewGroup container)
			: base(container)
		{
		}
		public void ToggleVideoMute(View localCameraView, bool videoMuted)
		{
            if (localCameraView != null)
            {
                // Invisible, unlike Gone, keeps the view's space in the layout.
                localCameraView.Visibility = videoMuted ? ViewStates.Invisible : ViewStates.Visible;
            }
		}

        public void LeftAlignLocalMedia()
        {
            Alignment = LayoutAlignment.Center;
        }
    }
}
