using System;

namespace Component.AudioVideoCall.Services.RemoteFitting
{
    /// <summary>
    /// Remote fitting during a call: raises whether the fitting banner shows, and is told when the fitting ends.
    /// </summary>
    public interface IVideoRemoteFittingComponent
    {
        event EventHandler<bool> OnCxxConfirmationRequest;
        void RemoteFittingEnded();
    }
}
