/*
 * Seeds the Nele records of both sides as readable with NeleState Off, using a shared Init.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class NeleCreator : EntityCreator<NeleEntity>
{
    public NeleCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    protected override void FillEntity(NeleEntity left, NeleEntity right)
    {
        void Init(NeleEntity entity)
        {
            // NeleEntity also has IsSupported, which this Init does not assign, whereas the
            // BabyBoomer creator sets IsSupported to true.
            entity.CanGet = true;
            entity.NeleState = NeleState.Off;
        }

        Init(left);
        Init(right);
    }
}
