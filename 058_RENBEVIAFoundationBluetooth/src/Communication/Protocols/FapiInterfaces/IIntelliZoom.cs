/*
 * Declares a paired read and write for the IntelliZoom enable flag: one reads a bool from FAPI
 * contracts, the other builds a request.
 */
namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;

using System.Collections.Generic;
using FapiAccessLayer.Abstractions;
using FapiProtocol.Core.Contracts;

internal interface IIntelliZoom
{
    bool GetIntelliZoomEnableResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer);

    IFapiRequestGenerator SetIntelliZoomEnableRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator);
}
