/*
 * Declares a synchronous read of the rechargeable flag from FAPI contracts and the matching method
 * that builds a request on a generator.
 */
namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;

using System.Collections.Generic;
using FapiAccessLayer.Abstractions;
using FapiProtocol.Core.Contracts;

internal interface IPowerManagement
{
    bool GetRechargeableResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer);

    IFapiRequestGenerator SetIsRechargeableRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator);
}
