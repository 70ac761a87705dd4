/*
 * Declares the typed settings the data collection services read and write through
 * IConfigurationService, all under one service name. IsUsageStatisticsEnabled gates tracking,
 * BackendUrl becomes each stored event's address, LastSyncDate and IntervalThreshold decide when
 * stored events are sent, HttpFunctionsKey becomes a request header, and the five product settings
 * fill HITelemetryData, which rejects blank values.
 */
using Component.Contracts.Models;

namespace Component.DataCollection.Models;

public static class DataCollectionConfigurationKeys
{
    /// <summary>
    /// nameof on a qualified name yields only its last identifier, so the service name is
    /// "DataCollection".
    /// </summary>
    public const string ServiceName = nameof(Component.DataCollection);

    /// <summary>
    /// Each key passes default of T as its third argument, so the bool key gets false and the
    /// string keys get null.
    /// </summary>
    private static ConfigurationKey<T> CreateConfigurationKey<T>(string configName)
    {
        return new ConfigurationKey<T>(ServiceName, configName, default);
    }

    public static readonly ConfigurationKey<DateTime> LastSyncDate = CreateConfigurationKey<DateTime>(nameof(LastSyncDate));
    public static readonly ConfigurationKey<bool> IsUsageStatisticsEnabled = CreateConfigurationKey<bool>(nameof(IsUsageStatisticsEnabled));
    public static readonly ConfigurationKey<string> Country = CreateConfigurationKey<string>(nameof(Country));
    public static readonly ConfigurationKey<string> AnonymousHiId = CreateConfigurationKey<string>(nameof(AnonymousHiId));
    /// <summary>
    /// Read as a number of minutes: the time since LastSyncDate must reach it before a send that is
    /// not forced.
    /// </summary>
    public static readonly ConfigurationKey<double> IntervalThreshold = CreateConfigurationKey<double>(nameof(IntervalThreshold));
    public static readonly ConfigurationKey<string> HttpFunctionsKey = CreateConfigurationKey<string>(nameof(HttpFunctionsKey));
    public static readonly ConfigurationKey<string> BackendUrl = CreateConfigurationKey<string>(nameof(BackendUrl));
    public static readonly ConfigurationKey<string> DocumentType = CreateConfigurationKey<string>(nameof(DocumentType));
    public static readonly ConfigurationKey<string> ProductSource = CreateConfigurationKey<string>(nameof(ProductSource));
    public static readonly ConfigurationKey<string> ClientId = CreateConfigurationKey<string>(nameof(ClientId));
    public static readonly ConfigurationKey<string> ProductSourceVersion = CreateConfigurationKey<string>(nameof(ProductSourceVersion));
    public static readonly ConfigurationKey<string> OrganizationId = CreateConfigurationKey<string>(nameof(OrganizationId));
}
