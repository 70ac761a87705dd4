/*
 * Public contract answering three feature questions asynchronously: independent adjustment, volume
 * control waves and streaming control waves.
 */
using System.Threading.Tasks;

namespace Component.RemoteControl.Contracts.Internals
{
    public interface IFeatureAvailabilityService
    {
        Task<bool> IsUserAllowedToAdjustIndependently();

        Task<bool> IsVolumeControlWavesAvailable();

        Task<bool> IsStreamingControlWavesAvailable();
    }
}
