/*
 * Adds per-feature support flags on top of ProgramBoundEntity. Every flag is a bool, so an unset
 * flag defaults to false, meaning not supported.
 */
namespace Component.HearingAidSimulation.Abstraction.Entities;

/// <summary>
/// Which features a side supports in a program; stored as IsSupportedEntity rows.
/// </summary>
public abstract class SupportMatrixEntity : ProgramBoundEntity
{
    public bool AcousticAddressSupported { get; set; }
    public bool BabyBoomerSupported { get; set; }
    public bool CallControlSupported { get; set; }
    public bool CrosVolumeSupported { get; set; }
    public bool CustomProgramNamesSupported { get; set; }
    /// <summary>
    /// Besides features, support for firmware, platform and rule-set version is recorded with flags
    /// of the same kind.
    /// </summary>
    public bool FirmwareSupported { get; set; }
    public bool IntelliZoomSupported { get; set; }
    public bool MaskModeSupported { get; set; }
    public bool NeleSupported { get; set; }
    public bool PlatformSupported { get; set; }
    public bool RuleSetVersionSupported { get; set; }
    public bool SlnfSupported { get; set; }
    public bool SoundBalanceSupported { get; set; }
    public bool TempHearingAidSettingsSupported { get; set; }
    public bool TinnitusSupported { get; set; }
    public bool VolumeSupported { get; set; }
}
