/*
 * Defines the typed configuration keys for the hearing aid connection, all under one service name.
 * The persistence service and the view models use them to read and write the stored left and right
 * device GUIDs and the page path to open after connecting.
 */
using Component.Contracts.Models;
using System;

namespace Component.HearingAidConnection;

public static class ConfigurationKeys
{
    #region Private Members

    private const string ServiceName = "HearingAidConnection";
    #endregion Private Members

    #region Private Methods

    private static ConfigurationKey<T> CreateConfigurationKey<T>(string configName)
    {
        // default(T) is passed as each key's default value, so the GUID keys get Guid.Empty and
        // the page-path key gets null.
        return new ConfigurationKey<T>(ServiceName, configName, default(T));
    }

    #endregion Private Methods

    #region Public Fields

    public static readonly ConfigurationKey<Guid> LeftHearingAidGuid = CreateConfigurationKey<Guid>(nameof(LeftHearingAidGuid));
    public static readonly ConfigurationKey<Guid> RightHearingAidGuid = CreateConfigurationKey<Guid>(nameof(RightHearingAidGuid));
    public static readonly ConfigurationKey<string> PagePathToNavigateAfterHearingAidConnection = CreateConfigurationKey<string>(nameof(PagePathToNavigateAfterHearingAidConnection));

    #endregion Public Fields
}
