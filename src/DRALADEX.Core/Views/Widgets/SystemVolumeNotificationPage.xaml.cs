using RENBEVIA.Foundation.Audio.Droid.Contracts;
using RENBEVIA.Foundation.Locator.Basic;

namespace DRALADEX.Core.Views.Widgets
{
    /// <summary>
    /// The notice 045's native activity indicator shows while the phone's volume is too low for
    /// the hearing aids' control tones: its texts and the phone's current volume.
    /// </summary>
    public partial class SystemVolumeNotificationPage
    {
        public SystemVolumeNotificationPage()
        {
            InitializeComponent();
        }

        public void SetSystemVolumeTitle(string title) => TitleLabel.Text = title;

        public void SetSystemVolumeMessage(string message) => MessageLabel.Text = message;

        public void SetSystemMinimumVolumeMessage(string message) => MinimumVolumeLabel.Text = message;

        public void SetSystemVolumeHeader(string header) => HeaderLabel.Text = header;

        /// <summary>
        /// Shows the phone's current volume as a share of its maximum.
        /// </summary>
        public void SetDeviceCurrentVolume()
        {
            var volumeManager = BasicLocator.CurrentBasic.Resolve<IDeviceVolumeManager>();
            var maximum = volumeManager.GetDeviceMaxVolume();
            VolumeBar.Progress = maximum > 0 ? (double)volumeManager.GetDeviceCurrentVolume() / maximum : 0;
        }
    }
}
