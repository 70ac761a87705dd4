/*
 * Groups the helper calls for the modes banner: opening the mode list, tracking a selection,
 * listing favorite-mode candidates, showing a streaming dialog with a given message, and testing a
 * setting for favorite status.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.RemoteControl.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals;

internal interface IModesBannerViewModelHelper
{
    Task NavigateToMyModeList();
    void TrackMyModeSelection();
    IList<MyModeModel> GetCandidatesOfFavoriteModes();
    Task ShowStreamingOngoingDialog(string message);
    bool IsFavoriteMode(TemporaryHearingInstrumentSetting mode);
}
