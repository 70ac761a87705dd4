/*
 * Sends Hearing Loss Assessment commands (enter, exit, keep alive, play a sequence, set a
 * frequency) to one side of a hearing system over FAPI and reports whether the device accepted
 * them. Every public method follows the same path: read that side's service contracts, find this
 * service's version, build a permanent-setting request through the communication type matched to
 * that version, write it, then read an error code through the setting viewer type matched to the
 * same version. Versions with major 1 to 3, or major 4 with minor below 3, raise
 * OperationNotSupportedException, while other unrecognised majors fall back to the 6.0 types. The
 * class holds no state besides its two injected factories.
 */
using static FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using FapiProtocol.Core.Contracts;
using System.Linq;
using static FapiAccessLayer.ProductFapiService.HearingLossAssessment;
using FapiAccessLayer.Abstractions;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi;

/// <summary>
/// Each method looks the service version up again on every call instead of caching it, so a
/// contract list that changes between calls is picked up on the next call.
/// </summary>
internal class HearingLossAssessment : IHearingLossAssessment
{
    /// <summary>
    /// Create is called once per operation; the returned generator collects the single command that
    /// is later serialized into the request.
    /// </summary>
    private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
    /// <summary>
    /// Builds a viewer from a written request; the command's ErrorCode is read through it after the
    /// write.
    /// </summary>
    private readonly IFapiSettingViewerFactory _fapiSettingViewerFactory;

    /// <summary>
    /// Both factories are stored as given and used by every operation.
    /// </summary>
    public HearingLossAssessment(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingViewerFactory)
    {
        _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
        _fapiSettingViewerFactory = fapiSettingViewerFactory;
    }

    /// <summary>
    /// Switches one side into assessment mode. Returns false when the service version cannot be
    /// found, throws when contracts are missing, the version is unsupported or the write fails, and
    /// otherwise returns true only when the error code read back is 0.
    /// </summary>
    public async Task<bool> EnterAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
    {
        // Contracts are fetched per side, so left and right can report different service versions
        // and each side is dispatched on its own version.
        var contracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

        // A null list means discovery itself failed, which is raised as an exception, unlike a
        // list that merely lacks this service, which is reported below as false.
        if (contracts is null)
        {
            throw new OperationFailedException($"Fapi Services cannot be discovered.");
        }

        // The result is null both when no contract carries this service's Id and when the matching
        // contract has no Version; the null-conditional keeps the first case from throwing.
        var version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

        // A missing service is logged and returned as false rather than thrown, so callers see it
        // as a refused operation.
        if (version is null)
        {
            Log.Error($"Hearing Loss Assessment Service version is null.", hearingSystem.ToString(side));
            return false;
        }

        Log.Message($"Entering via FAPI {Service.Name} Service {version}.", hearingSystem.ToString(side));

        // The generator is put into permanent-setting mode before a service is selected;
        // selection, command and serialization below all act on this one instance, in that order.
        var fapiRequestGenerator = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();

        // Dispatch examples: 4.3 uses Communication_4_3, 4.4 uses Communication_4_4, 4.7 uses
        // Communication_6_0, 2.1 throws, and 5.0, 6.0 or 7.2 reach the default arm and use
        // Communication_6_0.
        switch (version.Major)
        {
            case 4:
                // Major 4 with a minor below 3 is rejected here, so the error-code switch below
                // never sees such versions.
                if (version.Minor < 3)
                {
                    throw new OperationNotSupportedException($"This is not supported for Hearing Loss Assessment service version {version}");
                }
                else if (version.Minor == 3)
                {
                    fapiRequestGenerator.SelectService<Communication_4_3>().SendHlaaEnterModeCommand();
                }
                else if (version.Minor == 4)
                {
                    fapiRequestGenerator.SelectService<Communication_4_4>().SendHlaaEnterModeCommand();
                }
                else
                {
                    fapiRequestGenerator.SelectService<Communication_6_0>().SendHlaaEnterModeCommand();
                }
                break;
            case 1:
            case 2:
            case 3:
                throw new OperationNotSupportedException($"This is not supported for Hearing Loss Assessment service version {version}");
            // Any major outside 1 to 4, including 0, 5 and 6, is treated as the 6.0 protocol.
            default:
                // default here to support future versions
                fapiRequestGenerator.SelectService<Communication_6_0>().SendHlaaEnterModeCommand();
                break;
        }

        // Serialization runs only after one command has been selected above; if the switch throws,
        // nothing is written to the device.
        var request = fapiRequestGenerator.SerializeFapiCommunicationRequest();

        // The cancellation token reaches both the contract lookup and this write. A failed write
        // is thrown rather than returned, so false from this method means either no service
        // version or a non-zero error code.
        var writeSucceeded = await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);
        if (!writeSucceeded)
        {
            throw new OperationFailedException($"Request failed unexpectedly.");
        }

        // The viewer is built from the same request object that was passed to WriteDataAsync.
        var settingViewer = _fapiSettingViewerFactory.Create(request);

        // The viewer type must match the communication type picked above: 4.3 reads
        // SettingViewer_4_3, 4.4 reads SettingViewer_4_4, and every other version that got this
        // far, including any major 6 minor and any future major, reads SettingViewer_6_0.
        var errorCode = version.Major switch
        {
            4 => version.Minor switch
            {
                3 => settingViewer.SelectService<SettingViewer_4_3>().HlaaEnterMode.ErrorCode.GetValueOrDefault(),
                4 => settingViewer.SelectService<SettingViewer_4_4>().HlaaEnterMode.ErrorCode.GetValueOrDefault(),
                _ => settingViewer.SelectService<SettingViewer_6_0>().HlaaEnterMode.ErrorCode.GetValueOrDefault(),
            },
            6 => version.Minor switch
            {
                0 => settingViewer.SelectService<SettingViewer_6_0>().HlaaEnterMode.ErrorCode.GetValueOrDefault(),
                _ => settingViewer.SelectService<SettingViewer_6_0>().HlaaEnterMode.ErrorCode.GetValueOrDefault(),
            },
            _ => settingViewer.SelectService<SettingViewer_6_0>().HlaaEnterMode.ErrorCode.GetValueOrDefault(),
        };

        Log.Message($" Entered via FAPI {Service.Name} Service {version} with Error Code {errorCode}.", hearingSystem.ToString(side));

        // GetValueOrDefault turns a missing error code into the default value, which equals 0, so
        // an absent code counts as success; an error code of 2 gives false.
        return errorCode == 0;
    }

    /// <summary>
    /// Leaves assessment mode using the same lookup, dispatch, write and error-code steps as
    /// EnterAsync, with the exit command and the HlaaExitMode result.
    /// </summary>
    public async Task<bool> ExitAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
    {
        var contracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

        if (contracts is null)
        {
            throw new OperationFailedException($"Fapi Services cannot be discovered.");
        }

        var version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

        // As in every operation here, a missing service version ends the call with false before
        // any request is built.
        if (version is null)
        {
            Log.Error($"Hearing Loss Assessment Service version is null.", hearingSystem.ToString(side));
            return false;
        }

        Log.Message($"Exiting via FAPI {Service.Name} Service {version}.", hearingSystem.ToString(side));

        var fapiRequestGenerator = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();

        switch (version.Major)
        {
            case 4:
                if (version.Minor < 3)
                {
                    throw new OperationNotSupportedException($"This is not supported for Hearing Loss Assessment service version {version}");
                }
                else if (version.Minor == 3)
                {
                    fapiRequestGenerator.SelectService<Communication_4_3>().SendHlaaExitModeCommand();
                }
                else if (version.Minor == 4)
                {
                    fapiRequestGenerator.SelectService<Communication_4_4>().SendHlaaExitModeCommand();
                }
                else
                {
                    fapiRequestGenerator.SelectService<Communication_6_0>().SendHlaaExitModeCommand();
                }
                break;
            case 1:
            case 2:
            case 3:
                throw new OperationNotSupportedException($"This is not supported for Hearing Loss Assessment service version {version}");
            // Majors outside 1 to 4 send the exit command through the 6.0 communication type.
            default:
                // default here to support future versions
                fapiRequestGenerator.SelectService<Communication_6_0>().SendHlaaExitModeCommand();
                break;
        }

        var request = fapiRequestGenerator.SerializeFapiCommunicationRequest();

        var writeSucceeded = await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);
        if (!writeSucceeded)
        {
            throw new OperationFailedException($"Request failed unexpectedly.");
        }

        var settingViewer = _fapiSettingViewerFactory.Create(request);

        // The exit result is read from HlaaExitMode on the viewer version that matches the
        // communication type used for the exit command.
        var errorCode = version.Major switch
        {
            4 => version.Minor switch
            {
                3 => settingViewer.SelectService<SettingViewer_4_3>().HlaaExitMode.ErrorCode.GetValueOrDefault(),
                4 => settingViewer.SelectService<SettingViewer_4_4>().HlaaExitMode.ErrorCode.GetValueOrDefault(),
                _ => settingViewer.SelectService<SettingViewer_6_0>().HlaaExitMode.ErrorCode.GetValueOrDefault(),
            },
            6 => version.Minor switch
            {
                0 => settingViewer.SelectService<SettingViewer_6_0>().HlaaExitMode.ErrorCode.GetValueOrDefault(),
                _ => settingViewer.SelectService<SettingViewer_6_0>().HlaaExitMode.ErrorCode.GetValueOrDefault(),
            },
            _ => settingViewer.SelectService<SettingViewer_6_0>().HlaaExitMode.ErrorCode.GetValueOrDefault(),
        };

        Log.Message($" Exited via FAPI {Service.Name} Service {version} with Error Code {errorCode}.", hearingSystem.ToString(side));

        // True only for an error code of 0 or a missing one.
        return errorCode == 0;
    }

    /// <summary>
    /// Sends a keep-alive command for assessment mode; apart from the command and the HlaaKeepAlive
    /// result it follows EnterAsync step for step, including throwing on unsupported versions and
    /// failed writes.
    /// </summary>
    public async Task<bool> KeepAliveAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
    {
        var contracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

        if (contracts is null)
        {
            throw new OperationFailedException($"Fapi Services cannot be discovered.");
        }

        var version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

        if (version is null)
        {
            Log.Error($"Hearing Loss Assessment Service version is null.", hearingSystem.ToString(side));
            return false;
        }

        Log.Message($" Keeping Alive via FAPI {Service.Name} Service {version}.", hearingSystem.ToString(side));

        // A new generator is created here too, so the keep-alive request carries only its own
        // command.
        var fapiRequestGenerator = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();

        switch (version.Major)
        {
            case 4:
                if (version.Minor < 3)
                {
                    throw new OperationNotSupportedException($"This is not supported for Hearing Loss Assessment service version {version}");
                }
                else if (version.Minor == 3)
                {
                    fapiRequestGenerator.SelectService<Communication_4_3>().SendHlaaKeepAliveCommand();
                }
                else if (version.Minor == 4)
                {
                    fapiRequestGenerator.SelectService<Communication_4_4>().SendHlaaKeepAliveCommand();
                }
                else
                {
                    fapiRequestGenerator.SelectService<Communication_6_0>().SendHlaaKeepAliveCommand();
                }
                break;
            case 1:
            case 2:
            case 3:
                throw new OperationNotSupportedException($"This is not supported for Hearing Loss Assessment service version {version}");
            default:
                // default here to support future versions
                fapiRequestGenerator.SelectService<Communication_6_0>().SendHlaaKeepAliveCommand();
                break;
        }

        var request = fapiRequestGenerator.SerializeFapiCommunicationRequest();

        var writeSucceeded = await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);
        if (!writeSucceeded)
        {
            throw new OperationFailedException($"Request failed unexpectedly.");
        }

        var settingViewer = _fapiSettingViewerFactory.Create(request);

        // The keep-alive result comes from HlaaKeepAlive on the viewer matching the version
        // dispatch above.
        var errorCode = version.Major switch
        {
            4 => version.Minor switch
            {
                3 => settingViewer.SelectService<SettingViewer_4_3>().HlaaKeepAlive.ErrorCode.GetValueOrDefault(),
                4 => settingViewer.SelectService<SettingViewer_4_4>().HlaaKeepAlive.ErrorCode.GetValueOrDefault(),
                _ => settingViewer.SelectService<SettingViewer_6_0>().HlaaKeepAlive.ErrorCode.GetValueOrDefault(),
            },
            6 => version.Minor switch
            {
                0 => settingViewer.SelectService<SettingViewer_6_0>().HlaaKeepAlive.ErrorCode.GetValueOrDefault(),
                _ => settingViewer.SelectService<SettingViewer_6_0>().HlaaKeepAlive.ErrorCode.GetValueOrDefault(),
            },
            _ => settingViewer.SelectService<SettingViewer_6_0>().HlaaKeepAlive.ErrorCode.GetValueOrDefault(),
        };

        Log.Message($" Kept Alive via FAPI {Service.Name} Service {version} with Error Code {errorCode}.", hearingSystem.ToString(side));

        return errorCode == 0;
    }

    /// <summary>
    /// Plays the given HlaaSequence on one side. The sequence is sent as a version-specific
    /// sequence-step enum, and the result is read from HlaaPlaySequence.
    /// </summary>
    public async Task<bool> PlaySequenceAsync(HlaaSequence hlaaSequence, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
    {
        var contracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

        if (contracts is null)
        {
            throw new OperationFailedException($"Fapi Services cannot be discovered.");
        }

        var version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

        if (version is null)
        {
            Log.Error($"Hearing Loss Assessment Service version is null.", hearingSystem.ToString(side));
            return false;
        }

        Log.Message($"Playing Sequence {hlaaSequence} via FAPI Hearing Loss Assessment Service {version}.", hearingSystem.ToString(side));

        var fapiRequestGenerator = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();

        switch (version.Major)
        {
            case 4:
                if (version.Minor < 3)
                {
                    throw new OperationNotSupportedException($"This is not supported for Hearing Loss Assessment service version {version}");
                }
                else if (version.Minor == 3)
                {
                    // The cast through int keeps the numeric value: a member with value 3 becomes
                    // the CommandInput_SequenceNumberStep_4_3 member with value 3. C# enum casts
                    // do not check that such a member exists, so HlaaSequence must share its
                    // numbering with each sequence-step type.
                    fapiRequestGenerator.SelectService<Communication_4_3>().SendHlaaPlaySequenceCommand((CommandInput_SequenceNumberStep_4_3)(int)hlaaSequence);
                }
                else if (version.Minor == 4)
                {
                    fapiRequestGenerator.SelectService<Communication_4_4>().SendHlaaPlaySequenceCommand((CommandInput_SequenceNumberStep_4_4)(int)hlaaSequence);
                }
                else
                {
                    fapiRequestGenerator.SelectService<Communication_6_0>().SendHlaaPlaySequenceCommand((CommandInput_SequenceNumberStep_6_0)(int)hlaaSequence);
                }
                break;
            case 1:
            case 2:
            case 3:
                throw new OperationNotSupportedException($"This is not supported for Hearing Loss Assessment service version {version}");
            default:
                // default here to support future versions
                fapiRequestGenerator.SelectService<Communication_6_0>().SendHlaaPlaySequenceCommand((CommandInput_SequenceNumberStep_6_0)(int)hlaaSequence);
                break;
        }

        var request = fapiRequestGenerator.SerializeFapiCommunicationRequest();

        var writeSucceeded = await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);
        if (!writeSucceeded)
        {
            throw new OperationFailedException($"Request failed unexpectedly.");
        }

        var settingViewer = _fapiSettingViewerFactory.Create(request);

        // The play result is read from HlaaPlaySequence on the viewer matching the chosen version.
        var errorCode = version.Major switch
        {
            4 => version.Minor switch
            {
                3 => settingViewer.SelectService<SettingViewer_4_3>().HlaaPlaySequence.ErrorCode.GetValueOrDefault(),
                4 => settingViewer.SelectService<SettingViewer_4_4>().HlaaPlaySequence.ErrorCode.GetValueOrDefault(),
                _ => settingViewer.SelectService<SettingViewer_6_0>().HlaaPlaySequence.ErrorCode.GetValueOrDefault(),
            },
            6 => version.Minor switch
            {
                0 => settingViewer.SelectService<SettingViewer_6_0>().HlaaPlaySequence.ErrorCode.GetValueOrDefault(),
                _ => settingViewer.SelectService<SettingViewer_6_0>().HlaaPlaySequence.ErrorCode.GetValueOrDefault(),
            },
            _ => settingViewer.SelectService<SettingViewer_6_0>().HlaaPlaySequence.ErrorCode.GetValueOrDefault(),
        };

        Log.Message($" Played Sequence via FAPI {Service.Name} Service {version} with Error Code {errorCode}.", hearingSystem.ToString(side));

        return errorCode == 0;
    }

    /// <summary>
    /// Sets the assessment frequency on one side by sending the HlaaFrequency value as a
    /// version-specific frequency-index enum, then reading the HlaaSetFrequency error code.
    /// </summary>
    public async Task<bool> SetFrequencyAsync(HlaaFrequency hlaaFrequency, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
    {
        var contracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

        if (contracts is null)
        {
            throw new OperationFailedException($"Fapi Services cannot be discovered.");
        }

        var version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

        if (version is null)
        {
            Log.Error($"Hearing Loss Assessment Service version is null.", hearingSystem.ToString(side));
            return false;
        }

        Log.Message($"Setting {hlaaFrequency} via FAPI Hearing Loss Assessment Service {version}.", hearingSystem.ToString(side));

        var fapiRequestGenerator = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();

        switch (version.Major)
        {
            case 4:
                if (version.Minor < 3)
                {
                    throw new OperationNotSupportedException($"This is not supported for Hearing Loss Assessment service version {version}");
                }
                else if (version.Minor == 3)
                {
                    // Like the sequence cast, this goes through int without a range check, so a
                    // frequency with value 5 is sent as frequency-index member 5 and the enums
                    // must stay aligned.
                    fapiRequestGenerator.SelectService<Communication_4_3>().SendHlaaSetFrequencyCommand((CommandInput_FrequencyIndexStep_4_3)(int)hlaaFrequency);
                }
                else if (version.Minor == 4)
                {
                    fapiRequestGenerator.SelectService<Communication_4_4>().SendHlaaSetFrequencyCommand((CommandInput_FrequencyIndexStep_4_4)(int)hlaaFrequency);
                }
                else
                {
                    fapiRequestGenerator.SelectService<Communication_6_0>().SendHlaaSetFrequencyCommand((CommandInput_FrequencyIndexStep_6_0)(int)hlaaFrequency);
                }
                break;
            case 1:
            case 2:
            case 3:
                throw new OperationNotSupportedException($"This is not supported for Hearing Loss Assessment service version {version}");
            default:
                // default here to support future versions
                fapiRequestGenerator.SelectService<Communication_6_0>().SendHlaaSetFrequencyCommand((CommandInput_FrequencyIndexStep_6_0)(int)hlaaFrequency);
                break;
        }

        var request = fapiRequestGenerator.SerializeFapiCommunicationRequest();

        var writeSucceeded = await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);
        if (!writeSucceeded)
        {
            throw new OperationFailedException($"Request failed unexpectedly.");
        }

        var settingViewer = _fapiSettingViewerFactory.Create(request);

        // The frequency result is read from HlaaSetFrequency on the viewer that matches the
        // communication type chosen above.
        var errorCode = version.Major switch
        {
            4 => version.Minor switch
            {
                3 => settingViewer.SelectService<SettingViewer_4_3>().HlaaSetFrequency.ErrorCode.GetValueOrDefault(),
                4 => settingViewer.SelectService<SettingViewer_4_4>().HlaaSetFrequency.ErrorCode.GetValueOrDefault(),
                _ => settingViewer.SelectService<SettingViewer_6_0>().HlaaSetFrequency.ErrorCode.GetValueOrDefault(),
            },
            6 => version.Minor switch
            {
                0 => settingViewer.SelectService<SettingViewer_6_0>().HlaaSetFrequency.ErrorCode.GetValueOrDefault(),
                _ => settingViewer.SelectService<SettingViewer_6_0>().HlaaSetFrequency.ErrorCode.GetValueOrDefault(),
            },
            _ => settingViewer.SelectService<SettingViewer_6_0>().HlaaSetFrequency.ErrorCode.GetValueOrDefault(),
        };

        Log.Message($" Set Frequency via FAPI {Service.Name} Service {version} with Error Code {errorCode}.", hearingSystem.ToString(side));

        // As in the other operations, a missing error code reads as 0 and is reported as success.
        return errorCode == 0;
    }

}
