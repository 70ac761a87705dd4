/*
 * Holds each side's streaming state in that side's StreamingEntity and raises events when parts of
 * it change. That state is the volume slider, its maximal position, the current source and the
 * paired accessories, which are a phone clip flag and a count of TV boxes. Every write in the
 * class goes through the overridden UpdateAsync(object), which compares the incoming volume with
 * the stored one before writing and raises VolumeChanged afterwards. Source and device changes
 * raise their own events once their write has finished, and per-program support is not answered
 * here.
 */
namespace Component.HearingAidSimulation.Persistency.Repositories;
using System;
using Abstraction;
using Abstraction.Entities;
using Abstraction.Repositories;
using Abstraction.Repositories.ExtensionRepositories;
using Entities;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Abstraction.Persistency;

internal class StreamingRepository : Repository<StreamingEntity>, IStreamingRepository
{
    /// <summary>
    /// Only SetAvailableDevices raises this event; EnableStreamingDeviceAsync and
    /// DisableStreamingDeviceAsync do not.
    /// </summary>
    public event EventHandler<SideEventArgs>? DeviceAvailabilityChanged;
    public event EventHandler<SideEventArgs>? VolumeChanged;
    public event EventHandler<SideEventArgs>? StreamingSourceChanged;
    public StreamingRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    public Task<bool> IsSupportedAsync(Side side, ProgramId programId)
    {
        throw new NotSupportedException();
    }

    public async Task<IStreamingVolume> GetValue(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return new UniversalVolume(entity.SliderValue, entity.Percentage);
    }

    public async Task UpdateAsync(Side side, IStreamingVolume value)
    {
        var entity = await QueryEntityAsync(side);
        entity.SliderValue = value.SliderValue;
        await UpdateAsync(entity);
    }

    public override async Task UpdateAsync(object value)
    {
        var raiseVolumeChanged = false;
        // The comparison query runs only when VolumeChanged has a subscriber, which saves a read
        // on each write; values that are not a StreamingEntity go straight to the base write.
        if (value is StreamingEntity spatialSoundEntity)
        {
            if (VolumeChanged != null)
            {
                // The stored row is read before base.UpdateAsync, so the comparison is against
                // what was stored before this update.
                var entity = await QueryEntityAsync(spatialSoundEntity.Side);
                if (entity.SliderValue != spatialSoundEntity.SliderValue ||
                    entity.Percentage != spatialSoundEntity.Percentage)
                {
                    // Raised after the write, so a handler that reads the volume back sees
                    // the new value.
                    raiseVolumeChanged = true;
                }
            }
        }
        await base.UpdateAsync(value);
        if (raiseVolumeChanged && value is StreamingEntity changedEntity)
        {
            VolumeChanged?.Invoke(this, new SideEventArgs(changedEntity.Side));
        }
    }

    public async Task<int> GetMaximalPositionAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return entity.MaximalPosition;
    }

    public async Task DisableStreamingDeviceAsync(Side side, StreamingDevice streamingDevice)
    {
        var streamingEntity = await QueryEntityAsync(side);
        // Any other StreamingDevice value changes nothing, but the entity is still written.
        if (streamingDevice == StreamingDevice.Clip)
        {
            streamingEntity.PhoneClipAvailable = false;
        }
        else if (streamingDevice == StreamingDevice.TvBox)
        {
            // The count is clamped at zero: with 0 boxes stored, disabling a TV box keeps 0; with
            // 2 stored, it becomes 1.
            streamingEntity.NumberOfTvBoxes = Math.Max(0, streamingEntity.NumberOfTvBoxes - 1);
        }
        await UpdateAsync(streamingEntity);
    }

    public async Task EnableStreamingDeviceAsync(Side side, StreamingDevice streamingDevice)
    {
        var streamingEntity = await QueryEntityAsync(side);
        if (streamingDevice == StreamingDevice.Clip)
        {
            streamingEntity.PhoneClipAvailable = true;
        }
        else if (streamingDevice == StreamingDevice.TvBox)
        {
            // Each call adds exactly one box.
            streamingEntity.NumberOfTvBoxes++;
        }
        await UpdateAsync(streamingEntity);
    }

    public async Task<BondedAccessories> GetAvailableDevices(Side side)
    {
        var streamingEntity = await QueryEntityAsync(side);
        return new BondedAccessories(streamingEntity.NumberOfTvBoxes, streamingEntity.PhoneClipAvailable);
    }

    public async Task<StreamingSource> GetStreamingSourceAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return entity.CurrentSource;
    }

    public async Task SetStreamingSource(Side side, StreamingSource streamingSource)
    {
        var entity = await QueryEntityAsync(side);
        entity.CurrentSource = streamingSource;
        await UpdateAsync(entity);
        // Raised after the write has finished, so a handler that reads the source back gets the
        // new value.
        StreamingSourceChanged?.Invoke(this, new SideEventArgs(side));
    }

    public async Task SetAvailableDevices(Side side, bool phoneClipAvailable, int numberOfTvBoxes)
    {
        var entity = await QueryEntityAsync(side);
        entity.PhoneClipAvailable = phoneClipAvailable;
        // Both fields are replaced at once, unlike Enable and Disable, which change them one step
        // at a time.
        entity.NumberOfTvBoxes = numberOfTvBoxes;
        await UpdateAsync(entity);
        DeviceAvailabilityChanged?.Invoke(this, new SideEventArgs(side));
    }
}
