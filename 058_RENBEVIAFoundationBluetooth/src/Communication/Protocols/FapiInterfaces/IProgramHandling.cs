/*
 * Declares program operations in two styles. Asynchronous per-side calls check support for custom
 * program names, and read or write them. Synchronous calls read the number of programs from FAPI
 * contracts or add that setting to a request generator.
 */
namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FapiAccessLayer.Abstractions;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal interface IProgramHandling
{
    Task<bool> AreCustomProgramNamesSupported(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

    /// <summary>
    /// The count is a byte, so it can only be 0 to 255.
    /// </summary>
    byte GetNumberOfProgramsResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer);

    Task<string> ReadCustomProgramNameAsync(ProgramId programId, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

    IFapiRequestGenerator SetNumberOfProgramsRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator);

    Task<bool> WriteCustomProgramNameAsync(string programName, ProgramId programId, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
}
