namespace DRALADEX.Maui.ApplicationLayer.MigrationEventArgs
{
    using Android.App;
    using Android.Content;

    /// <summary>
    /// Provides event arguments for Activity result.
    /// </summary>
    public class MigrationActivityResultEventArgs : EventArgs
    {  
        /// <summary>
        /// Gets the request code for which activity is requested
        /// </summary>
        public int RequestCode { get; private set; }

        /// <summary>
        /// Gets the result status of the requested settings activity result
        /// </summary>
        public Result ResultCode { get; private set; }

        /// <summary>
        /// Gets or sets the Intent data which contain request extra data
        /// </summary>
        public Intent IntentData { get; set; }

        /// <summary>
        /// Wraps an activity result so it can be raised as an event; IntentData may be null when
        /// the activity returned no data.
        /// </summary>
        public MigrationActivityResultEventArgs(int requestCode, Result resultCode, Intent intentData)
        {
            this.RequestCode = requestCode;
            this.ResultCode = resultCode;
            this.IntentData = intentData;
        }
    }
}
