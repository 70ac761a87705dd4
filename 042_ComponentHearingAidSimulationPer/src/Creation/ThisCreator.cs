/*
 * Sets up the ThisEntity rows of a new simulated hearing system; FillEntity fills the left and
 * right entities that EntityCreator hands it.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class ThisCreator : EntityCreator<ThisEntity>
{
    public ThisCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    /// <summary>
    /// Both sides start with the temporary setting off and no mode limitations.
    /// </summary>
    protected override void FillEntity(ThisEntity left, ThisEntity right)
    {
        // Left and right go through the same function, so they always start with the same setting
        // and limitations.
        void Init(ThisEntity entity)
        {
            entity.CanBeEnabled = ModeLimitations.None;
            entity.TemporaryHearingInstrumentSetting = TemporaryHearingInstrumentSetting.Off;
        }

        Init(left);
        Init(right);
    }
}
