/*
 * Seeds both sides of a simulated hearing system with identical BabyBoomer records: readable,
 * supported, no mode limitations, and the feature set to Off. A local Init applies the same values
 * to each side, so the two sides start symmetric.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;
public class BabyBoomerCreator : EntityCreator<BabyBoomerEntity>
{
    public BabyBoomerCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    protected override void FillEntity(BabyBoomerEntity left, BabyBoomerEntity right)
    {
        // This is a shared initializer, so changing one value here changes it for both sides at
        // once.
        void Init(BabyBoomerEntity entity)
        {
            entity.CanGet = true;
            entity.CanBeEnabled = ModeLimitations.None;
            entity.IsSupported = true;
            entity.BabyBoomer = BabyBoomer.Off;
        }

        Init(left);
        Init(right);
    }
}
