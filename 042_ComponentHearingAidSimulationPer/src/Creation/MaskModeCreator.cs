/*
 * Seeds both sides' mask mode records with the mode Off and no enable limitations, using a shared
 * Init.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class MaskModeCreator : EntityCreator<MaskModeEntity>
{
    public MaskModeCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    protected override void FillEntity(MaskModeEntity left, MaskModeEntity right)
    {
        void Init(MaskModeEntity entity)
        {
            // CanGet and IsChannelGainModificationSupported are not assigned here, unlike the
            // BabyBoomer and call control creators, which set CanGet to true.
            entity.MaskMode = MaskMode.Off;
            entity.CanBeEnabled = ModeLimitations.None;
        }

        Init(left);
        Init(right);
    }
}
