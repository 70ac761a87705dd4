/*
 * Seeds the battery records for both sides of a simulated hearing system with a level of 100 and
 * no power-on delay.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class BatteryCreator : EntityCreator<BatteryEntity>
{
    public BatteryCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    /// <summary>
    /// Both sides get the same values, set field by field rather than through a shared Init.
    /// BeepInterval, IsRechargeable, CanGetPowerOnDelay and LowBatteryIndicator are not assigned
    /// here.
    /// </summary>
    protected override void FillEntity(BatteryEntity left, BatteryEntity right)
    {
        left.BatteryLevel = 100;
        left.PowerOnDelay = Delay.None;

        right.BatteryLevel = 100;
        right.PowerOnDelay = Delay.None;
    }
}
