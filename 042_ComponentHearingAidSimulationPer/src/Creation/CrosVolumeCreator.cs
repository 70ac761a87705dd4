/*
 * Seeds the CrosVolume slider records for both sides with a mid-range position and both IsCros and
 * IsBiCros off, using a shared Init.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class CrosVolumeCreator : EntityCreator<CrosVolumeEntity>
{
    public CrosVolumeCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    protected override void FillEntity(CrosVolumeEntity left, CrosVolumeEntity right)
    {
        void Init(CrosVolumeEntity entity)
        {
            // SliderValue 8 out of MaximalPosition 15 is roughly half, which matches Percentage
            // 50. Nothing here derives one value from another, so these three must be edited
            // together.
            entity.MaximalPosition = 15;
            entity.IsBiCros = false;
            entity.IsCros = false;
            entity.Percentage = 50;
            entity.SliderValue = 8;
        }

        Init(left);
        Init(right);
    }
}
