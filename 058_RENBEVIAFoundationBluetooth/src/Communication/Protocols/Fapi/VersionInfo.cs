/*
 * Reads the ruleset version of one side of a hearing system over FAPI. The method lists the side's
 * service contracts and finds the VersionInfo service version. It builds a read-only request for
 * the four ruleset number fields, writes it, then decodes the reply. Both the request and the
 * reply step branch on that same service version: 2.3, 2.4, or any other version, which is handled
 * with the 3.1 classes. The two ladders must stay paired. A missing service yields null, while
 * failed discovery or a failed write throws.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi;

/// <summary>
/// Class to handle all things related to the VersionInfo service.
/// </summary>
internal class VersionInfo : IVersionInfo
{
    /// <summary>
    /// Builds the request generators that the method chains field reads onto before serializing.
    /// </summary>
    private readonly FapiProtocol.Core.Contracts.IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;

    /// <summary>
    /// Builds the viewers that decode the response from the serialized request object.
    /// </summary>
    private readonly FapiProtocol.Core.Contracts.IFapiSettingViewerFactory _fapiSettingViewerFactory;

    /// <summary>
    /// Initializes a new instance of the <see cref="VersionInfo" /> class.
    /// </summary>
    /// <param name="fapiRequestGeneratorFactory">The fapi request generator factory.</param>
    /// <param name="fapiSettingViewerFactory">The fapi setting viewer factory.</param>
    public VersionInfo(
        FapiProtocol.Core.Contracts.IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
        FapiProtocol.Core.Contracts.IFapiSettingViewerFactory fapiSettingViewerFactory)
    {
        _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
        _fapiSettingViewerFactory = fapiSettingViewerFactory;
    }

    /// <summary>
    /// Gets the current version of the ruleset the hearing device uses.
    /// </summary>
    public async System.Threading.Tasks.Task<System.Version?> GetRulesetVersionAsync(IHearingSystemInternal hearingSystem, Side side, System.Threading.CancellationToken cancellationToken)
    {
        // Contracts are fetched per side, so the left and right devices can report different
        // service versions.
        var contracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

        // A null list means discovery itself failed, which throws. A listed-but-absent service is
        // treated more softly below.
        if (contracts == null)
        {
            throw new OperationFailedException("Fapi Services cannot be discovered.");
        }

        // If several contracts share the service id, the first one wins. If none match, the
        // null-conditional gives null instead of throwing.
        var versionInfoVersion = contracts.FirstOrDefault(c => c.Id == (long)global::FapiAccessLayer.ProductFapiService.VersionInfo.Service.Id)?.Version;

        // Callers must handle null here. This path only logs and does not raise.
        if (versionInfoVersion == null)
        {
            Log.Error("Version Info Service version is null.", hearingSystem.ToString(side), LogChannels.Communication);
            return null;
        }

        Log.Message($"Getting rule set version via FAPI VersionInfo Service {versionInfoVersion}.", hearingSystem.ToString(side), LogChannels.Communication);

        var communicationRequest = _fapiRequestGeneratorFactory
            .Create()
            .AsReadOnlySetting();

        // The service version picks the generated request class. For example, 2.4 selects
        // Communication_2_4, while 3.0, 2.5 or 1.9 all fall through to Communication_3_1. The four
        // fields are requested in the same order on every branch.
        var communicationRequestSerializedWithMetadata = versionInfoVersion.Major == 2 && versionInfoVersion.Minor == 3
            ? communicationRequest
                .SelectService<global::FapiAccessLayer.ProductFapiService.VersionInfo.Communication_2_3>()
                .GetFapiRulesetMajorNumber()
                .GetFapiRulesetMinorNumber()
                .GetFapiRulesetRevisionNumber()
                .GetFapiRulesetBuildNumber()
                .SerializeFapiCommunicationRequest()
            : versionInfoVersion.Major == 2 && versionInfoVersion.Minor == 4
                ? communicationRequest
                    .SelectService<global::FapiAccessLayer.ProductFapiService.VersionInfo.Communication_2_4>()
                    .GetFapiRulesetMajorNumber()
                    .GetFapiRulesetMinorNumber()
                    .GetFapiRulesetRevisionNumber()
                    .GetFapiRulesetBuildNumber()
                    .SerializeFapiCommunicationRequest()
                : communicationRequest
                    .SelectService<global::FapiAccessLayer.ProductFapiService.VersionInfo.Communication_3_1>()
                    .GetFapiRulesetMajorNumber()
                    .GetFapiRulesetMinorNumber()
                    .GetFapiRulesetRevisionNumber()
                    .GetFapiRulesetBuildNumber()
                    .SerializeFapiCommunicationRequest();

        // A false result from the write is turned into an exception, so nothing past this point
        // runs without a completed write.
        if (!await hearingSystem.Fapi().WriteDataAsync(side, communicationRequestSerializedWithMetadata, cancellationToken))
        {
            throw new OperationFailedException("Request failed unexpectedly.");
        }

        // The viewer is created from the same serialized request instance that was passed to the
        // write, and the reply values are read through it.
        var communicationResponse = _fapiSettingViewerFactory
            .Create(communicationRequestSerializedWithMetadata);

        // This ladder must test exactly the same versions as the request ladder. Otherwise the
        // viewer would decode with a service class other than the one that built the request.
        System.Version? versionInfo = null;
        if (versionInfoVersion.Major == 2 && versionInfoVersion.Minor == 3)
        {
            // Each field is cast to int for System.Version.
            var fapiRulesetMajorNumber = (int)communicationResponse
                .SelectService<global::FapiAccessLayer.ProductFapiService.VersionInfo.SettingViewer_2_3>().FapiRulesetMajorNumber.EnsureSuccessValue;
            var fapiRulesetMinorNumber = (int)communicationResponse
                .SelectService<global::FapiAccessLayer.ProductFapiService.VersionInfo.SettingViewer_2_3>().FapiRulesetMinorNumber.EnsureSuccessValue;
            var fapiRulesetBuildNumber = (int)communicationResponse
                .SelectService<global::FapiAccessLayer.ProductFapiService.VersionInfo.SettingViewer_2_3>().FapiRulesetBuildNumber.EnsureSuccessValue;
            var fapiRulesetRevisionNumber = (int)communicationResponse
                .SelectService<global::FapiAccessLayer.ProductFapiService.VersionInfo.SettingViewer_2_3>().FapiRulesetRevisionNumber.EnsureSuccessValue;
            versionInfo = new System.Version(fapiRulesetMajorNumber, fapiRulesetMinorNumber, fapiRulesetBuildNumber, fapiRulesetRevisionNumber);
        }
        else if (versionInfoVersion.Major == 2 && versionInfoVersion.Minor == 4)
        {
            var fapiRulesetMajorNumber = (int)communicationResponse
                .SelectService<global::FapiAccessLayer.ProductFapiService.VersionInfo.SettingViewer_2_4>().FapiRulesetMajorNumber.EnsureSuccessValue;
            var fapiRulesetMinorNumber = (int)communicationResponse
                .SelectService<global::FapiAccessLayer.ProductFapiService.VersionInfo.SettingViewer_2_4>().FapiRulesetMinorNumber.EnsureSuccessValue;
            var fapiRulesetBuildNumber = (int)communicationResponse
                .SelectService<global::FapiAccessLayer.ProductFapiService.VersionInfo.SettingViewer_2_4>().FapiRulesetBuildNumber.EnsureSuccessValue;
            var fapiRulesetRevisionNumber = (int)communicationResponse
                .SelectService<global::FapiAccessLayer.ProductFapiService.VersionInfo.SettingViewer_2_4>().FapiRulesetRevisionNumber.EnsureSuccessValue;
            versionInfo = new System.Version(fapiRulesetMajorNumber, fapiRulesetMinorNumber, fapiRulesetBuildNumber, fapiRulesetRevisionNumber);
        }
        else
        {
            // This is the fallback for every version that is not 2.3 or 2.4, so an unknown newer
            // service is decoded with the 3.1 viewer.
            var fapiRulesetMajorNumber = (int)communicationResponse
                .SelectService<global::FapiAccessLayer.ProductFapiService.VersionInfo.SettingViewer_3_1>().FapiRulesetMajorNumber.EnsureSuccessValue;
            var fapiRulesetMinorNumber = (int)communicationResponse
                .SelectService<global::FapiAccessLayer.ProductFapiService.VersionInfo.SettingViewer_3_1>().FapiRulesetMinorNumber.EnsureSuccessValue;
            var fapiRulesetBuildNumber = (int)communicationResponse
                .SelectService<global::FapiAccessLayer.ProductFapiService.VersionInfo.SettingViewer_3_1>().FapiRulesetBuildNumber.EnsureSuccessValue;
            var fapiRulesetRevisionNumber = (int)communicationResponse
                .SelectService<global::FapiAccessLayer.ProductFapiService.VersionInfo.SettingViewer_3_1>().FapiRulesetRevisionNumber.EnsureSuccessValue;
            versionInfo = new System.Version(fapiRulesetMajorNumber, fapiRulesetMinorNumber, fapiRulesetBuildNumber, fapiRulesetRevisionNumber);
        }

        // Logs both the ruleset version that was read and the service version used, so a
        // mismatched decode can be traced.
        Log.Message($"Read rule set version {versionInfo} via FAPI Version Info Service {versionInfoVersion}.", hearingSystem.ToString(side), LogChannels.Communication);

        return versionInfo;
    }
}
