/*
 * Reads and writes the EasyFit cluster, coupling and master gain for one side of a hearing system
 * over FAPI, and resets the EasyFit controls to their defaults. Every public method runs the same
 * sequence: fetch that side's FAPI contracts, find the EasyFit service version, record one call on
 * a fresh request generator through the Communication_1_x type for that version, write the
 * serialized request, then read the outcome through the SettingViewer_1_x type of the same
 * version. Minor versions 0, 2, 4, 5, 6, 7 and 8 of major version 1 have their own types, and
 * every other version uses the 1_9 types. The two injected factories are the only fields. The
 * private static helpers turn cluster and coupling values into version-specific steps and return
 * serialized requests for the two setters that use them.
 */
using FapiAccessLayer.Abstractions;
using static FapiAccessLayer.ProductFapiConfiguration.EasyFit;
using static FapiAccessLayer.ProductFapiService.EasyFit;
using FapiProtocol.Core.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi;

/// <summary>
/// Holds no per-device state of its own: the side and the hearing system arrive as arguments on
/// every call. Each public method builds its own generator and viewer from the factories, so
/// nothing recorded in one call is reused by the next.
/// </summary>
internal class EasyFit : IEasyFit
{
    /// <summary>
    /// Supplies the request generator. Each public method calls Create() once, and exactly one
    /// EasyFit call is recorded on that generator before it is serialized.
    /// </summary>
    private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;

    /// <summary>
    /// Supplies the reader for a written request. Every public method creates it from the same
    /// request object it just passed to WriteDataAsync, and all results are taken from it.
    /// </summary>
    private readonly IFapiSettingViewerFactory _fapiSettingViewerFactory;

    /// <summary>
    /// Stores both factories without checking them for null. A null factory would only show up as a
    /// NullReferenceException the first time a public method calls Create on it.
    /// </summary>
    public EasyFit(
        IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
        IFapiSettingViewerFactory fapiSettingViewerFactory
        )
    {
        // Kept for the lifetime of the instance and never replaced, so every call uses the same
        // factory.
        _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
        _fapiSettingViewerFactory = fapiSettingViewerFactory;
    }

    /// <summary>
    ///     Get easy fit cluster from hearing system.
    /// </summary>
    /// <param name="side">Hearing system side</param>
    /// <param name="hearingSystem">Hearing system</param>
    /// <param name="cancellationToken">CancellationToken</param>
    /// <returns>EasyFitCluster that is read from the hearing system.</returns>
    /// <exception cref="OperationFailedException">Throw when service failed to discover or service version is null or service request is failed.</exception>
    public async Task<EasyFitCluster> GetClusterAsync(
        Side side,
        IHearingSystemInternal hearingSystem,
        CancellationToken cancellationToken
        )
    {
        // Asks the device for the FAPI contracts it offers on this side. The cancellation token is
        // passed on to this lookup and later to the write. A null list counts as failed discovery
        // and is turned into OperationFailedException.
        var services = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
        if (services == null)
        {
            throw new OperationFailedException("Fapi Services cannot be discovered.");
        }

        // Looks up the EasyFit contract by Service.Id, reached through the static import, and
        // keeps only its version. If several contracts share that Id, FirstOrDefault takes the
        // first. The result is null both when no contract matches and when the matching contract
        // has no version.
        var serviceId = services.FirstOrDefault(c => c.Id == Service.Id)?.Version;

        // A getter has nothing sensible to return without a known version, so this path logs and
        // throws. SetClusterAsync, SetDefaultAsync, SetGainAsync and SetCouplingAsync return false
        // in the same situation instead.
        if (serviceId == null)
        {
            Log.Error("Easy Fit Service version is null.", hearingSystem.ToString(side));
            throw new OperationFailedException("Cannot read easy fit Cluster");
        }

        // Logged before any request is built, so the log shows which version chose the types even
        // if the write or the read later fails.
        Log.Message($"Getting Cluster via FAPI EasyFit Service {serviceId}.", hearingSystem.ToString(side));

        // Exactly one branch below records GetEasyFitCluster on this generator, through the
        // Communication type matching the version. The versions handled here must match the
        // read-back chain further down, because the reply has to be read through the SettingViewer
        // of the same version that built the request.
        var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();
        // Worked example: version 1.6 takes the Minor == 6 branch. Version 1.3 or 1.10 matches no
        // listed minor and falls to the last else inside this block. Version 2.0 fails the Major:
        // 1 pattern and reaches the outer else. Both fallbacks use the 1_9 types.
        if (serviceId is { Major: 1 })
        {
            // The cluster and coupling methods accept minor version 0. SetDefaultAsync,
            // GetGainAsync and SetGainAsync reject it.
            if (serviceId.Minor == 0)
            {
                fapiCommunication
                    .SelectService<Communication_1_0>()
                    .GetEasyFitCluster();
            }
            else if (serviceId.Minor == 2)
            {
                fapiCommunication
                    .SelectService<Communication_1_2>()
                    .GetEasyFitCluster();
            }
            else if (serviceId.Minor == 4)
            {
                fapiCommunication
                    .SelectService<Communication_1_4>()
                    .GetEasyFitCluster();
            }
            else if (serviceId.Minor == 5)
            {
                fapiCommunication
                    .SelectService<Communication_1_5>()
                    .GetEasyFitCluster();
            }
            else if (serviceId.Minor == 6)
            {
                fapiCommunication
                    .SelectService<Communication_1_6>()
                    .GetEasyFitCluster();
            }
            else if (serviceId.Minor == 7)
            {
                fapiCommunication
                    .SelectService<Communication_1_7>()
                    .GetEasyFitCluster();
            }
            else if(serviceId.Minor == 8)
            {
                fapiCommunication
                    .SelectService<Communication_1_8>()
                    .GetEasyFitCluster();
            }
            else
            {
                // Catches every major-1 minor not listed above, including 1, 3, 9 and anything
                // above 9. All of them are handled with the 1_9 contract.
                fapiCommunication
                    .SelectService<Communication_1_9>()
                    .GetEasyFitCluster();
            }
        }
        else
        {
            // Any major version other than 1 is also addressed through the 1_9 contract, the
            // highest numbered one this class references.
            fapiCommunication
                .SelectService<Communication_1_9>()
                .GetEasyFitCluster();
        }

        // Serialization comes after the branch, so whichever version recorded the call, that
        // single recorded call becomes the request sent to the device.
        var request = fapiCommunication.SerializeFapiCommunicationRequest();

        // The write result is a plain bool. False is turned into OperationFailedException, and the
        // request is never parsed in that case.
        var isRequestSucessful = await hearingSystem.Fapi()
            .WriteDataAsync(side, request, cancellationToken);

        if (!isRequestSucessful)
        {
            throw new OperationFailedException("Request failed unexpectedly.");
        }

        // The viewer wraps the request that was just written. The reading below comes from it, and
        // no second write is made to fetch the value.
        var eHiProtocol = _fapiSettingViewerFactory.Create(request);

        // Every branch below overwrites this value, so Cluster1 is never returned merely because
        // no branch matched.
        EasyFitCluster result = EasyFitCluster.Cluster1;
        // Same version dispatch as the request chain above, now choosing the SettingViewer type.
        // Version 1.6 here uses SettingViewer_1_6, just as Communication_1_6 was used to build the
        // request.
        if (serviceId is { Major: 1 })
        {
            if (serviceId.Minor == 0)
            {
                // The EasyFitCluster entry is read through EnsureSuccessValue and its ID is taken
                // from the returned value.
                var prTmp = eHiProtocol
                    .SelectService<SettingViewer_1_0>()
                    .EasyFitCluster
                    .EnsureSuccessValue;
                // The ID is cast to the public enum by number. A C# enum cast does not check that
                // the number is a defined member, so an ID outside the enum's members gives a
                // value with no name.
                result = (EasyFitCluster)prTmp.ID;
            }
            else if (serviceId.Minor == 2)
            {
                var prTmp = eHiProtocol
                    .SelectService<SettingViewer_1_2>()
                    .EasyFitCluster
                    .EnsureSuccessValue;
                result = (EasyFitCluster)prTmp.ID;
            }
            else if (serviceId.Minor == 4)
            {
                var prTmp = eHiProtocol
                    .SelectService<SettingViewer_1_4>()
                    .EasyFitCluster
                    .EnsureSuccessValue;
                result = (EasyFitCluster)prTmp.ID;
            }
            else if (serviceId.Minor == 5)
            {
                var prTmp = eHiProtocol
                    .SelectService<SettingViewer_1_5>()
                    .EasyFitCluster
                    .EnsureSuccessValue;
                result = (EasyFitCluster)prTmp.ID;
            }
            else if (serviceId.Minor == 6)
            {
                var prTmp = eHiProtocol
                    .SelectService<SettingViewer_1_6>()
                    .EasyFitCluster
                    .EnsureSuccessValue;
                result = (EasyFitCluster)prTmp.ID;
            }
            else if (serviceId.Minor == 7)
            {
                var prTmp = eHiProtocol
                    .SelectService<SettingViewer_1_7>()
                    .EasyFitCluster
                    .EnsureSuccessValue;
                result = (EasyFitCluster)prTmp.ID;
            }
            else if (serviceId.Minor == 8)
            {
                var prTmp = eHiProtocol
                    .SelectService<SettingViewer_1_8>()
                    .EasyFitCluster
                    .EnsureSuccessValue;
                result = (EasyFitCluster)prTmp.ID;
            }
            else
            {
                // Read-back for major-1 minors without their own branch, matching the 1_9 request
                // recorded in the same case above.
                var prTmp = eHiProtocol
                    .SelectService<SettingViewer_1_9>()
                    .EasyFitCluster
                    .EnsureSuccessValue;
                result = (EasyFitCluster)prTmp.ID;
            }
        }
        else
        {
            // Read-back for every major version other than 1, again through the 1_9 viewer to
            // match the request.
            var prTmp = eHiProtocol
                .SelectService<SettingViewer_1_9>()
                .EasyFitCluster
                .EnsureSuccessValue;
            result = (EasyFitCluster)prTmp.ID;
        }

        Log.Message($" Get Cluster via FAPI {Service.Name} Service {serviceId} with Error Code {result}.",
            hearingSystem.ToString(side));

        // The cluster is returned exactly as read and cast, without checking it against the six
        // defined members.
        return result;
    }

    /// <summary>
    ///     Set easy fit cluster from hearing system.
    /// </summary>
    /// <param name="easyFitCluster">Easy fit cluster to set.</param>
    /// <param name="side">Hearing system side</param>
    /// <param name="hearingSystem">Hearing system</param>
    /// <param name="cancellationToken">CancellationToken</param>
    /// <returns>The success status of the operation. True when succeeded, else false.</returns>
    /// <exception cref="OperationFailedException">Throw when service failed to discover or service version is null or service request is failed.</exception>
    public async Task<bool> SetClusterAsync(
        EasyFitCluster easyFitCluster,
        Side side,
        IHearingSystemInternal hearingSystem,
        CancellationToken cancellationToken
        )
    {
        // Contract discovery works as in GetClusterAsync. A null contract list still throws here,
        // even though a missing version below only returns false.
        var services = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
        if (services == null)
        {
            throw new OperationFailedException("Fapi Services cannot be discovered.");
        }

        // Same lookup as in the getters: the first contract with the EasyFit Id wins, and its
        // Version may be null.
        var serviceId = services.FirstOrDefault(c => c.Id == Service.Id)?.Version;

        // A missing version is reported through the bool result with an error log, and no request
        // is built or written.
        if (serviceId == null)
        {
            Log.Error("Easy Fit Service version is null.", hearingSystem.ToString(side));
            return false;
        }

        // The requested cluster is logged by its enum name, before it is converted to any
        // version-specific step.
        Log.Message($"Setting Cluster {easyFitCluster} via FAPI EasyFit Service {serviceId}.", hearingSystem.ToString(side));

        // This generator is handed to a version-specific helper. The helper selects the service,
        // records SetEasyFitCluster and returns the already serialized request, so this method
        // does not serialize it again.
        var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();
        // Nullable because a helper returns null when the cluster matches none of its six cases.
        // Each branch below assigns it, so it is always set before the write.
        FapiRequest? request;
        if (serviceId is { Major: 1 })
        {
            if (serviceId.Minor == 0)
            {
                // Version 1.0 has its own cluster helper, so clusters can be set on 1.0 devices,
                // unlike gain and defaults.
                request = SetEasyFitClusterRequest1_0(easyFitCluster, fapiCommunication);
            }
            else if (serviceId.Minor == 2)
            {
                request = SetEasyFitClusterRequest1_2(easyFitCluster, fapiCommunication);

            }
            else if (serviceId.Minor == 4)
            {
                request = SetEasyFitClusterRequest1_4(easyFitCluster, fapiCommunication);

            }
            else if (serviceId.Minor == 5)
            {
                request = SetEasyFitClusterRequest1_5(easyFitCluster, fapiCommunication);

            }
            else if (serviceId.Minor == 6)
            {
                request = SetEasyFitClusterRequest1_6(easyFitCluster, fapiCommunication);
            }
            else if (serviceId.Minor == 7)
            {
                request = SetEasyFitClusterRequest1_7(easyFitCluster, fapiCommunication);
            }
            else if (serviceId.Minor == 8)
            {
                request = SetEasyFitClusterRequest1_8(easyFitCluster, fapiCommunication);
            }
            else
            {
                // Major-1 minors without a helper of their own, such as 1.3, use the 1_9 helper.
                request = SetEasyFitClusterRequest1_9(easyFitCluster, fapiCommunication);
            }
        }
        else
        {
            // Major versions other than 1 also use the 1_9 helper, keeping this chain in step with
            // the read-back chain below.
            request = SetEasyFitClusterRequest1_9(easyFitCluster, fapiCommunication);
        }

        // A failed write throws, while a missing version returned false earlier, so callers must
        // handle both an exception and a false result.
        var isRequestSucessful = await hearingSystem.Fapi()
            .WriteDataAsync(side, request, cancellationToken);

        if (!isRequestSucessful)
        {
            throw new OperationFailedException("Request failed unexpectedly.");
        }

        // Built from the request the helper returned and the write used. For a setter, only the
        // error code is taken from it.
        var eHiProtocol = _fapiSettingViewerFactory.Create(request);

        // Every branch below overwrites this, and zero is the only value treated as success at the
        // end.
        int result = 0;
        // Read-back dispatch mirroring the helper chain above, so the viewer matches the version
        // that built the request.
        if (serviceId is { Major: 1 })
        {
            if (serviceId.Minor == 0)
            {
                // A set reports through the ErrorCode of the EasyFitCluster entry.
                // GetValueOrDefault turns an absent code into 0, so a reply without a code is
                // reported as success.
                result = eHiProtocol
                    .SelectService<SettingViewer_1_0>()
                    .EasyFitCluster
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 2)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_2>()
                    .EasyFitCluster
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 4)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_4>()
                    .EasyFitCluster
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 5)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_5>()
                    .EasyFitCluster
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 6)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_6>()
                    .EasyFitCluster
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 7)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_7>()
                    .EasyFitCluster
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 8)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_8>()
                    .EasyFitCluster
                    .ErrorCode.GetValueOrDefault();
            }
            else
            {
                // Fallback read for unlisted major-1 minors, paired with the 1_9 helper used
                // above.
                result = eHiProtocol
                    .SelectService<SettingViewer_1_9>()
                    .EasyFitCluster
                    .ErrorCode.GetValueOrDefault();
            }
        }
        else
        {
            // Fallback read for other major versions, paired with the 1_9 helper.
            result = eHiProtocol
                .SelectService<SettingViewer_1_9>()
                .EasyFitCluster
                .ErrorCode.GetValueOrDefault();
        }

        // The numeric code is logged before it is reduced to a bool, so the specific nonzero value
        // stays visible in the log.
        Log.Message($" Set Cluster via FAPI {Service.Name} Service {serviceId} with Error Code {result}.", hearingSystem.ToString(side));

        // True only when the code is exactly 0. For example, a code of 3 is logged and returned as
        // false, without an exception.
        return result == 0;
    }

    /// <summary>
    ///     Set easy fit default to hearing sysstem
    /// </summary>
    /// <param name="side">Hearing system side</param>
    /// <param name="hearingSystem">Hearing system</param>
    /// <param name="cancellationToken">CancellationToken</param>
    /// <returns>The success status of the operation. True when succeeded, else false.</returns>
    /// <exception cref="OperationNotSupportedException">Throw when service version is not supported (1.0).</exception>
    /// <exception cref="OperationFailedException">Throw when service failed to discover or service version is null or service request is failed.</exception>
    public async Task<bool> SetDefaultAsync(
        Side side,
        IHearingSystemInternal hearingSystem,
        CancellationToken cancellationToken
        )
    {
        // Same contract discovery as the other methods. A null list throws
        // OperationFailedException.
        var services = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
        if (services == null)
        {
            throw new OperationFailedException("Fapi Services cannot be discovered.");
        }

        // Only the version is kept. It decides which Communication and SettingViewer types handle
        // the reset.
        var serviceId = services.FirstOrDefault(c => c.Id == Service.Id)?.Version;

        // As in the other setters, a missing version logs an error and returns false without
        // writing anything.
        if (serviceId == null)
        {
            Log.Error("Easy Fit Service version is null.", hearingSystem.ToString(side));
            return false;
        }

        // The reset carries no value, so only the version appears in this log line.
        Log.Message($"Setting Default via FAPI EasyFit Service {serviceId}.", hearingSystem.ToString(side));

        // The reset command takes no argument, so the branches below only choose which
        // Communication type records it.
        var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();
        if (serviceId is { Major: 1 })
        {
            // Version 1.0 throws OperationNotSupportedException before anything is recorded or
            // written, so no request reaches a 1.0 device.
            if (serviceId.Minor == 0)
            {
                throw new OperationNotSupportedException(
                    $"Setting to default is not supported for Easy Fit service version {serviceId}");
            }
            else if (serviceId.Minor == 2)
            {
                // Minor 2 is the lowest version that records the reset command.
                fapiCommunication
                    .SelectService<Communication_1_2>()
                    .SendSetEasyFitCtrlsToDefaultCommand();
            }
            else if (serviceId.Minor == 4)
            {
                fapiCommunication
                    .SelectService<Communication_1_4>()
                    .SendSetEasyFitCtrlsToDefaultCommand();
            }
            else if (serviceId.Minor == 5)
            {
                fapiCommunication
                    .SelectService<Communication_1_5>()
                    .SendSetEasyFitCtrlsToDefaultCommand();
            }
            else if (serviceId.Minor == 6)
            {
                fapiCommunication
                    .SelectService<Communication_1_6>()
                    .SendSetEasyFitCtrlsToDefaultCommand();
            }
            else if (serviceId.Minor == 7)
            {
                fapiCommunication
                    .SelectService<Communication_1_7>()
                    .SendSetEasyFitCtrlsToDefaultCommand();
            }
            else if (serviceId.Minor == 8)
            {
                fapiCommunication
                    .SelectService<Communication_1_8>()
                    .SendSetEasyFitCtrlsToDefaultCommand();
            }
            else
            {
                // Major-1 minors without their own branch, for example 1.3 or 1.10, send the reset
                // through the 1_9 contract.
                fapiCommunication
                    .SelectService<Communication_1_9>()
                    .SendSetEasyFitCtrlsToDefaultCommand();
            }
        }
        else
        {
            // Major versions other than 1 also send the reset through 1_9.
            fapiCommunication
                .SelectService<Communication_1_9>()
                .SendSetEasyFitCtrlsToDefaultCommand();
        }

        // The reset command is the only call recorded on this generator, so the serialized request
        // holds just that command.
        var request = fapiCommunication.SerializeFapiCommunicationRequest();

        // False from the write throws, the same as in every other method.
        var isRequestSucessful = await hearingSystem.Fapi()
            .WriteDataAsync(side, request, cancellationToken);

        if (!isRequestSucessful)
        {
            throw new OperationFailedException("Request failed unexpectedly.");
        }

        // Viewer over the written reset request. Only the error code is read from it.
        var eHiProtocol = _fapiSettingViewerFactory.Create(request);
        // Overwritten by every branch below, and zero means success.
        int result = 0;
        // There is no Minor == 0 case here: a 1.0 version already threw above, so this point is
        // reached only with minor 2, 4 to 8, or a fallback version.
        if (serviceId is { Major: 1 })
        {
            if (serviceId.Minor == 2)
            {
                // The code comes from the SetEasyFitCtrlsToDefault entry, the entry for the
                // command recorded above. An absent code reads as 0.
                result = eHiProtocol
                    .SelectService<SettingViewer_1_2>()
                    .SetEasyFitCtrlsToDefault
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 4)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_4>()
                    .SetEasyFitCtrlsToDefault
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 5)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_5>()
                    .SetEasyFitCtrlsToDefault
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 6)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_6>()
                    .SetEasyFitCtrlsToDefault
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 7)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_7>()
                    .SetEasyFitCtrlsToDefault
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 8)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_8>()
                    .SetEasyFitCtrlsToDefault
                    .ErrorCode.GetValueOrDefault();
            }
            else
            {
                // Fallback read for unlisted major-1 minors, matching the 1_9 command above.
                result = eHiProtocol
                    .SelectService<SettingViewer_1_9>()
                    .SetEasyFitCtrlsToDefault
                    .ErrorCode.GetValueOrDefault();
            }
        }
        else
        {
            // Fallback read for other major versions.
            result = eHiProtocol
                .SelectService<SettingViewer_1_9>()
                .SetEasyFitCtrlsToDefault
                .ErrorCode.GetValueOrDefault();
        }

        // The numeric code is logged before it is reduced to a bool.
        Log.Message($" Set Default via FAPI {Service.Name} Service {serviceId} with Error Code {result}.", hearingSystem.ToString(side));

        // True only for a zero code. Any other code returns false without an exception.
        return result == 0;
    }

    /// <summary>
    ///     Get current easy fit gain from hearing system.
    /// </summary>
    /// <param name="side">Hearing system side</param>
    /// <param name="hearingSystem">Hearing system</param>
    /// <param name="cancellationToken">CancellationToken</param>
    /// <returns>EasyFitGain that is read from the hearing system.</returns>
    /// <exception cref="OperationNotSupportedException">Throw when service version is not supported (1.0).</exception>
    /// <exception cref="OperationFailedException">Throw when service failed to discover or service version is null or service request is failed.</exception>
    public async Task<EasyFitGain> GetGainAsync(
        Side side,
        IHearingSystemInternal hearingSystem,
        CancellationToken cancellationToken
        )
    {
        // Same discovery step as the other methods. A null list throws.
        var services = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
        if (services == null)
        {
            throw new OperationFailedException("Fapi Services cannot be discovered.");
        }

        // First EasyFit contract by Id, and only its version is kept.
        var serviceId = services.FirstOrDefault(c => c.Id == Service.Id)?.Version;

        // Like the other getters, this throws when no version is known, rather than returning a
        // value.
        if (serviceId == null)
        {
            Log.Error("Easy Fit Service version is null.", hearingSystem.ToString(side));
            throw new OperationFailedException("Cannot reed easy fit coupling");
        }

        // Logged before the 1.0 check, so a rejected 1.0 request still leaves this line in the
        // log.
        Log.Message($"Getting Gain via FAPI EasyFit Service {serviceId}.", hearingSystem.ToString(side));

        // A single GetCurrentEasyFitMasterGainPosition call is recorded on this generator by the
        // branch chosen below.
        var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();
        if (serviceId is { Major: 1 })
        {
            // Master gain cannot be read on 1.0. The exception is thrown before any request is
            // built or written.
            if (serviceId.Minor == 0)
            {
                throw new OperationNotSupportedException(
                    $"Getting master gain is not supported in this {serviceId}");
            }
            else if (serviceId.Minor == 2)
            {
                // Records the position query. The matching value is read back from
                // CurrentEasyFitMasterGainPosition on SettingViewer_1_2.
                fapiCommunication
                    .SelectService<Communication_1_2>()
                    .GetCurrentEasyFitMasterGainPosition();
            }
            else if (serviceId.Minor == 4)
            {
                fapiCommunication
                    .SelectService<Communication_1_4>()
                    .GetCurrentEasyFitMasterGainPosition();
            }
            else if (serviceId.Minor == 5)
            {
                fapiCommunication
                    .SelectService<Communication_1_5>()
                    .GetCurrentEasyFitMasterGainPosition();
            }
            else if (serviceId.Minor == 6)
            {
                fapiCommunication
                    .SelectService<Communication_1_6>()
                    .GetCurrentEasyFitMasterGainPosition();
            }
            else if (serviceId.Minor == 7)
            {
                fapiCommunication
                    .SelectService<Communication_1_7>()
                    .GetCurrentEasyFitMasterGainPosition();
            }
            else if (serviceId.Minor == 8)
            {
                fapiCommunication
                    .SelectService<Communication_1_8>()
                    .GetCurrentEasyFitMasterGainPosition();
            }
            else
            {
                // Unlisted major-1 minors query the gain through 1_9.
                fapiCommunication
                    .SelectService<Communication_1_9>()
                    .GetCurrentEasyFitMasterGainPosition();
            }
        }
        else
        {
            // Other major versions query the gain through 1_9.
            fapiCommunication
                .SelectService<Communication_1_9>()
                .GetCurrentEasyFitMasterGainPosition();
        }

        // Serialized after the branch, so the one recorded query becomes the request.
        var request = fapiCommunication.SerializeFapiCommunicationRequest();

        // False from the write throws, and the result is not read.
        var isRequestSucessful = await hearingSystem.Fapi()
            .WriteDataAsync(side, request, cancellationToken);

        if (!isRequestSucessful)
        {
            throw new OperationFailedException("Request failed unexpectedly.");
        }

        // Viewer over the query just written. The gain position is read from it.
        var eHiProtocol = _fapiSettingViewerFactory.Create(request);

        // Declared without a value. The compiler accepts the return below because every branch
        // assigns it.
        EasyFitGain result;
        // There is no minor-0 branch here, because 1.0 already threw above.
        if (serviceId is { Major: 1 })
        {
            if (serviceId.Minor == 2)
            {
                // The position is taken through EnsureSuccessValue on the viewer matching the
                // query's version.
                var res = eHiProtocol
                    .SelectService<SettingViewer_1_2>()
                    .CurrentEasyFitMasterGainPosition
                    .EnsureSuccessValue;
                // The raw position is converted to int and wrapped in EasyFitGain. This method
                // applies no range check of its own.
                result = new EasyFitGain((int)res);
            }
            else if (serviceId.Minor == 4)
            {
                var res = eHiProtocol
                    .SelectService<SettingViewer_1_4>()
                    .CurrentEasyFitMasterGainPosition
                    .EnsureSuccessValue;
                result = new EasyFitGain((int)res);
            }
            else if (serviceId.Minor == 5)
            {
                var res = eHiProtocol
                    .SelectService<SettingViewer_1_5>()
                    .CurrentEasyFitMasterGainPosition
                    .EnsureSuccessValue;
                result = new EasyFitGain((int)res);
            }
            else if (serviceId.Minor == 6)
            {
                var res = eHiProtocol
                    .SelectService<SettingViewer_1_6>()
                    .CurrentEasyFitMasterGainPosition
                    .EnsureSuccessValue;
                result = new EasyFitGain((int)res);
            }
            else if (serviceId.Minor == 7)
            {
                var res = eHiProtocol
                    .SelectService<SettingViewer_1_7>()
                    .CurrentEasyFitMasterGainPosition
                    .EnsureSuccessValue;
                result = new EasyFitGain((int)res);
            }
            else if (serviceId.Minor == 8)
            {
                var res = eHiProtocol
                    .SelectService<SettingViewer_1_8>()
                    .CurrentEasyFitMasterGainPosition
                    .EnsureSuccessValue;
                result = new EasyFitGain((int)res);
            }
            else
            {
                // Fallback read through SettingViewer_1_9, paired with the 1_9 query above.
                var res = eHiProtocol
                    .SelectService<SettingViewer_1_9>()
                    .CurrentEasyFitMasterGainPosition
                    .EnsureSuccessValue;
                result = new EasyFitGain((int)res);
            }
        }
        else
        {
            // Read for other major versions, paired with the 1_9 query.
            var res = eHiProtocol
                .SelectService<SettingViewer_1_9>()
                .CurrentEasyFitMasterGainPosition
                .EnsureSuccessValue;
            result = new EasyFitGain((int)res);
        }

        Log.Message($" Get Coupling via FAPI {Service.Name} Service {serviceId} with Error Code {result}.", hearingSystem.ToString(side));

        // The gain is returned as wrapped, with no further conversion.
        return result;
    }

    /// <summary>
    ///     Set easy fit gain to hearing system.
    /// </summary>
    /// <param name="easyFitGain">Easy fit gain to set.</param>
    /// <param name="side">Hearing system side</param>
    /// <param name="hearingSystem">Hearing system</param>
    /// <param name="cancellationToken">CancellationToken</param>
    /// <returns>The success status of the operation. True when succeeded, else false.</returns>
    /// <exception cref="OperationNotSupportedException">Throw when service version is not supported (1.0).</exception>
    /// <exception cref="OperationFailedException">Throw when service failed to discover or service version is null or service request is failed.</exception>
    public async Task<bool> SetGainAsync(
        EasyFitGain easyFitGain,
        Side side,
        IHearingSystemInternal hearingSystem,
        CancellationToken cancellationToken
        )
    {
        // Discovery as in the other methods. A null list throws even though a missing version
        // below only returns false.
        var services = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
        if (services == null)
        {
            throw new OperationFailedException("Fapi Services cannot be discovered.");
        }

        // First EasyFit contract by Id, and only its version is kept.
        var serviceId = services.FirstOrDefault(c => c.Id == Service.Id)?.Version;

        // A missing version is logged and reported as false, and nothing is written.
        if (serviceId == null)
        {
            Log.Error("Easy Fit Service version is null.", hearingSystem.ToString(side));
            return false;
        }

        // The requested gain value is not part of this log line. Only the version is logged.
        Log.Message($"Setting Gain via FAPI EasyFit Service {serviceId}.", hearingSystem.ToString(side));

        // The generator receives the set-gain command from exactly one branch below.
        var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();
        if (serviceId is { Major: 1 })
        {
            // Setting gain on 1.0 throws OperationNotSupportedException before any request is
            // built.
            if (serviceId.Minor == 0)
            {
                throw new OperationNotSupportedException(
                    $"Setting gain is not supported for Easy Fit service version {serviceId}");
            }
            else if (serviceId.Minor == 2)
            {
                // easyFitGain.Value is passed straight to the command, with no conversion or
                // bounds check in this method.
                fapiCommunication
                    .SelectService<Communication_1_2>()
                    .SendSetEasyFitMasterGainCommand(easyFitGain.Value);
            }
            else if (serviceId.Minor == 4)
            {
                fapiCommunication
                    .SelectService<Communication_1_4>()
                    .SendSetEasyFitMasterGainCommand(easyFitGain.Value);
            }
            else if (serviceId.Minor == 5)
            {
                fapiCommunication
                    .SelectService<Communication_1_5>()
                    .SendSetEasyFitMasterGainCommand(easyFitGain.Value);
            }
            else if (serviceId.Minor == 6)
            {
                fapiCommunication
                    .SelectService<Communication_1_6>()
                    .SendSetEasyFitMasterGainCommand(easyFitGain.Value);
            }
            else if (serviceId.Minor == 7)
            {
                fapiCommunication
                    .SelectService<Communication_1_7>()
                    .SendSetEasyFitMasterGainCommand(easyFitGain.Value);
            }
            else if (serviceId.Minor == 8)
            {
                fapiCommunication
                    .SelectService<Communication_1_8>()
                    .SendSetEasyFitMasterGainCommand(easyFitGain.Value);
            }
            else
            {
                // Unlisted major-1 minors send the gain through the 1_9 contract.
                fapiCommunication
                    .SelectService<Communication_1_9>()
                    .SendSetEasyFitMasterGainCommand(easyFitGain.Value);
            }
        }
        else
        {
            // Other major versions send the gain through 1_9.
            fapiCommunication
                .SelectService<Communication_1_9>()
                .SendSetEasyFitMasterGainCommand(easyFitGain.Value);
        }


        // There is no helper method for gain, so the command is recorded inline and serialized
        // here, as in the getters.
        var request = fapiCommunication.SerializeFapiCommunicationRequest();

        // False from the write throws, and the error code is not read.
        var isRequestSucessful = await hearingSystem.Fapi()
            .WriteDataAsync(side, request, cancellationToken);

        if (!isRequestSucessful)
        {
            throw new OperationFailedException("Request failed unexpectedly.");
        }

        // Viewer over the gain command just written. Only its error code is read.
        var eHiProtocol = _fapiSettingViewerFactory.Create(request);

        // Overwritten by every branch below, and zero means success.
        int result = 0;
        // As in SetDefaultAsync, there is no minor-0 case because 1.0 was rejected earlier.
        if (serviceId is { Major: 1 })
        {
            if (serviceId.Minor == 2)
            {
                // The code is read from SetEasyFitMasterGain, the entry for the command just sent.
                // An absent code reads as 0.
                result = eHiProtocol
                    .SelectService<SettingViewer_1_2>()
                    .SetEasyFitMasterGain
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 4)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_4>()
                    .SetEasyFitMasterGain
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 5)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_5>()
                    .SetEasyFitMasterGain
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 6)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_6>()
                    .SetEasyFitMasterGain
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 7)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_7>()
                    .SetEasyFitMasterGain
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 8)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_8>()
                    .SetEasyFitMasterGain
                    .ErrorCode.GetValueOrDefault();
            }
            else
            {
                // Fallback read matching the 1_9 command.
                result = eHiProtocol
                    .SelectService<SettingViewer_1_9>()
                    .SetEasyFitMasterGain
                    .ErrorCode.GetValueOrDefault();
            }
        }
        else
        {
            // Read for other major versions, matching the 1_9 command.
            result = eHiProtocol
                .SelectService<SettingViewer_1_9>()
                .SetEasyFitMasterGain
                .ErrorCode.GetValueOrDefault();
        }

        // The numeric code is logged before it is reduced to a bool.
        Log.Message($" Set Master Gain via FAPI {Service.Name} Service {serviceId} with Error Code {result}.", hearingSystem.ToString(side));

        // True only for a code of exactly 0.
        return result == 0;
    }

    /// <summary>
    ///     Get current easy fit coupling from hearing system.
    /// </summary>
    /// <param name="side">Hearing system side</param>
    /// <param name="hearingSystem">Hearing system</param>
    /// <param name="cancellationToken">CancellationToken</param>
    /// <returns>EasyFitCoupling that is read from the hearing system.</returns>
    /// <exception cref="OperationFailedException">Throw when service failed to discover or service version is null or service request is failed.</exception>
    public async Task<EasyFitCoupling> GetCouplingAsync(
        Side side,
        IHearingSystemInternal hearingSystem,
        CancellationToken cancellationToken
        )
    {
        // Same discovery step as the other methods. A null list throws.
        var services = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
        if (services == null)
        {
            throw new OperationFailedException("Fapi Services cannot be discovered.");
        }

        // First EasyFit contract by Id, and only its version is kept.
        var serviceId = services.FirstOrDefault(c => c.Id == Service.Id)?.Version;

        // The coupling getter throws when no version is known, like the other getters.
        if (serviceId == null)
        {
            Log.Error("Easy Fit Service version is null.", hearingSystem.ToString(side));
            throw new OperationFailedException("Cannot reed easy fit coupling");
        }

        // Logged before the request is built, together with the version that will choose the
        // types.
        Log.Message($"Getting Coupling via FAPI EasyFit Service {serviceId}.", hearingSystem.ToString(side));

        // A single GetEasyFitCoupling call is recorded here by the branch matching the version.
        var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();
        if (serviceId is { Major: 1 })
        {
            // Coupling can be read on 1.0, so this minor has a branch of its own rather than an
            // exception.
            if (serviceId.Minor == 0)
            {
                fapiCommunication
                    .SelectService<Communication_1_0>()
                    .GetEasyFitCoupling();
            }
            else if (serviceId.Minor == 2)
            {
                fapiCommunication
                    .SelectService<Communication_1_2>()
                    .GetEasyFitCoupling();
            }
            else if (serviceId.Minor == 4)
            {
                fapiCommunication
                    .SelectService<Communication_1_4>()
                    .GetEasyFitCoupling();
            }
            else if (serviceId.Minor == 5)
            {
                fapiCommunication
                    .SelectService<Communication_1_5>()
                    .GetEasyFitCoupling();
            }
            else if (serviceId.Minor == 6)
            {
                fapiCommunication
                    .SelectService<Communication_1_6>()
                    .GetEasyFitCoupling();
            }
            else if (serviceId.Minor == 7)
            {
                fapiCommunication
                    .SelectService<Communication_1_7>()
                    .GetEasyFitCoupling();
            }
            else if (serviceId.Minor == 8)
            {
                fapiCommunication
                    .SelectService<Communication_1_8>()
                    .GetEasyFitCoupling();
            }
            else
            {
                // Unlisted major-1 minors read the coupling through 1_9.
                fapiCommunication
                    .SelectService<Communication_1_9>()
                    .GetEasyFitCoupling();
            }
        }
        else
        {
            // Other major versions read the coupling through 1_9.
            fapiCommunication
                .SelectService<Communication_1_9>()
                .GetEasyFitCoupling();
        }

        // Serialized after the branch, so the one recorded query becomes the request.
        var request = fapiCommunication.SerializeFapiCommunicationRequest();

        // False from the write throws, and no value is read.
        var isRequestSucessful = await hearingSystem.Fapi()
            .WriteDataAsync(side, request, cancellationToken);

        if (!isRequestSucessful)
        {
            throw new OperationFailedException("Request failed unexpectedly.");
        }

        // Viewer over the query just written. The coupling is read from it.
        var eHiProtocol = _fapiSettingViewerFactory.Create(request);

        // Every branch below overwrites this, so Coupling1 is not returned merely because no
        // branch matched.
        EasyFitCoupling result = EasyFitCoupling.Coupling1;
        // The read-back chain mirrors the request chain, including minor 0, so viewer and request
        // share a version.
        if (serviceId is { Major: 1 })
        {
            if (serviceId.Minor == 0)
            {
                // The EasyFitCoupling entry is read through EnsureSuccessValue, and its ID is used
                // below.
                var res = eHiProtocol
                    .SelectService<SettingViewer_1_0>()
                    .EasyFitCoupling
                    .EnsureSuccessValue;
                // The ID is cast by number. A C# enum cast accepts values that name no member, so
                // an unexpected ID comes back as an unnamed coupling value.
                result = (EasyFitCoupling)res.ID;
            }
            else if (serviceId.Minor == 2)
            {
                var res = eHiProtocol
                    .SelectService<SettingViewer_1_2>()
                    .EasyFitCoupling
                    .EnsureSuccessValue;
                result = (EasyFitCoupling)res.ID;
            }
            else if (serviceId.Minor == 4)
            {
                var res = eHiProtocol
                    .SelectService<SettingViewer_1_4>()
                    .EasyFitCoupling
                    .EnsureSuccessValue;
                result = (EasyFitCoupling)res.ID;
            }
            else if (serviceId.Minor == 5)
            {
                var res = eHiProtocol
                    .SelectService<SettingViewer_1_5>()
                    .EasyFitCoupling
                    .EnsureSuccessValue;
                result = (EasyFitCoupling)res.ID;
            }
            else if (serviceId.Minor == 6)
            {
                var res = eHiProtocol
                    .SelectService<SettingViewer_1_6>()
                    .EasyFitCoupling
                    .EnsureSuccessValue;
                result = (EasyFitCoupling)res.ID;
            }
            else if (serviceId.Minor == 7)
            {
                var res = eHiProtocol
                    .SelectService<SettingViewer_1_7>()
                    .EasyFitCoupling
                    .EnsureSuccessValue;
                result = (EasyFitCoupling)res.ID;
            }
            else if (serviceId.Minor == 8)
            {
                var res = eHiProtocol
                    .SelectService<SettingViewer_1_8>()
                    .EasyFitCoupling
                    .EnsureSuccessValue;
                result = (EasyFitCoupling)res.ID;
            }
            else
            {
                // Fallback read through SettingViewer_1_9, paired with the 1_9 query.
                var res = eHiProtocol
                    .SelectService<SettingViewer_1_9>()
                    .EasyFitCoupling
                    .EnsureSuccessValue;
                result = (EasyFitCoupling)res.ID;
            }
        }
        else
        {
            // Read for other major versions, paired with the 1_9 query.
            var res = eHiProtocol
                .SelectService<SettingViewer_1_9>()
                .EasyFitCoupling
                .EnsureSuccessValue;
            result = (EasyFitCoupling)res.ID;
        }

        Log.Message($" Get Coupling via FAPI {Service.Name} Service {serviceId} with Error Code {result}.", hearingSystem.ToString(side));

        // The coupling is returned as read and cast, without checking it against the four defined
        // members.
        return result;
    }

    /// <summary>
    ///     Set easy fit coupling to hearing system.
    /// </summary>
    /// <param name="easyFitCoupling">Easy fit coupling to set.</param>
    /// <param name="side">Hearing system side</param>
    /// <param name="hearingSystem">Hearing system</param>
    /// <param name="cancellationToken">CancellationToken</param>
    /// <returns>The success status of the operation. True when succeeded, else false.</returns>
    /// <exception cref="OperationFailedException">Throw when service failed to discover or service version is null or service request is failed.</exception>
    public async Task<bool> SetCouplingAsync(
        EasyFitCoupling easyFitCoupling,
        Side side,
        IHearingSystemInternal hearingSystem,
        CancellationToken cancellationToken
        )
    {
        // Discovery as in the other methods. A null contract list throws.
        var services = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
        if (services == null)
        {
            throw new OperationFailedException("Fapi Services cannot be discovered.");
        }

        // First EasyFit contract by Id, and only its version is kept.
        var serviceId = services.FirstOrDefault(c => c.Id == Service.Id)?.Version;

        // A missing version is logged and reported as false, and nothing is written.
        if (serviceId == null)
        {
            Log.Error("Easy Fit Service version is null.", hearingSystem.ToString(side));
            return false;
        }

        // The requested coupling is logged by its enum name before conversion.
        Log.Message($"Setting Coupling {easyFitCoupling} via FAPI EasyFit Service {serviceId}.", hearingSystem.ToString(side));

        // Passed to a version-specific helper that records SetEasyFitCoupling and returns the
        // serialized request.
        var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();
        // Nullable because a helper returns null when the coupling matches none of its four cases.
        // Every branch assigns it.
        FapiRequest? request;
        if (serviceId is { Major: 1 })
        {
            if (serviceId.Minor == 0)
            {
                // Version 1.0 has its own coupling helper, so coupling can be written on 1.0
                // devices.
                request = SetEasyFitCouplingRequest1_0(easyFitCoupling, fapiCommunication);
            }
            else if (serviceId.Minor == 2)
            {
                request = SetEasyFitCouplingRequest1_2(easyFitCoupling, fapiCommunication);
            }
            else if (serviceId.Minor == 4)
            {
                request = SetEasyFitCouplingRequest1_4(easyFitCoupling, fapiCommunication);
            }
            else if (serviceId.Minor == 5)
            {
                request = SetEasyFitCouplingRequest1_5(easyFitCoupling, fapiCommunication);
            }
            else if (serviceId.Minor == 6)
            {
                request = SetEasyFitCouplingRequest1_6(easyFitCoupling, fapiCommunication);
            }
            else if (serviceId.Minor == 7)
            {
                request = SetEasyFitCouplingRequest1_7(easyFitCoupling, fapiCommunication);
            }
            else if (serviceId.Minor == 8)
            {
                request = SetEasyFitCouplingRequest1_8(easyFitCoupling, fapiCommunication);
            }
            else
            {
                // Unlisted major-1 minors use the 1_9 coupling helper.
                request = SetEasyFitCouplingRequest1_9(easyFitCoupling, fapiCommunication);
            }
        }
        else
        {
            // Other major versions use the 1_9 coupling helper.
            request = SetEasyFitCouplingRequest1_9(easyFitCoupling, fapiCommunication);
        }

        // The request from the helper is written directly. A false result throws, while a missing
        // version returned false earlier.
        var isRequestSucessful = await hearingSystem.Fapi()
            .WriteDataAsync(side, request, cancellationToken);

        if (!isRequestSucessful)
        {
            throw new OperationFailedException("Request failed unexpectedly.");
        }

        // Viewer over the request the helper built. Only the error code is read.
        var eHiProtocol = _fapiSettingViewerFactory.Create(request);

        // Overwritten by every branch below, and zero means success.
        int result = 0;
        // Read-back dispatch mirroring the helper chain, minor 0 included.
        if (serviceId is { Major: 1 })
        {
            if (serviceId.Minor == 0)
            {
                // The code is read from the EasyFitCoupling entry, the same entry GetCouplingAsync
                // reads its value from. An absent code reads as 0.
                result = eHiProtocol
                    .SelectService<SettingViewer_1_0>()
                    .EasyFitCoupling
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 2)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_2>()
                    .EasyFitCoupling
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 4)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_4>()
                    .EasyFitCoupling
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 5)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_5>()
                    .EasyFitCoupling
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 6)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_6>()
                    .EasyFitCoupling
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 7)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_7>()
                    .EasyFitCoupling
                    .ErrorCode.GetValueOrDefault();
            }
            else if (serviceId.Minor == 8)
            {
                result = eHiProtocol
                    .SelectService<SettingViewer_1_8>()
                    .EasyFitCoupling
                    .ErrorCode.GetValueOrDefault();
            }
            else
            {
                // Fallback read matching the 1_9 helper.
                result = eHiProtocol
                    .SelectService<SettingViewer_1_9>()
                    .EasyFitCoupling
                    .ErrorCode.GetValueOrDefault();
            }
        }
        else
        {
            // Read for other major versions, matching the 1_9 helper.
            result = eHiProtocol
                .SelectService<SettingViewer_1_9>()
                .EasyFitCoupling
                .ErrorCode.GetValueOrDefault();
        }

        Log.Message($" Set Cluster via FAPI {Service.Name} Service {serviceId} with Error Code {result}.", hearingSystem.ToString(side));

        // True only when the device reports code 0. Any nonzero code returns false without an
        // exception.
        return result == 0;
    }

    /// <summary>
    /// Translates the version-independent cluster into EasyFitClusterStep_1_0, records
    /// SetEasyFitCluster on the 1_0 service and returns the serialized request. The translation
    /// goes by member name, so it does not depend on the numeric values of either enum. A cluster
    /// outside Cluster1 to Cluster6 matches no case, and null is returned.
    /// </summary>
    private static FapiRequest SetEasyFitClusterRequest1_0(EasyFitCluster easyFitCluster,
        IFapiRequestGenerator fapiCommunication
        )
    {
        // SelectService is called on the generator passed in, the one SetClusterAsync created, so
        // the recorded call ends up in that generator.
        Communication_1_0 fapiCom =
            fapiCommunication
                .SelectService<Communication_1_0>();
        // Stays null unless one of the six cases matches.
        FapiRequest? request = null;
        switch (easyFitCluster)
        {
            case EasyFitCluster.Cluster1:
                // SetEasyFitCluster's return value is serialized in the same expression, so each
                // case yields a finished request and nothing is left for the caller to serialize.
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_0.Cluster1)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster2:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_0.Cluster2)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster3:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_0.Cluster3)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster4:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_0.Cluster4)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster5:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_0.Cluster5)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster6:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_0.Cluster6)
                    .SerializeFapiCommunicationRequest();
                break;
        }

        // The result is either a serialized 1_0 request or null when no case matched.
        return request;
    }

    /// <summary>
    /// Same name-based translation as the 1_0 helper, targeting EasyFitClusterStep_1_2 and
    /// Communication_1_2. SetClusterAsync calls it only for version 1.2.
    /// </summary>
    private static FapiRequest SetEasyFitClusterRequest1_2(EasyFitCluster easyFitCluster,
        IFapiRequestGenerator fapiCommunication
        )
    {
        Communication_1_2 fapiCom =
            fapiCommunication
                .SelectService<Communication_1_2>();
        // Null until a case matches, and returned as null for an unlisted cluster.
        FapiRequest? request = null;
        switch (easyFitCluster)
        {
            case EasyFitCluster.Cluster1:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_2.Cluster1)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster2:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_2.Cluster2)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster3:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_2.Cluster3)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster4:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_2.Cluster4)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster5:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_2.Cluster5)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster6:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_2.Cluster6)
                    .SerializeFapiCommunicationRequest();
                break;
        }

        // Returns the request serialized inside the matching case.
        return request;
    }

    /// <summary>
    /// Cluster helper for version 1.4: it maps each of the six clusters by name onto
    /// EasyFitClusterStep_1_4 and serializes the request in place.
    /// </summary>
    private static FapiRequest SetEasyFitClusterRequest1_4(EasyFitCluster easyFitCluster,
        IFapiRequestGenerator fapiCommunication
        )
    {
        Communication_1_4 fapiCom =
            fapiCommunication
                .SelectService<Communication_1_4>();
        // Null until a case matches, and returned as null for an unlisted cluster.
        FapiRequest? request = null;
        switch (easyFitCluster)
        {
            case EasyFitCluster.Cluster1:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_4.Cluster1)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster2:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_4.Cluster2)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster3:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_4.Cluster3)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster4:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_4.Cluster4)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster5:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_4.Cluster5)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster6:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_4.Cluster6)
                    .SerializeFapiCommunicationRequest();
                break;
        }

        // Returns the request serialized inside the matching case.
        return request;
    }

    /// <summary>
    /// Cluster helper for version 1.5, built the same way with EasyFitClusterStep_1_5 and
    /// Communication_1_5.
    /// </summary>
    private static FapiRequest SetEasyFitClusterRequest1_5(EasyFitCluster easyFitCluster,
        IFapiRequestGenerator fapiCommunication
        )
    {
        Communication_1_5 fapiCom =
            fapiCommunication
                .SelectService<Communication_1_5>();
        // Null until a case matches.
        FapiRequest? request = null;
        switch (easyFitCluster)
        {
            case EasyFitCluster.Cluster1:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_5.Cluster1)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster2:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_5.Cluster2)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster3:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_5.Cluster3)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster4:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_5.Cluster4)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster5:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_5.Cluster5)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster6:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_5.Cluster6)
                    .SerializeFapiCommunicationRequest();
                break;
        }

        // Returns the request serialized inside the matching case.
        return request;
    }

    /// <summary>
    /// Cluster helper for version 1.6, mapping the six clusters by name onto
    /// EasyFitClusterStep_1_6.
    /// </summary>
    private static FapiRequest SetEasyFitClusterRequest1_6(EasyFitCluster easyFitCluster,
        IFapiRequestGenerator fapiCommunication
        )
    {
        Communication_1_6 fapiCom =
            fapiCommunication
                .SelectService<Communication_1_6>();
        // Null until a case matches.
        FapiRequest? request = null;
        switch (easyFitCluster)
        {
            case EasyFitCluster.Cluster1:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_6.Cluster1)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster2:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_6.Cluster2)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster3:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_6.Cluster3)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster4:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_6.Cluster4)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster5:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_6.Cluster5)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster6:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_6.Cluster6)
                    .SerializeFapiCommunicationRequest();
                break;
        }

        // Returns the request serialized inside the matching case.
        return request;
    }

    /// <summary>
    /// Cluster helper for version 1.7, mapping by name onto EasyFitClusterStep_1_7.
    /// </summary>
    private static FapiRequest SetEasyFitClusterRequest1_7(EasyFitCluster easyFitCluster,
        IFapiRequestGenerator fapiCommunication
        )
    {
        Communication_1_7 fapiCom =
            fapiCommunication
                .SelectService<Communication_1_7>();
        // Null until a case matches.
        FapiRequest? request = null;
        switch (easyFitCluster)
        {
            case EasyFitCluster.Cluster1:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_7.Cluster1)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster2:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_7.Cluster2)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster3:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_7.Cluster3)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster4:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_7.Cluster4)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster5:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_7.Cluster5)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster6:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_7.Cluster6)
                    .SerializeFapiCommunicationRequest();
                break;
        }

        // Returns the request serialized inside the matching case.
        return request;
    }

    /// <summary>
    /// Cluster helper for 1_9. Besides version 1.9 itself, SetClusterAsync uses it for any major-1
    /// minor without its own helper and for every other major version, so it handles the widest
    /// range of devices.
    /// </summary>
    private static FapiRequest SetEasyFitClusterRequest1_9(EasyFitCluster easyFitCluster,
        IFapiRequestGenerator fapiCommunication
        )
    {
        Communication_1_9 fapiCom =
            fapiCommunication
                .SelectService<Communication_1_9>();
        // Null until a case matches.
        FapiRequest? request = null;
        switch (easyFitCluster)
        {
            case EasyFitCluster.Cluster1:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_9.Cluster1)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster2:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_9.Cluster2)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster3:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_9.Cluster3)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster4:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_9.Cluster4)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster5:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_9.Cluster5)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster6:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_9.Cluster6)
                    .SerializeFapiCommunicationRequest();
                break;
        }

        // Returns the request serialized inside the matching case.
        return request;
    }

    /// <summary>
    /// Cluster helper for version 1.8, mapping by name onto EasyFitClusterStep_1_8. Its position in
    /// the file has no effect on which version reaches it.
    /// </summary>
    private static FapiRequest SetEasyFitClusterRequest1_8(EasyFitCluster easyFitCluster,
        IFapiRequestGenerator fapiCommunication
        )
    {
        Communication_1_8 fapiCom =
            fapiCommunication
                .SelectService<Communication_1_8>();
        // Null until a case matches.
        FapiRequest? request = null;
        switch (easyFitCluster)
        {
            case EasyFitCluster.Cluster1:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_8.Cluster1)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster2:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_8.Cluster2)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster3:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_8.Cluster3)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster4:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_8.Cluster4)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster5:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_8.Cluster5)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCluster.Cluster6:
                request = fapiCom.SetEasyFitCluster(EasyFitClusterStep_1_8.Cluster6)
                    .SerializeFapiCommunicationRequest();
                break;
        }

        // Returns the request serialized inside the matching case.
        return request;
    }

    /// <summary>
    /// Translates the version-independent coupling into EasyFitCouplingStep_1_0 by member name,
    /// records SetEasyFitCoupling on the 1_0 service and returns the serialized request. Only
    /// Coupling1 to Coupling4 are handled, and any other value returns null.
    /// </summary>
    private static FapiRequest SetEasyFitCouplingRequest1_0(EasyFitCoupling easyFitCoupling,
        IFapiRequestGenerator fapiCommunication
        )
    {
        // Selects the 1_0 service on the generator SetCouplingAsync created.
        Communication_1_0 fapiCom =
            fapiCommunication
                .SelectService<Communication_1_0>();
        // Null until one of the four cases matches.
        FapiRequest? request = null;
        switch (easyFitCoupling)
        {
            case EasyFitCoupling.Coupling1:
                // The step is recorded and serialized in one expression, giving a finished
                // request.
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_0.Coupling1)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling2:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_0.Coupling2)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling3:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_0.Coupling3)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling4:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_0.Coupling4)
                    .SerializeFapiCommunicationRequest();
                break;
        }

        // The result is either a serialized 1_0 request or null.
        return request;
    }

    /// <summary>
    /// Coupling helper for version 1.2, mapping the four couplings by name onto
    /// EasyFitCouplingStep_1_2.
    /// </summary>
    private static FapiRequest SetEasyFitCouplingRequest1_2(EasyFitCoupling easyFitCoupling,
        IFapiRequestGenerator fapiCommunication
        )
    {
        Communication_1_2 fapiCom =
            fapiCommunication
                .SelectService<Communication_1_2>();
        // Null until a case matches.
        FapiRequest? request = null;
        switch (easyFitCoupling)
        {
            case EasyFitCoupling.Coupling1:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_2.Coupling1)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling2:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_2.Coupling2)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling3:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_2.Coupling3)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling4:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_2.Coupling4)
                    .SerializeFapiCommunicationRequest();
                break;
        }

        // Returns the request serialized inside the matching case.
        return request;
    }

    /// <summary>
    /// Coupling helper for version 1.4, mapping by name onto EasyFitCouplingStep_1_4.
    /// </summary>
    private static FapiRequest SetEasyFitCouplingRequest1_4(EasyFitCoupling easyFitCoupling,
        IFapiRequestGenerator fapiCommunication
        )
    {
        Communication_1_4 fapiCom =
            fapiCommunication
                .SelectService<Communication_1_4>();
        // Null until a case matches.
        FapiRequest? request = null;
        switch (easyFitCoupling)
        {
            case EasyFitCoupling.Coupling1:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_4.Coupling1)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling2:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_4.Coupling2)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling3:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_4.Coupling3)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling4:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_4.Coupling4)
                    .SerializeFapiCommunicationRequest();
                break;
        }

        // Returns the request serialized inside the matching case.
        return request;
    }

    /// <summary>
    /// Coupling helper for version 1.5, mapping by name onto EasyFitCouplingStep_1_5.
    /// </summary>
    private static FapiRequest SetEasyFitCouplingRequest1_5(EasyFitCoupling easyFitCoupling,
        IFapiRequestGenerator fapiCommunication
        )
    {
        Communication_1_5 fapiCom =
            fapiCommunication
                .SelectService<Communication_1_5>();
        // Null until a case matches.
        FapiRequest? request = null;
        switch (easyFitCoupling)
        {
            case EasyFitCoupling.Coupling1:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_5.Coupling1)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling2:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_5.Coupling2)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling3:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_5.Coupling3)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling4:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_5.Coupling4)
                    .SerializeFapiCommunicationRequest();
                break;
        }

        // Returns the request serialized inside the matching case.
        return request;
    }

    /// <summary>
    /// Coupling helper for version 1.6, mapping by name onto EasyFitCouplingStep_1_6.
    /// </summary>
    private static FapiRequest SetEasyFitCouplingRequest1_6(EasyFitCoupling easyFitCoupling,
        IFapiRequestGenerator fapiCommunication
        )
    {
        Communication_1_6 fapiCom =
            fapiCommunication
                .SelectService<Communication_1_6>();
        // Null until a case matches.
        FapiRequest? request = null;
        switch (easyFitCoupling)
        {
            case EasyFitCoupling.Coupling1:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_6.Coupling1)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling2:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_6.Coupling2)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling3:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_6.Coupling3)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling4:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_6.Coupling4)
                    .SerializeFapiCommunicationRequest();
                break;
        }

        // Returns the request serialized inside the matching case.
        return request;
    }

    /// <summary>
    /// Coupling helper for version 1.7, mapping by name onto EasyFitCouplingStep_1_7.
    /// </summary>
    private static FapiRequest SetEasyFitCouplingRequest1_7(EasyFitCoupling easyFitCoupling,
        IFapiRequestGenerator fapiCommunication
        )
    {
        Communication_1_7 fapiCom =
            fapiCommunication
                .SelectService<Communication_1_7>();
        // Null until a case matches.
        FapiRequest? request = null;
        switch (easyFitCoupling)
        {
            case EasyFitCoupling.Coupling1:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_7.Coupling1)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling2:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_7.Coupling2)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling3:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_7.Coupling3)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling4:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_7.Coupling4)
                    .SerializeFapiCommunicationRequest();
                break;
        }

        // Returns the request serialized inside the matching case.
        return request;
    }

    /// <summary>
    /// Coupling helper for version 1.8, mapping by name onto EasyFitCouplingStep_1_8.
    /// </summary>
    private static FapiRequest SetEasyFitCouplingRequest1_8(EasyFitCoupling easyFitCoupling,
        IFapiRequestGenerator fapiCommunication
        )
    {
        Communication_1_8 fapiCom =
            fapiCommunication
                .SelectService<Communication_1_8>();
        // Null until a case matches.
        FapiRequest? request = null;
        switch (easyFitCoupling)
        {
            case EasyFitCoupling.Coupling1:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_8.Coupling1)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling2:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_8.Coupling2)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling3:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_8.Coupling3)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling4:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_8.Coupling4)
                    .SerializeFapiCommunicationRequest();
                break;
        }

        // Returns the request serialized inside the matching case.
        return request;
    }

    /// <summary>
    /// Coupling helper for 1_9, used for version 1.9, for any major-1 minor without its own helper
    /// and for every other major version.
    /// </summary>
    private static FapiRequest SetEasyFitCouplingRequest1_9(EasyFitCoupling easyFitCoupling,
        IFapiRequestGenerator fapiCommunication
        )
    {
        Communication_1_9 fapiCom =
            fapiCommunication
                .SelectService<Communication_1_9>();
        // Null until a case matches.
        FapiRequest? request = null;
        switch (easyFitCoupling)
        {
            case EasyFitCoupling.Coupling1:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_9.Coupling1)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling2:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_9.Coupling2)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling3:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_9.Coupling3)
                    .SerializeFapiCommunicationRequest();
                break;

            case EasyFitCoupling.Coupling4:
                request = fapiCom.SetEasyFitCoupling(EasyFitCouplingStep_1_9.Coupling4)
                    .SerializeFapiCommunicationRequest();
                break;
        }

        // Returns the serialized 1_9 request, or null when the coupling matched none of the four
        // cases.
        return request;
    }
}
