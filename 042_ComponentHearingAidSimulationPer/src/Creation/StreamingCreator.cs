/*
 * Sets up the streaming rows of a new simulated hearing system; FillEntity fills the left and
 * right entities that EntityCreator hands it.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class StreamingCreator : EntityCreator<StreamingEntity>
{
    public StreamingCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    /// <summary>
    /// Both sides start at 8 of 15 positions, streaming nothing, with no accessory bonded.
    /// </summary>
    protected override void FillEntity(StreamingEntity left, StreamingEntity right)
    {
        void Init(StreamingEntity entity)
        {
            // This is the same 8 of 15 slider at 50 percent as the volume, tinnitus and sound
            // balance creators use.
            entity.MaximalPosition = 15;
            entity.Percentage = 50;
            entity.SliderValue = 8;
            entity.CurrentSource = StreamingSource.None;
            // Both sides get these values from the one local function, so they always start alike.
            entity.NumberOfTvBoxes = 0;
            entity.PhoneClipAvailable = false;
        }

        Init(left);
        Init(right);
    }
}
