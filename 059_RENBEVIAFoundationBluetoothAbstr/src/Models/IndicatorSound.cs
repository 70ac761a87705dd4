namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Indicator sounds.
/// </summary>
public enum IndicatorSound
{
    /// <summary>
    /// When BT is switched on (Also played as confirmation for Bluetooth Firmware update)
    /// </summary>
    BluetoothOn,

    /// <summary>
    /// Battery warning
    /// </summary>
    LowBatteryWarning,

    /// <summary>
    /// StartUp Melody
    /// </summary>
    StartUpMelody,

    /// <summary>
    /// Change 1st Program
    /// </summary>
    ProgramChange1,

    /// <summary>
    /// Change 2nd Program
    /// </summary>
    ProgramChange2,

    /// <summary>
    /// Change 3rd Program
    /// </summary>
    ProgramChange3,

    /// <summary>
    /// Change 4th Program
    /// </summary>
    ProgramChange4,

    /// <summary>
    /// Change 5th Program
    /// </summary>
    ProgramChange5,

    /// <summary>
    /// Change 6th Program
    /// </summary>
    ProgramChange6,

    /// <summary>
    /// Volume Increase
    /// </summary>
    VolumeUp,

    /// <summary>
    /// Volume changes to default
    /// </summary>
    VolumeDefault,

    /// <summary>
    /// Volume Increase upper limit
    /// </summary>
    VolumeUpLimit,

    // Sounds the advanced control protocol (058) plays.
    NewDeviceFound,
    NewDevice,
    InitialConnect,
    SingleBeep,
    DoubleBeep,
    TripleBeep,
    QuadrupleBeep,
    QuintupleBeep,
    SextupleBeep,
    TerminatingWarnToneUserMarkerClosed,
    StopBeeping,

    // Other names the callers use for the values above.
    LowBatteryBeep = LowBatteryWarning,
    LowBattery = LowBatteryWarning,
    PowerOn = StartUpMelody,
    Program1 = ProgramChange1,
    Program2 = ProgramChange2,
    Program3 = ProgramChange3,
    Program4 = ProgramChange4,
    Program5 = ProgramChange5,
    Program6 = ProgramChange6,
    VolumePowerOnPosition = VolumeDefault
}
