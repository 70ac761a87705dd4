using System;
using System.Threading.Tasks;
using Component.AudioVideoCall.Core.Models;

namespace Component.AudioVideoCall.Services.VideoCall
{
    /// <summary>
    /// The app's texts and dialog box, and the caller's details, as the call screens use them.
    /// </summary>
    public interface IVideoCallAdapter
    {
        string GetLocalizedString(string key, params string[] args);
        void ShowDialogBox(string title, string message, string okButtonText, string cancelButtonText, Action okAction);
        void CloseDialogBox();
        bool IsDialogBoxShown();
        Task<HcpDetails> GetHcpDetailsAsync();
    }
}
