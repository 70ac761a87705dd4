/*
 * Per-side battery record holding the level, the power-on delay and whether it can be read, the
 * beep interval, rechargeability, and the low battery indicator.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using SystemSoundIndicator = RENBEVIA.Foundation.Shared.Abstractions.Models.SystemSoundIndicator;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class BatteryEntity : SideEntity
{
    public bool CanGetPowerOnDelay { get; set; }

    public int BatteryLevel { get; set; }

    public BeepInterval BeepInterval { get; set; }

    public Delay PowerOnDelay { get; set; }

    public bool IsRechargeable { get; set; }

    public SystemSoundIndicator LowBatteryIndicator { get; set; }
}
