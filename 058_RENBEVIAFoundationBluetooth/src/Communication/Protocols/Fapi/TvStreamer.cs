/*
 * Reads the TV streamer firmware version from one side of a hearing system over FAPI.
 * GetFirmwareVersionAsync fetches the side's contract list and looks up this service's version by
 * Id. It then builds one read-only request asking for the major, minor and build parts together,
 * sends it, and reads the three values back through a setting viewer created from that request. A
 * missing contract list or a failed write throws OperationFailedException, while an absent service
 * is logged and yields null.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using static FapiAccessLayer.ProductFapiService.TvStreamer;
using static FapiAccessLayer.ProductFapiService.TvStreamer.Service;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi
{
    internal class TvStreamer : ITvStreamer
    {
        private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
        private readonly IFapiSettingViewerFactory _fapiSettingViewerFactory;

        public TvStreamer(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
            IFapiSettingViewerFactory fapiSettingViewerFactory)
        {
            _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
            _fapiSettingViewerFactory = fapiSettingViewerFactory;
        }

        /// <inheritdoc />
        public async Task<Version?> GetFirmwareVersionAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
        {
            var services =
                await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken)
                ?? throw new OperationFailedException("Fapi Services cannot be discovered.");

            // When no contract matches Id, this is null and the method returns null instead of
            // throwing, so callers must handle a missing version.
            var serviceVersion = services.FirstOrDefault(c => c.Id == Id)?.Version;
            if (serviceVersion == null)
            {
                Log.Error("TvStreamer Service version is null.", hearingSystem.ToString(side));
                return null;
            }

            Log.Message($"Getting tv streamer firmware version via FAPI VersionInfo Service {serviceVersion}.",
                hearingSystem.ToString(side));

            var fapiRequestGenerator = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();
            // The three getters are chained on one generator, so a single WriteDataAsync call
            // carries all three reads; the discard-only switch maps every major version to the 1.0
            // service.
            var fapiRequest = (serviceVersion.Major switch
            {
                _ => (FapiRequestGenerator)fapiRequestGenerator.SelectService<Communication_1_0>().GetTvStreamerFirmwareVersionMajor()
                    .GetTvStreamerFirmwareVersionMinor().GetTvStreamerFirmwareVersionBuild()
            }).SerializeFapiCommunicationRequest();

            if (!await hearingSystem.Fapi().WriteDataAsync(side, fapiRequest, cancellationToken))
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }

            var fapiSettingViewer = _fapiSettingViewerFactory.Create(fapiRequest);
            // Each part is read with EnsureSuccessValue and cast to int in the order major, minor,
            // build, which matches the tuple deconstruction.
            var (major, minor, build) = serviceVersion.Major switch
            {
                _ => (
                    (int)fapiSettingViewer.SelectService<SettingViewer_1_0>().TvStreamerFirmwareVersionMajor
                        .EnsureSuccessValue,
                    (int)fapiSettingViewer.SelectService<SettingViewer_1_0>().TvStreamerFirmwareVersionMinor
                        .EnsureSuccessValue,
                    (int)fapiSettingViewer.SelectService<SettingViewer_1_0>().TvStreamerFirmwareVersionBuild
                        .EnsureSuccessValue)
            };

            // System.Version throws ArgumentOutOfRangeException for a negative part; parts 2, 1
            // and 37 give version 2.1.37.
            var version = new Version(major, minor, build);

            Log.Message($"Read TV Streamer ruleset version {version} via FAPI Version Info Service {serviceVersion}.",
                hearingSystem.ToString(side));

            return version;
        }
    }
}
