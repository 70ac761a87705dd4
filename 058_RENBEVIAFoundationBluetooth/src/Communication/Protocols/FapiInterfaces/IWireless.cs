/*
 * Declares the wireless operations. Asynchronous per-side calls read the version, check and handle
 * the device name, and disable the RF chip. Synchronous FAPI pairs read or request the binaural
 * synchronization flags for volume control and tinnitus. IWirelessBt declares the same
 * DisableRfChipAsync, ReadDeviceNameAsync and WriteDeviceNameAsync signatures.
 */
namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FapiAccessLayer.Abstractions;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal interface IWireless
{
    Task<Version> GetVersionAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

    /// <summary>
    /// The device name methods take Side before the hearing system, which is the reverse of the
    /// order in GetVersionAsync and DisableRfChipAsync.
    /// </summary>
    Task<bool> CanWriteDeviceNameAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

    Task<bool> DisableRfChipAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

    bool GetTinnitusBinauralSynchronizationResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer);

    bool GetVolumeControlBinauralSynchronizationResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer);

    Task<string> ReadDeviceNameAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

    IFapiRequestGenerator SetTinnitusBinauralSynchronizationRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator);

    IFapiRequestGenerator SetVolumeControlBinauralSynchronizationRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator);

    Task<bool> WriteDeviceNameAsync(string deviceName, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
}
