namespace DRALADEX.Maui.ForegroundService
{
    using Android.Content;
    using Android.OS;

    /// <summary>
    ///     An Android connection for the DRALADEX Foreground Service.
    /// </summary>
    public class DraladexForegroundServiceConnection : Java.Lang.Object, IServiceConnection
    {
        /// <summary>
        ///     Whether the foreground binder has been established with the service.
        /// </summary>
        public bool IsConnected => this.ForegroundBinder != null;

        /// <summary>
        ///     The foreground binder to get the service.
        /// </summary>
        public ForegroundBinder ForegroundBinder { get; private set; }

        public DraladexForegroundServiceConnection()
            : base()
        {
            ForegroundBinder = null;
        }

        /// <summary>
        ///     Called when the connection is established.
        /// </summary>
        /// <param name="name">
        ///     The name of the service that was connected.
        /// </param>
        /// <param name="service">
        ///     The <see cref="IBinder"/> object that provides access to the service.
        /// </param>
        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            // A binder of any other type, including one from another process, leaves this null.
            this.ForegroundBinder = service as ForegroundBinder;
        }

        /// <summary>
        ///     Called when the connection is lost.
        /// </summary>
        /// <param name="name">
        ///     The name of the service that was disconnected.
        /// </param>
        public void OnServiceDisconnected(ComponentName name)
        {
            this.ForegroundBinder = null;
        }
    }
}
