/*
 * Declares aux-mode operations on one side of a hearing system in two styles: async calls that act
 * on the device directly, and synchronous helpers that work with Fapi contracts. The Get...Result
 * methods turn contracts plus a setting viewer into a typed value. The Set...Request methods take
 * a request generator and return one, so each call's result can be passed into the next.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using FapiAccessLayer.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using FapiProtocol.Core.Contracts;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces
{
    internal interface IAuxMode
    {
        Task<bool> StartStopPhoneClipAsync(State state, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> StartStopTvBoxAsync(State state, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Takes hearingSystem before side, while GetNeleStateAsync takes side first, so keep the
        /// argument order straight when calling either.
        /// </summary>
        Task<bool> WriteNeleStateAsync(NeleState neleState, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<NeleState> GetNeleStateAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

        bool GetNeleResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer);

        IFapiRequestGenerator SetNeleRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator);

        bool GetWirelessCrosEnabledResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer);

        IFapiRequestGenerator SetWirelessCrosEnabledRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator);

        HiCrosType GetWirelessCrosTypeResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer);

        IFapiRequestGenerator SetWirelessCrosTypeRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator);
    }
}
