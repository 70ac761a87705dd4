/*
 * Gives a directional hearing view model the same image and text lookup signatures as the
 * resources mapper, plus showing a tone status error with a message and recording a tracking event
 * as three strings.
 */
using System.Threading.Tasks;
using RENBEVIA.Foundation.Audio.Abstractions.Exception;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals
{
    internal interface IDirectionalHearingViewModelHelper
    {
        Task<string> GetImage(Slnf slnf);
        Task<string> GetImage(IntelliZoom intellizoom);
        string GetDisplayText(Slnf slnf);
        string GetDisplayText(IntelliZoom intellizoom);
        Task DisplayToneStatusErrorAsync(ToneStatusException toneStatusException, string message);
        void TrackEventData(string eventType, string eventName, string value);
    }
}
