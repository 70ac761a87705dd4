namespace DRALADEX.Core.Services.SendLogs
{
    public interface ISendLogFeature
    {
        /// <summary>
        /// Turns sending logs on when the brand offers it.
        /// </summary>
        void Activate();
    }
}
