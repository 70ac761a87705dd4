/*
 * Reads and queues the IntelliZoom enable setting for devices whose FAPI contracts include the
 * IntelliZoom service. Both methods first look up that service's contract version. If the contract
 * list is null or the version is missing, they quietly give up and return false or the unchanged
 * generator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.IntelliZoom;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi;

internal class IntelliZoom : IIntelliZoom
{
    public bool GetIntelliZoomEnableResult(IEnumerable<IFapiContract> contracts, FapiAccessLayer.Abstractions.IFapiSettingViewer settingsViewer)
    {
        if (contracts is null)
        {
            return false;
        }

        var version = contracts.ToArray()
            .FirstOrDefault(c => c.Id == Service.Id)?.Version;
        if (version is null)
        {
            Log.Error("IntelliZoom Service version is null.");
            return false;
        }

        // The switch has only a discard arm, so every major version, for example 1 or 3, is
        // decoded through the 1_0 viewer layout.
        return version.Major switch
        {
            _ => settingsViewer.SelectService<SettingViewer_1_0>()
                .IntelliZoomEnable
                .EnsureSuccessValue.ToBool()
        };
    }

    public FapiAccessLayer.Abstractions.IFapiRequestGenerator SetIntelliZoomEnableRequest(
        IEnumerable<IFapiContract> contracts,
        FapiAccessLayer.Abstractions.IFapiRequestGenerator fapiRequestGenerator)
    {
        if (contracts is null)
        {
            return fapiRequestGenerator;
        }

        var version = contracts.ToArray()
            .FirstOrDefault(c => c.Id == Service.Id)?.Version;
        if (version is null)
        {
            Log.Error("IntelliZoom Service version is null.");
            return fapiRequestGenerator;
        }

        // Only the call's effect on the generator matters, so the switch result is discarded. The
        // same generator instance is returned on every path, which lets callers keep chaining.
        _ = version.Major switch
        {
            _ => fapiRequestGenerator
                .SelectService<Communication_1_0>()
                .GetIntelliZoomEnable()
        };

        return fapiRequestGenerator;
    }
}
