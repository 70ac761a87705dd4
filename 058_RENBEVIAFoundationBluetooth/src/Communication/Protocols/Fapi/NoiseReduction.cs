/*
 * Reads and writes the speech noise management broadband strength of one hearing program, on one
 * side of a hearing system, over FAPI. Each public call discovers the NoiseReduction contract
 * version, builds a request in the matching layout and writes it. It then decodes the reply with a
 * setting viewer created from that request. Reads are sent as read-only settings and writes as
 * permanent settings. The private helpers share one version mapping: 5.0, 5.1 and 6.0, with
 * everything else treated as 7.0. That mapping must stay identical in all of them so a request and
 * its viewer agree.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using static FapiAccessLayer.ProductFapiConfiguration.NoiseReduction;
using static FapiAccessLayer.ProductFapiService.NoiseReduction;
using FapiProtocol.Core.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Enums = RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi;

internal class NoiseReduction : INoiseReduction
{
    private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
    private readonly IFapiSettingViewerFactory _fapiSettingViewerFactory;

    /// <summary>
    /// Factories are held instead of instances, and each public call creates a fresh generator and
    /// viewer from them.
    /// </summary>
    public NoiseReduction(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingViewerFactory)
    {
        _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
        _fapiSettingViewerFactory = fapiSettingViewerFactory;
    }

    /// <summary>
    /// Throws OperationFailedException if contracts cannot be discovered, if the NoiseReduction
    /// version is missing, or if the write fails. Otherwise it returns the strength read for the
    /// given program.
    /// </summary>
    public async Task<Enums::SpeechNoiseManagementBroadbandStrength> GetSpeechNoiseManagementBroadbandStrength(
        ProgramId programId,
        Side side,
        IHearingSystemInternal hearingSystem,
        CancellationToken cancellationToken)
    {
        var fapiContracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken)
            ?? throw new OperationFailedException("Fapi Services cannot be discovered.");
        var version = GetFapiContractVersion(side, hearingSystem, fapiContracts);
        Log.Message(
            "Getting Noise Reduction " +
            "Speech Noise Management Broadband Strength " +
            $"via FAPI VersionInfo Service {version}.",
            hearingSystem.ToString(side));

        var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();
        // The program id is sent as its integer value. It is used both to build the request and to
        // select that program's entry in the reply.
        var programIdValue = (int)programId;
        var request = GetFapiRequest(version, fapiCommunication, programIdValue);
        var writeSucceeded = await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);
        if (!writeSucceeded)
        {
            throw new OperationFailedException("Request failed unexpectedly.");
        }

        var settingsViewer = _fapiSettingViewerFactory.Create(request);
        // Decoding must use the same version that built the request, because GetResult and
        // GetFapiRequest choose layouts with identical switch arms.
        var broadbandStrength = GetResult(version, programIdValue, settingsViewer);

        Log.Message(
            $"Read Noise Reduction ruleset version {broadbandStrength} " +
            $"via FAPI Version Info Service {version}.",
            hearingSystem.ToString(side));

        return broadbandStrength;
    }


    /// <summary>
    /// Returns true only when the device reports error code 0 for the program. Discovery, version
    /// and write failures throw instead of returning false.
    /// </summary>
    public async Task<bool> SetSpeechNoiseManagementBroadbandStrength(
        ProgramId programId,
        Enums.SpeechNoiseManagementBroadbandStrength speechNoiseManagementBroadbandStrength,
        Side side,
        IHearingSystemInternal hearingSystem,
        CancellationToken cancellationToken)
    {
        var fapiContracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken)
            ?? throw new OperationFailedException("Fapi Services cannot be discovered.");
        var version = GetFapiContractVersion(side, hearingSystem, fapiContracts);
        Log.Message(
            "Setting Noise Reduction " +
            "Speech Noise Management Broadband Strength" +
            $" {speechNoiseManagementBroadbandStrength} for ProgramId {programId} " +
            $"via FAPI VersionInfo Service {version}.",
            hearingSystem.ToString(side));

        var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();
        var programIdValue = (int)programId;
        // The public enum's numeric value is passed on. SetFapiRequest casts it by number to the
        // version's step enum, so for example a value of 2 becomes the 5_0 or 7_0 step whose value
        // is 2.
        var broadbandStrength = (int)speechNoiseManagementBroadbandStrength;
        var request = SetFapiRequest(version, fapiCommunication, programIdValue, broadbandStrength);

        var writeSucceeded = await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);
        if (!writeSucceeded)
        {
            throw new OperationFailedException("Request failed unexpectedly.");
        }
        // This viewer decodes the reply to the write, and only the program's error code is read
        // from it, not the stored strength.
        var settingsViewer = _fapiSettingViewerFactory.Create(request);
        var errorCode = GetFapiErrorCode(version, programIdValue, settingsViewer);

        Log.Message(
            $"Set Noise Reduction to {speechNoiseManagementBroadbandStrength} via " +
            $"FAPI {Service.Name} Service {version} with Error Code {errorCode}.",
            hearingSystem.ToString(side));

        return errorCode == 0;
    }

    /// <summary>
    /// Reads the program's error code from the reply. GetValueOrDefault turns an absent code into
    /// 0, which the caller treats as success.
    /// </summary>
    private static int GetFapiErrorCode(System.Version version, int programIdValue, IFapiSettingViewer settingsViewer)
    {
        // Arms are checked in order: 5.0, 5.1 and 6.0 must match exactly. Any other version, for
        // example 5.2, 6.1 or 8.0, uses the 7_0 layout.
        return version.Major switch
        {
            5 when version.Minor == 0 => settingsViewer
                .SelectService<SettingViewer_5_0>()
                .SpeechNoiseManagementBroadbandStrength.GetErrorCodeInProgram(programIdValue).GetValueOrDefault(),
            5 when version.Minor == 1 => settingsViewer
                .SelectService<SettingViewer_5_1>()
                .SpeechNoiseManagementBroadbandStrength.GetErrorCodeInProgram(programIdValue).GetValueOrDefault(),
            6 when version.Minor == 0 => settingsViewer
                .SelectService<SettingViewer_6_0>()
                .SpeechNoiseManagementBroadbandStrength.GetErrorCodeInProgram(programIdValue).GetValueOrDefault(),
            _ => settingsViewer
                .SelectService<SettingViewer_7_0>()
                .SpeechNoiseManagementBroadbandStrength.GetErrorCodeInProgram(programIdValue).GetValueOrDefault()
        };
    }

    /// <summary>
    /// Builds the write request in the version's layout. The integer strength is cast to that
    /// version's step enum, which carries the numeric value over as it is.
    /// </summary>
    private static FapiRequest SetFapiRequest(System.Version version, IFapiRequestGenerator fapiCommunication, int programIdValue, int broadbandStrength)
    {
        return version.Major switch
        {
            5 when version.Minor == 0 => fapiCommunication.SelectService<Communication_5_0>()
                .SetSpeechNoiseManagementBroadbandStrength(
                    (SpeechNoiseManagementBroadbandStrengthStep_5_0)broadbandStrength,
                    programIdValue)
                .SerializeFapiCommunicationRequest(),
            5 when version.Minor == 1 => fapiCommunication.SelectService<Communication_5_1>()
                .SetSpeechNoiseManagementBroadbandStrength(
                    (SpeechNoiseManagementBroadbandStrengthStep_5_1)broadbandStrength,
                    programIdValue)
                .SerializeFapiCommunicationRequest(),
            6 when version.Minor == 0 => fapiCommunication.SelectService<Communication_6_0>()
                .SetSpeechNoiseManagementBroadbandStrength(
                    (SpeechNoiseManagementBroadbandStrengthStep_6_0)broadbandStrength,
                    programIdValue)
                .SerializeFapiCommunicationRequest(),
            _ => fapiCommunication.SelectService<Communication_7_0>()
                .SetSpeechNoiseManagementBroadbandStrength(
                    (SpeechNoiseManagementBroadbandStrengthStep_7_0)broadbandStrength,
                    programIdValue)
                .SerializeFapiCommunicationRequest()
        };
    }

    /// <summary>
    /// Version 5.1 builds its read request with the 5_1 layout, matching the 5_1 viewer used in
    /// GetResult.
    /// </summary>
    private static FapiRequest GetFapiRequest(System.Version version, IFapiRequestGenerator fapiCommunication, int programIdValue)
    {
        // Uses the same four arms as SetFapiRequest. Whichever layout is chosen here must also be
        // chosen by GetResult when decoding.
        return version.Major switch
        {
            5 when version.Minor == 0 => fapiCommunication.SelectService<Communication_5_0>()
                .GetSpeechNoiseManagementBroadbandStrength(programIdValue)
                .SerializeFapiCommunicationRequest(),
            5 when version.Minor == 1 => fapiCommunication.SelectService<Communication_5_1>()
                .GetSpeechNoiseManagementBroadbandStrength(programIdValue)
                .SerializeFapiCommunicationRequest(),
            6 when version.Minor == 0 => fapiCommunication.SelectService<Communication_6_0>()
                .GetSpeechNoiseManagementBroadbandStrength(programIdValue)
                .SerializeFapiCommunicationRequest(),
            _ => fapiCommunication.SelectService<Communication_7_0>()
                .GetSpeechNoiseManagementBroadbandStrength(programIdValue)
                .SerializeFapiCommunicationRequest()
        };
    }

    /// <summary>
    /// A missing NoiseReduction entry logs and then throws, so both public methods stop before any
    /// request is built or written.
    /// </summary>
    private static System.Version GetFapiContractVersion(Side side, IHearingSystemInternal hearingSystem, IEnumerable<IFapiContract> fapiContracts)
    {
        var version = fapiContracts
                .FirstOrDefault(c => c.Id == Service.Id)?.Version;

        if (version is null)
        {
            Log.Error("NoiseReduction Service version is null.", hearingSystem.ToString(side));
            throw new OperationFailedException("NoiseReduction Service version is null.");
        }

        return version;
    }

    /// <summary>
    /// Decodes the program's strength from the reply and casts the step's ID to the public enum by
    /// number. The step enums and the public enum must therefore keep matching numeric IDs.
    /// </summary>
    private static Enums::SpeechNoiseManagementBroadbandStrength GetResult(System.Version version, int programIdValue, IFapiSettingViewer settingsViewer)
    {
        // These arms match GetFapiErrorCode and both request builders. For example, a 6.1 device
        // is read through SettingViewer_7_0.
        return version.Major switch
        {
            5 when version.Minor == 0 => (Enums::SpeechNoiseManagementBroadbandStrength)settingsViewer.SelectService<SettingViewer_5_0>()
                .SpeechNoiseManagementBroadbandStrength
                .EnsureSuccessGetValueInProgram(programIdValue).ID,
            5 when version.Minor == 1 => (Enums::SpeechNoiseManagementBroadbandStrength)settingsViewer.SelectService<SettingViewer_5_1>()
                .SpeechNoiseManagementBroadbandStrength
                .EnsureSuccessGetValueInProgram(programIdValue).ID,
            6 when version.Minor == 0 => (Enums::SpeechNoiseManagementBroadbandStrength)settingsViewer.SelectService<SettingViewer_6_0>()
                .SpeechNoiseManagementBroadbandStrength
                .EnsureSuccessGetValueInProgram(programIdValue).ID,
            _ => (Enums::SpeechNoiseManagementBroadbandStrength)settingsViewer.SelectService<SettingViewer_7_0>()
                .SpeechNoiseManagementBroadbandStrength
                .EnsureSuccessGetValueInProgram(programIdValue).ID,
        };
    }
}
