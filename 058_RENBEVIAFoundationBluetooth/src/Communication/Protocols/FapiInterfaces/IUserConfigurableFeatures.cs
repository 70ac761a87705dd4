/*
 * Declares the user-adjustable hearing features: volume, tinnitus volume, sound balance, CROS
 * volume, IntelliZoom, SLNF info, active program and standby. Range and shape settings use the
 * synchronous FAPI pattern. A Get...Result method reads a value from contracts through a setting
 * viewer, and the matching Set...Request method takes a generator and returns an
 * IFapiRequestGenerator. All the other members act asynchronously on one side of a hearing system
 * and return a bool.
 */
namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FapiAccessLayer.Abstractions;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal interface IUserConfigurableFeatures
{
    Task<bool> EnableStandbyAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

    VolumeControlStepSize GetSoundBalanceRangeResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer);

    /// <summary>
    /// Sound balance shape is a raw byte, while the three range settings use VolumeControlStepSize.
    /// </summary>
    byte GetSoundBalanceShapeResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer);

    VolumeControlStepSize GetTinnitusVolumeControlRangeResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer);

    VolumeControlStepSize GetVolumeControlRangeResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer);

    /// <summary>
    /// The return value is an IFapiRequestGenerator, the same type as the input, so a caller can
    /// pass it on to the next Set...Request.
    /// </summary>
    IFapiRequestGenerator SetSoundBalanceRangeRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator);

    /// <summary>
    /// The parameter names differ from those of the sibling methods, but the types and their order
    /// are the same.
    /// </summary>
    IFapiRequestGenerator SetSoundBalanceShapeRequest(IEnumerable<IFapiContract> fapiContracts, IFapiRequestGenerator fapiCommunication);

    IFapiRequestGenerator SetTinnitusVolumeControlRangeRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator);

    IFapiRequestGenerator SetVolumeControlRangeRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator);

    Task<bool> WriteCrosVolumeAsync(IExtendedCrosVolume internalCrosVolume, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

    Task<bool> WriteIntelliZoomAsync(IntelliZoom intelliZoom, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

    Task<bool> WriteProgramAsync(ProgramId id, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

    Task<bool> WriteSlnfInfoAsync(Slnf slnf, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

    Task<bool> WriteSoundBalanceAsync(IExtendedSoundBalance soundBalance, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

    Task<bool> WriteTinnitusVolumeAsync(IExtendedTinnitusVolume tinnitusVolume, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

    Task<bool> WriteVolumeAsync(IExtendedVolume volume, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
}
