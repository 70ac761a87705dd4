using Component.AudioVideoCall.Services.Utilities;
using Component.Contracts;
using VideoCall.Ui.ViewModels;

namespace VideoCall.Ui.Views
{
    public partial class PushNotificationDebugPage
    {
        /// <summary>
        /// The view model is not registered in the app; the page builds it over the app's
        /// notification manager.
        /// </summary>
        public PushNotificationDebugPage(ILocalNotificationManager localNotificationManager, IUiThreadService uiThreadService)
        {
            BindingContext = new PushNotificationDebugViewModel(localNotificationManager, uiThreadService);
            InitializeComponent();
        }
    }
}
