/*
 * Defines the typed configuration keys for this component, all built with one service name. There
 * are keys for the operation time counter and the last stored fit packet ID on each side, both
 * defaulting to 0, and a key for the polling interval that defaults to a shared constant.
 */
namespace Component.FitPacketReadout;

using Component.Contracts.Models;

public static class ConfigurationKeys
{
    private const string ServiceName = "FitPacketReadout";

    public static readonly ConfigurationKey<uint> OperationTimeCounterLeft =
        CreateConfigurationKey(nameof(OperationTimeCounterLeft), 0U);
    public static readonly ConfigurationKey<uint> OperationTimeCounterRight =
        CreateConfigurationKey(nameof(OperationTimeCounterRight), 0U);

    /// <summary>
    /// FitPacketIdReadout stores the newest packet ID it has handled for each side under these
    /// keys, and whether a key exists decides if a readout is the first one.
    /// </summary>
    public static readonly ConfigurationKey<uint> FitPacketIdLeft =
        CreateConfigurationKey(nameof(FitPacketIdLeft), 0U);
    public static readonly ConfigurationKey<uint> FitPacketIdRight =
        CreateConfigurationKey(nameof(FitPacketIdRight), 0U);

    public static readonly ConfigurationKey<int> FitDataPollingInterval =
        CreateConfigurationKey(nameof(FitDataPollingInterval), Helpers.Constants.PollingInterval);

    /// <summary>
    /// Every key in this class is built through this helper, so all of them carry the same
    /// ServiceName.
    /// </summary>
    private static ConfigurationKey<T> CreateConfigurationKey<T>(string configName, T defaultValue)
    {
        return new ConfigurationKey<T>(ServiceName, configName, defaultValue);
    }
}
