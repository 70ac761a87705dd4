/*
 * Carries one side's assistant context as plain settable properties. GetContextInformationAsync
 * fills the assistant state, both strengths, the streaming fields and the twelve CBFS offset
 * tables from a single FAPI read and leaves the other properties at their defaults. Collection and
 * object properties start pre-built, so callers can index them without null checks, while strings,
 * Sbss and the enum fields keep their language defaults.
 */
using Component.DigitalAssistant.Models;

namespace RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;

/// <summary>
/// Everything one side reports to the assistant: acoustic snapshot, capabilities, device data, the
/// user-configurable settings and the fitting. A new instance holds every band, channel and
/// frequency with zero values.
/// </summary>
public class DigitalAssistantContextInformationDto
{
    /// <summary>
    /// Length of both channel lists on a new instance: 16 separate GainValue objects each, indexed
    /// 0 to 15.
    /// </summary>
    public const int ChannelCount = 16;

    // Acoustic snapshot. Classes packs six 4-bit values; Levels holds the mean in the low byte and the max above it.
    public int SnapshotClasses { get; set; }
    public int SnapshotLevels { get; set; }
    public int SnapshotWindActivity { get; set; }
    public int SnapshotEstimatedSnr { get; set; }
    public int SnapshotOwnVoice { get; set; }
    public float SnapshotRegionBeamConv { get; set; }
    public float SnapshotRegionBeamFrontal { get; set; }
    public float SnapshotRegionBeamLateral { get; set; }
    public float SnapshotRegionBeamSca { get; set; }
    public float SnapshotRegionBeamLis { get; set; }
    /// <summary>
    /// Built empty so a reader can use it at once; GetContextInformationAsync does not set it.
    /// </summary>
    public FourBandLevelMeter DigitalAssistantFourBandLevelMeter { get; set; } = new();
    /// <summary>
    /// Set by GetContextInformationAsync from the side's raw value cast straight to the enum, so a
    /// number the enum does not name stays as that number.
    /// </summary>
    public ActiveStreamedSource SignalRoutingSbssActiveStreamedSource { get; set; }

    // Capabilities.
    public bool IsCbfsEnabled { get; set; }
    /// <summary>
    /// Strings in these groups start as null; no default text is given.
    /// </summary>
    public string MicMode { get; set; }
    public bool IsNaturalFocusActivated { get; set; }
    public bool IsOvdApplicationEnabled { get; set; }
    public bool IsOvdTrainingSuccessful { get; set; }
    public bool NearEndListeningEnhancementAvailable { get; set; }
    public bool SbssEnable { get; set; }
    public bool RegionBeamEnabled { get; set; }

    // Device.
    public EnumBrand BrandIdentifier { get; set; }
    public string ReceiverTypePreset { get; set; }
    public string HiShellType { get; set; }
    public bool IsSuperPowerHi { get; set; }
    public uint SystemOperationTime { get; set; }
    public int FapiRulesetVersionInfoMajor { get; set; }
    public int FapiRulesetVersionInfoMinor { get; set; }
    public int FapiRulesetVersionInfoBuild { get; set; }
    public int FapiRulesetVersionInfoRevision { get; set; }
    public string AcpEarhook { get; set; }
    public string AcpEarMold { get; set; }
    public string AcpVent { get; set; }

    // Assistant state and the settings it may change.
    public bool IsDigitalAssistantAvailable { get; set; }
    /// <summary>
    /// Filled from the sixteen id values the side returns, each taken as one byte; Guid.Empty until
    /// set.
    /// </summary>
    public Guid DigitalAssistantId { get; set; }
    public bool DigitalAssistantWasChanged { get; set; }
    /// <summary>
    /// Decimal text of the side's step number, e.g. "3"; SetActorSettingsAsync parses this form
    /// back with uint.Parse, so text such as "3.0" or "high" fails there.
    /// </summary>
    public string OwnVoiceStrength { get; set; }
    public string NaturalFocusStrength { get; set; }
    /// <summary>
    /// Each property calls Bands() for its own dictionary, so the twelve tables never share an
    /// instance. GetContextInformationAsync replaces whole dictionaries, keyed by position, instead
    /// of editing these.
    /// </summary>
    public IDictionary<ClassBasedFrequencyBands, int> CbfsGainOffsetsRelax { get; set; } = Bands();
    public IDictionary<ClassBasedFrequencyBands, int> CbfsGainOffsetsChallenging { get; set; } = Bands();
    public IDictionary<ClassBasedFrequencyBands, int> CbfsGainOffsetsMusic { get; set; } = Bands();
    public IDictionary<ClassBasedFrequencyBands, int> CbfsGainOffsetsCar { get; set; } = Bands();
    public IDictionary<ClassBasedFrequencyBands, int> CbfsCr1OffsetsRelax { get; set; } = Bands();
    public IDictionary<ClassBasedFrequencyBands, int> CbfsCr1OffsetsChallenging { get; set; } = Bands();
    public IDictionary<ClassBasedFrequencyBands, int> CbfsCr1OffsetsMusic { get; set; } = Bands();
    public IDictionary<ClassBasedFrequencyBands, int> CbfsCr1OffsetsCar { get; set; } = Bands();
    public IDictionary<ClassBasedFrequencyBands, int> CbfsCr2OffsetsRelax { get; set; } = Bands();
    public IDictionary<ClassBasedFrequencyBands, int> CbfsCr2OffsetsChallenging { get; set; } = Bands();
    public IDictionary<ClassBasedFrequencyBands, int> CbfsCr2OffsetsMusic { get; set; } = Bands();
    public IDictionary<ClassBasedFrequencyBands, int> CbfsCr2OffsetsCar { get; set; } = Bands();
    /// <summary>
    /// No default: stays null until a caller sets it.
    /// </summary>
    public Sbss SbssSettings { get; set; }

    // Fitting.
    public List<GainValue> ChannelGains { get; set; } = Channels();
    public GainValue BroadbandGainLimit { get; set; } = new();
    public List<GainValue> GainLimitOffsets { get; set; } = Channels();
    public bool OpenVentOptimizationActive { get; set; }
    public uint OpenVentOptimizationNumChannelsDeactivated { get; set; }

    // Personal.
    public AudiogramAirCondition AudiogramAirCondition { get; set; } = new();
    public bool IsAudiogramDataAvailable { get; set; }
    public string ExperienceLevel { get; set; }

    /// <summary>
    /// Enum.GetValues lists members in ascending value order; None is filtered out, so it never
    /// appears as a key.
    /// </summary>
    private static IDictionary<ClassBasedFrequencyBands, int> Bands() =>
        Enum.GetValues<ClassBasedFrequencyBands>().Where(band => band != ClassBasedFrequencyBands.None).ToDictionary(band => band, _ => 0);

    /// <summary>
    /// Range only drives the count; each element is a new GainValue.
    /// </summary>
    private static List<GainValue> Channels() => Enumerable.Range(0, ChannelCount).Select(_ => new GainValue()).ToList();
}
