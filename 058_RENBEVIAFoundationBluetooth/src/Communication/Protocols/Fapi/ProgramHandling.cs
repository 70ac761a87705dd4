/*
 * Reads and writes the custom names of programs 1 to 6 on one side of a hearing system through the
 * FAPI ProgramHandling service. It also reports whether such names are supported, and adds the
 * request for the number of active programs and reads its reply. Each operation first finds the
 * ProgramHandling contract and takes its version. Versions 2.2, 2.3 and 3.0 use their own
 * generated Communication and SettingViewer types, and any other version uses the 4.0 types. A
 * name read or write builds a serialized request from a fresh generator, sends it with
 * WriteDataAsync, then opens a setting viewer on that request to take the value or error code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using static FapiAccessLayer.ProductFapiService.ProgramHandling;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using FapiRequest = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest;
using ProductFapiService = FapiAccessLayer.ProductFapiService;

using FapiProtocol.Core.Contracts;
namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi;

/// <summary>
/// Keeps no per-call state in fields. Each name operation creates its own generator and viewer
/// through the two factories, so calls share only those factories.
/// </summary>
internal class ProgramHandling : IProgramHandling
{
    /// <summary>
    /// Gives a new generator for every name request. Read requests turn it into a read-only setting
    /// generator, and write requests into a permanent setting generator.
    /// </summary>
    private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
    /// <summary>
    /// Turns a request that has already been passed to WriteDataAsync into a viewer that exposes
    /// the reply fields of the selected service version.
    /// </summary>
    private readonly IFapiSettingViewerFactory _fapiSettingViewerFactory;

    public ProgramHandling(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingViewerFactory)
    {
        _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
        _fapiSettingViewerFactory = fapiSettingViewerFactory;
    }

    /// <summary>
    /// Throws OperationFailedException when the contract list is null. Returns false when the list
    /// has no ProgramHandling entry. Otherwise every version, whether 2.2, 2.3, 3.0 or any other
    /// such as 1.0, reaches an arm that yields true.
    /// </summary>
    public async Task<bool> AreCustomProgramNamesSupported(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
    {
        // The contract list is requested for the given side only, so the answer belongs to that
        // side.
        var contracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

        if (contracts is null)
            throw new OperationFailedException("Fapi Services cannot be discovered.");

        // FirstOrDefault takes the first ProgramHandling entry if there are several. The
        // null-conditional turns a missing entry into a null version instead of throwing.
        var version = contracts.FirstOrDefault(c => c.Id == (long)ProductFapiService.ProgramHandling.Service.Id)?.Version;

        // A missing service is logged and reported as false rather than thrown, unlike the
        // discovery failure above.
        if (version is null)
        {
            Log.Error("ProgramHandling Service version is null.",  hearingSystem.ToString(side));
            return false;
        }

        return version.Major switch
        {
            2 when version.Minor == 2 => true,
            2 when version.Minor == 3 => true,
            3 when version.Minor == 0 => true,
            _ => true
        };
    }

    /// <summary>
    /// Reads the active-program count from a viewer that already holds the reply to the request
    /// added by SetNumberOfProgramsRequest. Both methods choose the service type by the same
    /// version rule, so they should be given the same contracts for the viewer type to match the
    /// request. A null list, or a list without ProgramHandling, gives 0.
    /// </summary>
    public byte GetNumberOfProgramsResult(IEnumerable<IFapiContract>? contracts, IFapiSettingViewer settingsViewer)
    {
        if (contracts is null)
            return 0;

        // Materialized once so that the All check and the Single lookup below work on the same
        // snapshot of the sequence.
        var contractsArray = contracts.ToArray();
        if (contractsArray.All(x => x.Id != (long)ProductFapiService.ProgramHandling.Service.Id))
        {
            Log.Message($"{ProductFapiService.ProgramHandling.Service.Name} not available.");
            return 0;
        }

        // Unlike the FirstOrDefault used in the async methods, Single throws
        // InvalidOperationException if two contracts carry the ProgramHandling id. The All check
        // above has already ruled out the empty case.
        var version = contractsArray.Single(x => x.Id == (long)ProductFapiService.ProgramHandling.Service.Id).Version;

        // The device reports an ID, and the count is that ID plus one: an ID of 3 returns 4.
        // Versions other than 2.2, 2.3 and 3.0, for example 3.1 or 5.0, are read with the 4.0
        // viewer.
        return version.Major switch
        {
            2 when version.Minor == 2 =>
                (byte) (settingsViewer.SelectService<SettingViewer_2_2>().NumberOfActivePrograms.EnsureSuccessValue.ID + 1),
            2 when version.Minor == 3 =>
                (byte) (settingsViewer.SelectService<SettingViewer_2_3>().NumberOfActivePrograms.EnsureSuccessValue.ID + 1),
            3 when version.Minor == 0 =>
                (byte) (settingsViewer.SelectService<SettingViewer_3_0>().NumberOfActivePrograms.EnsureSuccessValue.ID + 1),
            _ =>
            (byte) (settingsViewer.SelectService<SettingViewer_4_0>().NumberOfActivePrograms.EnsureSuccessValue.ID + 1)
        };
    }

    /// <summary>
    /// Builds a read-only request for the chosen program slot, sends it, and decodes the reply
    /// bytes as UTF-8. A null contract list or a failed send throws OperationFailedException. A
    /// missing service, or a reply with no bytes, gives an empty string.
    /// </summary>
    public async Task<string> ReadCustomProgramNameAsync(ProgramId programId, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
    {

        var contracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

        if (contracts == null)
            throw new OperationFailedException("Fapi Services cannot be discovered.");

        var version = contracts.FirstOrDefault(c => c.Id == (long)ProductFapiService.ProgramHandling.Service.Id)?.Version;

        if (version is null)
        {
            Log.Error("ProgramHandling Service version is null.", hearingSystem.ToString(side));
            return string.Empty;
        }

        Log.Message($"Reading CustomProgramName via FAPI ProgramHandling Service {version}.", hearingSystem.ToString(side));

        // Versions 2.2, 2.3 and 3.0 get their own request builder. Any other version, such as 2.0
        // or 5.1, is built with the 4.0 types.
        var request = version.Major switch
        {
            2 when version.Minor == 2 => ReadCustomProgramNameCreateFapiRequest22(programId),
            2 when version.Minor == 3 => ReadCustomProgramNameCreateFapiRequest23(programId),
            3 when version.Minor == 0 => ReadCustomProgramNameCreateFapiRequest30(programId),
            _ => ReadCustomProgramNameCreateFapiRequest40(programId)
        };

        // A false result from the send becomes an exception, so an empty string returned by this
        // method never stands for a lost request.
        if (!await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken))
            throw new OperationFailedException("Request failed unexpectedly.");

        // Created after the send completes, from the same request object that was sent, and used
        // below to reach the reply fields.
        var settingsViewer = _fapiSettingViewerFactory.Create(request);

        // Uses the same version arms as the request switch above, so the viewer type always
        // matches the service the request was built for.
        var result = version.Major switch
        {
            2 when version.Minor == 2 => ReadCustomProgramNameSelectService22(programId, settingsViewer),
            2 when version.Minor == 3 => ReadCustomProgramNameSelectService23(programId, settingsViewer),
            3 when version.Minor == 0 => ReadCustomProgramNameSelectService30(programId, settingsViewer),
            _ => ReadCustomProgramNameSelectService40(programId, settingsViewer)
        };

        // A null array, which the select helpers return for a program id they do not handle, and a
        // zero-length reply both give an empty string.
        if (result == null || result.Length == 0)
            return string.Empty;

        // Removes every zero byte, not only trailing padding. A 30-byte field holding 72, 111,
        // 109, 101 followed by 26 zeros becomes the four bytes of "Home".
        result = result.Where(d => d != 0).ToArray();

        // Decodes the remaining bytes as UTF-8, the same encoding WriteCustomProgramNameAsync uses
        // to build the payload.
        var returnValue = Encoding.UTF8.GetString(result, 0, result.Length);

        Log.Message($"Read CustomProgramName via FAPI ProgramHandling Service {version} with result {returnValue}.", hearingSystem.ToString(side));

        return returnValue;
    }

    /// <summary>
    /// Adds the get-number-of-active-programs command to the caller's generator and returns that
    /// same generator; nothing is sent here. With a null contract list, or without the
    /// ProgramHandling service, the generator comes back unchanged, and GetNumberOfProgramsResult
    /// returns 0 for the same inputs.
    /// </summary>
    public IFapiRequestGenerator SetNumberOfProgramsRequest(IEnumerable<IFapiContract>? contracts, IFapiRequestGenerator fapiRequestGenerator)
    {
        if (contracts is null) 
            return fapiRequestGenerator;

        // Materialized once so the All check and the Single lookup see the same items.
        var contractsArray = contracts.ToArray();
        if (contractsArray.All(x => x.Id != (long)ProductFapiService.ProgramHandling.Service.Id))
        {
            Log.Message($"{ProductFapiService.ProgramHandling.Service.Name} not available.");
            return fapiRequestGenerator;
        }

        // As in GetNumberOfProgramsResult, Single throws InvalidOperationException if the
        // ProgramHandling id appears more than once.
        var version = contractsArray.Single(x => x.Id == (long)ProductFapiService.ProgramHandling.Service.Id).Version;

        // The cases match GetNumberOfProgramsResult case for case, which lets that method read the
        // reply with the viewer type that fits this command.
        switch (version.Major)
        {
            case 2 when version.Minor == 2:
                fapiRequestGenerator.SelectService<Communication_2_2>().GetNumberOfActivePrograms();
                break;
            case 2 when version.Minor == 3:
                fapiRequestGenerator.SelectService<Communication_2_3>().GetNumberOfActivePrograms();
                break;
            case 3 when version.Minor == 0:
                fapiRequestGenerator.SelectService<Communication_3_0>().GetNumberOfActivePrograms();
                break;
            default:
                fapiRequestGenerator.SelectService<Communication_4_0>().GetNumberOfActivePrograms();
                break;
        }

        return fapiRequestGenerator;
    }

    /// <summary>
    /// Validates and encodes the name, sends a permanent-setting write for the program slot, then
    /// reads the error code of that field from the reply. Returns true only when the code is 0. A
    /// null name throws at the length check, and a null contract list or failed send throws
    /// OperationFailedException.
    /// </summary>
    public async Task<bool> WriteCustomProgramNameAsync(string programName, ProgramId programId, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
    {
        // The length is checked in UTF-16 characters and UTF-8 bytes before any device traffic, so
        // an over-long name never reaches the device.
        VerifyProgramNameLength(programName);

        var contracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

        // A discovery failure throws here, while a missing ProgramHandling service below returns
        // false.
        if (contracts == null)
            throw new OperationFailedException("Fapi Services cannot be discovered.");

        var version = contracts.FirstOrDefault(c => c.Id == (long)ProductFapiService.ProgramHandling.Service.Id)?.Version;

        if (version is null)
        {
            Log.Error("ProgramHandling Service version is null.", hearingSystem.ToString(side));
            return false;
        }

        Log.Message($"Writing CustomProgramName {programName} via FAPI ProgramHandling Service {version}.", hearingSystem.ToString(side));

        // The byte count can exceed the character count. "Küche" is 5 characters but 6 bytes,
        // because ü takes two bytes in UTF-8.
        var programNameByteArray = Encoding.UTF8.GetBytes(programName);
        // The buffer is always 30 bytes and zero-filled past the name, so shorter names go out
        // padded with zeros that the read path strips again.
        var programNameByteArray30Bytes = new byte[30];
        // Array.Copy would throw ArgumentException for more than 30 source bytes.
        // VerifyProgramNameLength has already rejected such names.
        Array.Copy(programNameByteArray, 0, programNameByteArray30Bytes, 0, programNameByteArray.Length);
        // The generated setters take doubles, so each byte is widened one to one. "Home" becomes
        // 72, 111, 109, 101 followed by 26 zeros.
        var programNameDoubleList = new List<double>(programNameByteArray30Bytes.Select(p => (double)p));

        // Same version rule as the read path: the 4.0 builder also covers every version other than
        // 2.2, 2.3 and 3.0.
        var request = version.Major switch
        {
            2 when version.Minor == 2 => WriteCustomProgramNameFapiRequest22(programId, programNameDoubleList),
            2 when version.Minor == 3 => WriteCustomProgramNameFapiRequest23(programId, programNameDoubleList),
            3 when version.Minor == 0 => WriteCustomProgramNameFapiRequest30(programId, programNameDoubleList),
            _ => WriteCustomProgramNameFapiRequest40(programId, programNameDoubleList)
        };

        // As in the read path, a false send result is thrown rather than returned as false.
        if (!await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken))
            throw new OperationFailedException("Request failed unexpectedly.");

        // Opened on the request that was just sent, so the error codes below belong to this write.
        var settingsViewer = _fapiSettingViewerFactory.Create(request);

        // The version arms repeat the request switch, so the viewer type matches the Communication
        // type the request used.
        var result = version.Major switch
        {
            2 when version.Minor == 2 => WriteCustomProgramNameSelectService22(programId, settingsViewer),
            2 when version.Minor == 3 => WriteCustomProgramNameSelectService23(programId, settingsViewer),
            3 when version.Minor == 0 => WriteCustomProgramNameSelectService30(programId, settingsViewer),
            _ => WriteCustomProgramNameSelectService40(programId, settingsViewer)
        };

        // Only an error code of exactly 0 counts as success. A null code, and any nonzero code,
        // give false.
        var isSucceeded = result == 0;
        Log.Message($"{(isSucceeded ? "Wrote " : "Failed to write")} custom program name to {programName} for Program {programId}", hearingSystem.ToString(side));

        return isSucceeded;
    }

    /// <summary>
    /// Builds a read request for the 2.2 service from a fresh read-only generator. The switch has
    /// no default case, so a program id outside Program1 to Program6 returns null.
    /// </summary>
    private FapiRequest ReadCustomProgramNameCreateFapiRequest22(ProgramId programId)
    {
        FapiRequest request = null;

        var fgr = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting().SelectService<Communication_2_2>();
        switch (programId)
        {
            case ProgramId.Program1: request = fgr.GetRfProgramNameHp1().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program2: request = fgr.GetRfProgramNameHp2().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program3: request = fgr.GetRfProgramNameHp3().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program4: request = fgr.GetRfProgramNameHp4().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program5: request = fgr.GetRfProgramNameHp5().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program6: request = fgr.GetRfProgramNameHp6().SerializeFapiCommunicationRequest(); break;
        }

        return request;
    }

    /// <summary>
    /// Same as the 2.2 read builder, but selects the 2.3 Communication type.
    /// </summary>
    private FapiRequest ReadCustomProgramNameCreateFapiRequest23(ProgramId programId)
    {
        FapiRequest request = null;

        var fgr = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting().SelectService<Communication_2_3>();
        switch (programId)
        {
            case ProgramId.Program1: request = fgr.GetRfProgramNameHp1().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program2: request = fgr.GetRfProgramNameHp2().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program3: request = fgr.GetRfProgramNameHp3().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program4: request = fgr.GetRfProgramNameHp4().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program5: request = fgr.GetRfProgramNameHp5().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program6: request = fgr.GetRfProgramNameHp6().SerializeFapiCommunicationRequest(); break;
        }

        return request;
    }

    /// <summary>
    /// Same as the 2.2 read builder, but selects the 3.0 Communication type.
    /// </summary>
    private FapiRequest ReadCustomProgramNameCreateFapiRequest30(ProgramId programId)
    {
        FapiRequest request = null;

        var fgr = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting().SelectService<Communication_3_0>();
        switch (programId)
        {
            case ProgramId.Program1: request = fgr.GetRfProgramNameHp1().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program2: request = fgr.GetRfProgramNameHp2().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program3: request = fgr.GetRfProgramNameHp3().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program4: request = fgr.GetRfProgramNameHp4().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program5: request = fgr.GetRfProgramNameHp5().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program6: request = fgr.GetRfProgramNameHp6().SerializeFapiCommunicationRequest(); break;
        }

        return request;
    }

    /// <summary>
    /// Same as the 2.2 read builder, but selects the 4.0 Communication type, which also serves
    /// unknown versions.
    /// </summary>
    private FapiRequest ReadCustomProgramNameCreateFapiRequest40(ProgramId programId)
    {
        FapiRequest request = null;

        var fgr = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting().SelectService<Communication_4_0>();
        switch (programId)
        {
            case ProgramId.Program1: request = fgr.GetRfProgramNameHp1().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program2: request = fgr.GetRfProgramNameHp2().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program3: request = fgr.GetRfProgramNameHp3().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program4: request = fgr.GetRfProgramNameHp4().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program5: request = fgr.GetRfProgramNameHp5().SerializeFapiCommunicationRequest(); break;
            case ProgramId.Program6: request = fgr.GetRfProgramNameHp6().SerializeFapiCommunicationRequest(); break;
        }

        return request;
    }

    /// <summary>
    /// Selects the 2.2 viewer and converts the name field of the requested program into bytes, one
    /// per element with an explicit byte cast. Zero padding is kept for the caller to strip. An
    /// unmatched program id returns null.
    /// </summary>
    private static byte[] ReadCustomProgramNameSelectService22(ProgramId programId, IFapiSettingViewer settingsViewer)
    {
        byte[] result = null;

        var fsv = settingsViewer.SelectService<SettingViewer_2_2>();
        switch (programId)
        {
            case ProgramId.Program1: result = fsv.RfProgramNameHp1.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program2: result = fsv.RfProgramNameHp2.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program3: result = fsv.RfProgramNameHp3.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program4: result = fsv.RfProgramNameHp4.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program5: result = fsv.RfProgramNameHp5.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program6: result = fsv.RfProgramNameHp6.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
        }

        return result;
    }

    /// <summary>
    /// Same conversion as the 2.2 select helper, read through the 2.3 viewer.
    /// </summary>
    private static byte[] ReadCustomProgramNameSelectService23(ProgramId programId, IFapiSettingViewer settingsViewer)
    {
        byte[] result = null;

        var fsv = settingsViewer.SelectService<SettingViewer_2_3>();
        switch (programId)
        {
            case ProgramId.Program1: result = fsv.RfProgramNameHp1.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program2: result = fsv.RfProgramNameHp2.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program3: result = fsv.RfProgramNameHp3.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program4: result = fsv.RfProgramNameHp4.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program5: result = fsv.RfProgramNameHp5.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program6: result = fsv.RfProgramNameHp6.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
        }

        return result;
    }

    /// <summary>
    /// Same conversion as the 2.2 select helper, read through the 3.0 viewer.
    /// </summary>
    private static byte[] ReadCustomProgramNameSelectService30(ProgramId programId, IFapiSettingViewer settingsViewer)
    {
        byte[] result = null;

        var fsv = settingsViewer.SelectService<SettingViewer_3_0>();
        switch (programId)
        {
            case ProgramId.Program1: result = fsv.RfProgramNameHp1.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program2: result = fsv.RfProgramNameHp2.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program3: result = fsv.RfProgramNameHp3.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program4: result = fsv.RfProgramNameHp4.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program5: result = fsv.RfProgramNameHp5.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program6: result = fsv.RfProgramNameHp6.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
        }

        return result;
    }

    /// <summary>
    /// Same conversion as the 2.2 select helper, read through the 4.0 viewer.
    /// </summary>
    private static byte[] ReadCustomProgramNameSelectService40(ProgramId programId, IFapiSettingViewer settingsViewer)
    {
        byte[] result = null;

        var fsv = settingsViewer.SelectService<SettingViewer_4_0>();
        switch (programId)
        {
            case ProgramId.Program1: result = fsv.RfProgramNameHp1.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program2: result = fsv.RfProgramNameHp2.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program3: result = fsv.RfProgramNameHp3.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program4: result = fsv.RfProgramNameHp4.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program5: result = fsv.RfProgramNameHp5.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
            case ProgramId.Program6: result = fsv.RfProgramNameHp6.EnsureSuccessGetElements().Select(d => (byte)d).ToArray(); break;
        }

        return result;
    }

    /// <summary>
    /// The limit counts characters and also the UTF-8 encoded bytes, so the name always fits the
    /// 30-byte field.
    /// </summary>
    private static void VerifyProgramNameLength(string programName)
    {
        // Exactly 30 bytes passes. Sixteen copies of ü are only 16 characters but 32 bytes, so the
        // byte count alone rejects them.
        if (programName.Length > 30 || Encoding.UTF8.GetByteCount(programName) > 30)
            throw new ArgumentOutOfRangeException(programName, "Program name cannot exceed 30 characters or 30 bytes");
    }

    /// <summary>
    /// Builds the write request on a permanent-setting generator for 2.2. Unlike the read builders,
    /// the switch has a default arm, so any program id other than Program1 to Program5 writes the
    /// slot 6 field.
    /// </summary>
    private FapiRequest WriteCustomProgramNameFapiRequest22(ProgramId programId, List<double> payload)
    {
        var fgr = _fapiRequestGeneratorFactory.Create().AsPermanentSetting().SelectService<Communication_2_2>();
        return programId switch
        {
            ProgramId.Program1 => fgr.SetRfProgramNameHp1(payload).SerializeFapiCommunicationRequest(),
            ProgramId.Program2 => fgr.SetRfProgramNameHp2(payload).SerializeFapiCommunicationRequest(),
            ProgramId.Program3 => fgr.SetRfProgramNameHp3(payload).SerializeFapiCommunicationRequest(),
            ProgramId.Program4 => fgr.SetRfProgramNameHp4(payload).SerializeFapiCommunicationRequest(),
            ProgramId.Program5 => fgr.SetRfProgramNameHp5(payload).SerializeFapiCommunicationRequest(),
            _ => fgr.SetRfProgramNameHp6(payload).SerializeFapiCommunicationRequest()
        };
    }

    /// <summary>
    /// Same as the 2.2 write builder, with the 2.3 Communication type.
    /// </summary>
    private FapiRequest WriteCustomProgramNameFapiRequest23(ProgramId programId, List<double> payload)
    {
        var fgr = _fapiRequestGeneratorFactory.Create().AsPermanentSetting().SelectService<Communication_2_3>();
        return programId switch
        {
            ProgramId.Program1 => fgr.SetRfProgramNameHp1(payload).SerializeFapiCommunicationRequest(),
            ProgramId.Program2 => fgr.SetRfProgramNameHp2(payload).SerializeFapiCommunicationRequest(),
            ProgramId.Program3 => fgr.SetRfProgramNameHp3(payload).SerializeFapiCommunicationRequest(),
            ProgramId.Program4 => fgr.SetRfProgramNameHp4(payload).SerializeFapiCommunicationRequest(),
            ProgramId.Program5 => fgr.SetRfProgramNameHp5(payload).SerializeFapiCommunicationRequest(),
            _ => fgr.SetRfProgramNameHp6(payload).SerializeFapiCommunicationRequest()
        };
    }

    /// <summary>
    /// Same as the 2.2 write builder, with the 3.0 Communication type.
    /// </summary>
    private FapiRequest WriteCustomProgramNameFapiRequest30(ProgramId programId, List<double> payload)
    {
        var fgr = _fapiRequestGeneratorFactory.Create().AsPermanentSetting().SelectService<Communication_3_0>();
        return programId switch
        {
            ProgramId.Program1 => fgr.SetRfProgramNameHp1(payload).SerializeFapiCommunicationRequest(),
            ProgramId.Program2 => fgr.SetRfProgramNameHp2(payload).SerializeFapiCommunicationRequest(),
            ProgramId.Program3 => fgr.SetRfProgramNameHp3(payload).SerializeFapiCommunicationRequest(),
            ProgramId.Program4 => fgr.SetRfProgramNameHp4(payload).SerializeFapiCommunicationRequest(),
            ProgramId.Program5 => fgr.SetRfProgramNameHp5(payload).SerializeFapiCommunicationRequest(),
            _ => fgr.SetRfProgramNameHp6(payload).SerializeFapiCommunicationRequest()
        };
    }

    /// <summary>
    /// Same as the 2.2 write builder, with the 4.0 Communication type used for all versions without
    /// an explicit arm.
    /// </summary>
    private FapiRequest WriteCustomProgramNameFapiRequest40(ProgramId programId, List<double> payload)
    {
        var fgr = _fapiRequestGeneratorFactory.Create().AsPermanentSetting().SelectService<Communication_4_0>();
        return programId switch
        {
            ProgramId.Program1 => fgr.SetRfProgramNameHp1(payload).SerializeFapiCommunicationRequest(),
            ProgramId.Program2 => fgr.SetRfProgramNameHp2(payload).SerializeFapiCommunicationRequest(),
            ProgramId.Program3 => fgr.SetRfProgramNameHp3(payload).SerializeFapiCommunicationRequest(),
            ProgramId.Program4 => fgr.SetRfProgramNameHp4(payload).SerializeFapiCommunicationRequest(),
            ProgramId.Program5 => fgr.SetRfProgramNameHp5(payload).SerializeFapiCommunicationRequest(),
            _ => fgr.SetRfProgramNameHp6(payload).SerializeFapiCommunicationRequest()
        };
    }

    /// <summary>
    /// Returns the error code the 2.2 reply carries for the written program's name field. The
    /// caller treats only 0 as success.
    /// </summary>
    private static int? WriteCustomProgramNameSelectService22(ProgramId programId, IFapiSettingViewer settingsViewer)
    {
        int? result = 0;

        var errorCodeSettingViewer = settingsViewer.SelectService<SettingViewer_2_2>();
        switch (programId)
        {
            case ProgramId.Program1: result = errorCodeSettingViewer.RfProgramNameHp1.GetErrorCode(); break;
            case ProgramId.Program2: result = errorCodeSettingViewer.RfProgramNameHp2.GetErrorCode(); break;
            case ProgramId.Program3: result = errorCodeSettingViewer.RfProgramNameHp3.GetErrorCode(); break;
            case ProgramId.Program4: result = errorCodeSettingViewer.RfProgramNameHp4.GetErrorCode(); break;
            case ProgramId.Program5: result = errorCodeSettingViewer.RfProgramNameHp5.GetErrorCode(); break;
            case ProgramId.Program6: result = errorCodeSettingViewer.RfProgramNameHp6.GetErrorCode(); break;
        }

        return result;
    }

    /// <summary>
    /// Same lookup as the 2.2 helper, through the 2.3 viewer.
    /// </summary>
    private static int? WriteCustomProgramNameSelectService23(ProgramId programId, IFapiSettingViewer settingsViewer)
    {
        int? result = 0;

        var errorCodeSettingViewer = settingsViewer.SelectService<SettingViewer_2_3>();
        switch (programId)
        {
            case ProgramId.Program1: result = errorCodeSettingViewer.RfProgramNameHp1.GetErrorCode(); break;
            case ProgramId.Program2: result = errorCodeSettingViewer.RfProgramNameHp2.GetErrorCode(); break;
            case ProgramId.Program3: result = errorCodeSettingViewer.RfProgramNameHp3.GetErrorCode(); break;
            case ProgramId.Program4: result = errorCodeSettingViewer.RfProgramNameHp4.GetErrorCode(); break;
            case ProgramId.Program5: result = errorCodeSettingViewer.RfProgramNameHp5.GetErrorCode(); break;
            case ProgramId.Program6: result = errorCodeSettingViewer.RfProgramNameHp6.GetErrorCode(); break;
        }

        return result;
    }

    /// <summary>
    /// Same lookup as the 2.2 helper, through the 3.0 viewer.
    /// </summary>
    private static int? WriteCustomProgramNameSelectService30(ProgramId programId, IFapiSettingViewer settingsViewer)
    {
        int? result = 0;

        var errorCodeSettingViewer = settingsViewer.SelectService<SettingViewer_3_0>();
        switch (programId)
        {
            case ProgramId.Program1: result = errorCodeSettingViewer.RfProgramNameHp1.GetErrorCode(); break;
            case ProgramId.Program2: result = errorCodeSettingViewer.RfProgramNameHp2.GetErrorCode(); break;
            case ProgramId.Program3: result = errorCodeSettingViewer.RfProgramNameHp3.GetErrorCode(); break;
            case ProgramId.Program4: result = errorCodeSettingViewer.RfProgramNameHp4.GetErrorCode(); break;
            case ProgramId.Program5: result = errorCodeSettingViewer.RfProgramNameHp5.GetErrorCode(); break;
            case ProgramId.Program6: result = errorCodeSettingViewer.RfProgramNameHp6.GetErrorCode(); break;
        }

        return result;
    }

    /// <summary>
    /// Same lookup as the 2.2 helper, through the 4.0 viewer.
    /// </summary>
    private static int? WriteCustomProgramNameSelectService40(ProgramId programId, IFapiSettingViewer settingsViewer)
    {
        int? result = 0;

        var errorCodeSettingViewer = settingsViewer.SelectService<SettingViewer_4_0>();
        switch (programId)
        {
            case ProgramId.Program1: result = errorCodeSettingViewer.RfProgramNameHp1.GetErrorCode(); break;
            case ProgramId.Program2: result = errorCodeSettingViewer.RfProgramNameHp2.GetErrorCode(); break;
            case ProgramId.Program3: result = errorCodeSettingViewer.RfProgramNameHp3.GetErrorCode(); break;
            case ProgramId.Program4: result = errorCodeSettingViewer.RfProgramNameHp4.GetErrorCode(); break;
            case ProgramId.Program5: result = errorCodeSettingViewer.RfProgramNameHp5.GetErrorCode(); break;
            case ProgramId.Program6: result = errorCodeSettingViewer.RfProgramNameHp6.GetErrorCode(); break;
        }

        return result;
    }
}
