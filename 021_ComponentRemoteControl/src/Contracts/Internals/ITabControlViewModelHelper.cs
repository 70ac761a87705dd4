/*
 * Groups async feature checks, one per tab type, together with the sound balance status query and
 * navigation to the program selection page.
 */
using System.Threading.Tasks;
using Component.Contracts.Models;

namespace Component.RemoteControl.Contracts.Internals;

internal interface ITabControlViewModelHelper
{
    Task<bool> IsDirectionalHearingSupported();
    Task<bool> IsTinnitusSupported();
    Task<bool> IsSoundBalanceSupported();
    Task<FeatureStatus> GetSoundBalanceFeatureStatus();
    Task<bool> IsStreamingSupported();
    Task<bool> IsCrosBiCrosSupported();
    Task NavigateToProgramSelectionPage();
}
