/*
 * Code-behind of the video call debug page; building it only loads its markup.
 */
namespace VideoCall.Ui.Views
{
    public partial class VideoCallDebugPage
    {
        public VideoCallDebugPage()
        {
            InitializeComponent();
        }
    }
}
