/*
 * Reads channel-gain information from one side of a hearing system over FAPI, derives new gains
 * from it through the channel-gain information helper, and writes those gains back.
 * WriteChannelGainMaskModeAsync runs the steps in order: ReadChannelGainInformationAsync fetches
 * the ID of the number of logical gain channels and the gain list, CalculateChannelGain derives
 * the gains, and WriteChannelGainsAsync sends them. Both the read and the write first look up the
 * ChannelGain service version in the side's FAPI contracts and choose matching request and viewer
 * types. Versions 3.1, 3.3, 3.4 and 4.0 have their own types, and every other version uses the 5.1
 * types. Each exchange builds one request from a new generator, sends it with WriteDataAsync, and
 * reads the answer through a viewer created from that same request.
 */
using FapiAccessLayer;
using ProductFapiService = FapiAccessLayer.ProductFapiService;
using FapiAccessLayer.Abstractions;
using FapiProtocol.Core.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi
{
    /// <summary>
    /// Keeps no state between calls other than its injected collaborators, and every call reads the
    /// service version from the contracts again.
    /// </summary>
    internal class ChannelGain : IChannelGain
    {
        /// <summary>
        /// Receives the contracts and the write generator before the request is serialized. Its
        /// result, read from the response, is what WriteChannelGainsAsync returns.
        /// </summary>
        private readonly IBabyBoomer _babyBoomer;
        /// <summary>
        /// Used only in WriteChannelGainMaskModeAsync, to turn the ID and gain list that were read
        /// into the gains to write.
        /// </summary>
        private readonly IChannelGainInformation _channelGainInformation;
        /// <summary>
        /// A new generator is created for each request, so items queued for one exchange never leak
        /// into another.
        /// </summary>
        private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
        /// <summary>
        /// Given the request that was sent, so the viewer it creates reads the answers to exactly
        /// the items queued in that request.
        /// </summary>
        private readonly IFapiSettingViewerFactory _fapiSettingViewerFactory;

        public ChannelGain(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
            IFapiSettingViewerFactory fapiSettingViewerFactory, IBabyBoomer babyBoomer,
            IChannelGainInformation channelGainInformation)
        {
            _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
            _fapiSettingViewerFactory = fapiSettingViewerFactory;
            _babyBoomer = babyBoomer;
            _channelGainInformation = channelGainInformation;
        }

        /// <summary>
        /// Returns false when the read step throws, because that exception is caught and logged
        /// here. If the write step finds no service version, it also yields false. Exceptions from
        /// the write step are not caught, so undiscoverable contracts or a failed send still reach
        /// the caller.
        /// </summary>
        public async Task<bool> WriteChannelGainMaskModeAsync(IHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            Tuple<int, IList<double>> maskModeInformation;

            try
            {
                maskModeInformation =
                    await ReadChannelGainInformationAsync(hearingSystem, side, cancellationToken);
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return false;
            }

            // The gain list (Item2) is passed first and the ID (Item1) second, which is the
            // reverse of the tuple order.
            var gains = _channelGainInformation.CalculateChannelGain(maskModeInformation.Item2,
                                                                     maskModeInformation.Item1);

            var result = await WriteChannelGainsAsync(gains, hearingSystem, side, cancellationToken);
            return result;
        }

        /// <summary>
        /// Throws OperationFailedException when the contracts can't be discovered or the send
        /// fails. Throws InvalidOperationException when no ChannelGain contract or version is
        /// found. Otherwise it returns the channel-count ID together with a copy of the gains read
        /// at index 0.
        /// </summary>
        public async Task<Tuple<int, IList<double>>> ReadChannelGainInformationAsync(
            IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            var fapiContracts = await hearingSystem.Fapi()
                                                   .GetContractsAsync(side,
                                                                      cancellationToken);
            if (fapiContracts == null)
                throw new
                    OperationFailedException(
                        "Fapi Services cannot be discovered.");

            // FirstOrDefault yields null when no contract carries the ChannelGain service ID, and
            // ?. carries that null into version. A missing contract and a missing version
            // therefore take the same error path.
            var version = fapiContracts.FirstOrDefault(c =>
                                                           c.Id ==
                                                           ProductFapiService.
                                                           ChannelGain.Service.Id)?.
                Version;
            if (version == null)
            {
                Log.Error(
                    ProductFapiService.ChannelGain.Service.Name +
                    " version is null.",
                    hearingSystem.ToString(side));
                throw new
                    InvalidOperationException(
                        "ChannelGain Service version is null");
            }

            Log.Message(
                $"Reading MaskModeInformation via FAPI {ProductFapiService.ChannelGain.Service.Name}  with {version}.",
                hearingSystem.ToString(side));
            // One read-only-setting generator queues both the channel-count read and the gain read
            // at index 0, so a single WriteDataAsync exchange returns both values.
            IFapiRequestGenerator fapiRequestGenerator =
                _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();

            FapiRequest request;
            // Only 3.1, 3.3, 3.4 and 4.0 get their own communication type; any other version, such
            // as 3.2 or 6.0, is treated as 5.1. This switch and the viewer switch below must pick
            // the same case, or the response would be read with a layout other than the one it was
            // requested with.
            switch (version.Major)
            {
                case 3 when version.Minor == 1:
                    request = fapiRequestGenerator.SelectService<ProductFapiService.ChannelGain.
                                                      Communication_3_1>().
                                                  GetNumberOfLogicalGainChannels().
                                                  GetChannelGain(0)
                                                  .SerializeFapiCommunicationRequest();
                    break;
                case 3 when version.Minor == 3:
                    request = fapiRequestGenerator.SelectService<ProductFapiService.ChannelGain.
                                                      Communication_3_3>().
                                                  GetNumberOfLogicalGainChannels().
                                                  GetChannelGain(0)
                                                  .SerializeFapiCommunicationRequest();
                    break;
                case 3 when version.Minor == 4:
                    request = fapiRequestGenerator.SelectService<ProductFapiService.ChannelGain.
                                                      Communication_3_4>().
                                                  GetNumberOfLogicalGainChannels().
                                                  GetChannelGain(0)
                                                  .SerializeFapiCommunicationRequest();
                    break;
                case 4 when version.Minor == 0:
                    request = fapiRequestGenerator.SelectService<ProductFapiService.ChannelGain.
                                                      Communication_4_0>().
                                                  GetNumberOfLogicalGainChannels().
                                                  GetChannelGain(0)
                                                  .SerializeFapiCommunicationRequest();
                    break;
                default:
                    request = fapiRequestGenerator.SelectService<
                                                        ProductFapiService.ChannelGain.Communication_5_1>().
                                                    GetNumberOfLogicalGainChannels().
                                                    GetChannelGain(0)
                                                    .SerializeFapiCommunicationRequest();
                    break;
            }

            // A false result is turned into an exception here rather than returned, so a caller
            // that catches exceptions sees it as a failed read.
            var success = await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);

            if (!success)
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }

            // The viewer is created from the request that was sent, so it decodes the answers to
            // the two queued items.
            IFapiSettingViewer fapiSettingViewer = _fapiSettingViewerFactory.Create(request);

            int id;
            IReadOnlyList<double> gains;
            // Mirrors the request switch case for case. From the channel-count value it keeps the
            // ID, and it takes the elements of gain index 0.
            switch (version.Major)
            {
                case 3 when version.Minor == 1:
                    id = fapiSettingViewer.SelectService<ProductFapiService.ChannelGain.
                                                   SettingViewer_3_1
                                               >().NumberOfLogicalGainChannels.
                                               EnsureSuccessValue.ID;
                    gains = fapiSettingViewer.SelectService<ProductFapiService.ChannelGain.
                                                          SettingViewer_3_1>().
                                                     ChannelGain.EnsureSuccessGetElements(
                                                         0);
                    break;
                case 3 when version.Minor == 3:
                    id = fapiSettingViewer.SelectService<ProductFapiService.ChannelGain.
                                                   SettingViewer_3_3
                                               >().NumberOfLogicalGainChannels.
                                               EnsureSuccessValue.ID;
                    gains = fapiSettingViewer.SelectService<ProductFapiService.ChannelGain.
                                                          SettingViewer_3_3>().
                                                     ChannelGain.EnsureSuccessGetElements(
                                                         0);
                    break;
                case 3 when version.Minor == 4:
                    id = fapiSettingViewer.SelectService<ProductFapiService.ChannelGain.
                                                   SettingViewer_3_4
                                               >().NumberOfLogicalGainChannels.
                                               EnsureSuccessValue.ID;
                    gains = fapiSettingViewer.SelectService<ProductFapiService.ChannelGain.
                                                          SettingViewer_3_4>().
                                                     ChannelGain.EnsureSuccessGetElements(
                                                         0);
                    break;
                case 4 when version.Minor == 0:
                    id = fapiSettingViewer.SelectService<ProductFapiService.ChannelGain.
                                                   SettingViewer_4_0
                                               >().NumberOfLogicalGainChannels.
                                               EnsureSuccessValue.ID;
                    gains = fapiSettingViewer.SelectService<ProductFapiService.ChannelGain.
                                                          SettingViewer_4_0>().
                                                     ChannelGain.EnsureSuccessGetElements(
                                                         0);
                    break;
                default:
                    id = fapiSettingViewer.SelectService<ProductFapiService.ChannelGain.
                                                   SettingViewer_5_1
                                               >().NumberOfLogicalGainChannels.
                                               EnsureSuccessValue.ID;
                    gains = fapiSettingViewer.SelectService<ProductFapiService.ChannelGain.
                                                          SettingViewer_5_1>().ChannelGain
                                                     .EnsureSuccessGetElements(0);
                    break;
            }

            Log.Message(
                $"Read MaskModeInformation via FAPI {ProductFapiService.ChannelGain.Service.Name} with {version} with numberOfLogicalChannelGainsId = {id} and channelGains = {gains}.",
                hearingSystem.ToString(side));
            // The gains are copied into a new List, so the caller gets a mutable IList separate
            // from the viewer's read-only list.
            var result = new Tuple<int, IList<double>>(id,
                                                       new List<double>(gains));
            return result;
        }

        /// <summary>
        /// Only queues the set-gain item on the generator it is given; serializing and sending are
        /// left to the caller, so items already queued on that generator go out in the same
        /// request. The version mapping matches the read path: 3.1, 3.3, 3.4 and 4.0 are handled
        /// explicitly and every other version uses 5.1.
        /// </summary>
        private void SetChannelGainRequest(Version version, IFapiRequestGenerator fapiRequestGenerator,
            IList<double> gains)
        {
            switch (version.Major)
            {
                case 3 when version.Minor == 1:
                    fapiRequestGenerator.SelectService<
                                            ProductFapiService.ChannelGain.Communication_3_1
                                        >().SetChannelGain(gains);
                    break;
                case 3 when version.Minor == 3:
                    fapiRequestGenerator.SelectService<
                                            ProductFapiService.ChannelGain.Communication_3_3
                                        >().SetChannelGain(gains);
                    break;
                case 3 when version.Minor == 4:
                    fapiRequestGenerator.SelectService<
                                            ProductFapiService.ChannelGain.Communication_3_4
                                        >().SetChannelGain(gains);
                    break;
                case 4 when version.Minor == 0:
                    fapiRequestGenerator.SelectService<
                                            ProductFapiService.ChannelGain.Communication_4_0
                                        >().SetChannelGain(gains);
                    break;
                default:
                    fapiRequestGenerator.SelectService<
                                            ProductFapiService.ChannelGain.Communication_5_1
                                        >().SetChannelGain(gains);
                    break;
            }
        }

        /// <summary>
        /// Returns the babyBoomer allowed result read from the response, not a check of the written
        /// gains. A null version is logged and gives false, while undiscoverable contracts or a
        /// failed send throw OperationFailedException.
        /// </summary>
        private async Task<bool> WriteChannelGainsAsync(IList<double> gains, IHearingSystemInternal hearingSystem,
            Side side, CancellationToken cancellationToken)
        {
            // The contracts are materialized once into an array because they are searched below
            // and also passed to the three babyBoomer calls.
            IFapiContract[]? fapiContracts =
                (await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken))?.ToArray();

            if (fapiContracts == null)
                throw new
                    OperationFailedException(
                        "Fapi Services cannot be discovered.");


            var version = fapiContracts.FirstOrDefault(c =>
                                                           c.Id ==
                                                           ProductFapiService.
                                                           ChannelGain.Service.Id)?.
                Version;
            // Unlike the read path, a missing version here returns false instead of throwing, and
            // WriteChannelGainMaskModeAsync passes that false on.
            if (version == null)
            {
                Log.Error(
                    $"{ProductFapiService.ChannelGain.Service} Version is null.",
                    hearingSystem.ToString(side));

                return false;
            }

            // Builds space-separated log text of the gains, formatted with the current culture;
            // for example, [1.5, 2, 3] gives "1.5 2 3". The last element is appended after the
            // loop so there is no trailing space. As a result, gains must hold at least one
            // element, or the access to gains[0] fails.
            var stringBuilder = new System.Text.StringBuilder();

            int i;
            for (i = 0; i < gains.Count - 1; i++)
            {
                stringBuilder.Append(gains[i]).Append(" ");
            }

            stringBuilder.Append(gains[i]);

            Log.Message(
                $"Writing Channel Gains {stringBuilder} via FAPI {ProductFapiService.ChannelGain.Service.Name} with version {version}.",
                hearingSystem.ToString(side));
            // Uses a temporary-setting generator, unlike the read-only-setting one used for reads.
            // The two babyBoomer items and the gain item are all queued on it before a single
            // serialization.
            var fapiRequestGenerator = _fapiRequestGeneratorFactory.Create().AsTemporarySetting();


            // These calls and SetChannelGainRequest must come before
            // SerializeFapiCommunicationRequest, so that they act on the generator before its
            // request is taken.
            _babyBoomer.SetBabyBoomerAllowedRequest(fapiContracts, fapiRequestGenerator, YesNoLowercaseStep.Yes);
            _babyBoomer.SetBoostEnabledRequest(fapiContracts, fapiRequestGenerator);

            SetChannelGainRequest(version, fapiRequestGenerator, gains);


            var request = fapiRequestGenerator.SerializeFapiCommunicationRequest();

            // A single exchange carries the babyBoomer items and the gains together; if it fails,
            // nothing is returned and OperationFailedException propagates.
            var success = await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);

            if (!success)
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }

            // Only the babyBoomer allowed result is read back from this response, and its value
            // becomes the method's return.
            var fapiSettingViewer = _fapiSettingViewerFactory.Create(request);
            bool resultBaby = _babyBoomer.GetBabyBoomerAllowedResult(fapiContracts, fapiSettingViewer);

            Log.Message(
                $"Wrote Channel Gains {stringBuilder} via FAPI {ProductFapiService.ChannelGain.Service.Name} with {version}",
                hearingSystem.ToString(side));

            return resultBaby;
        }
    }
}
