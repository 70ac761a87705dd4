/*
 * Shared base for configuration requests on one hearing instrument side. It keeps the FAPI
 * contracts the device reported, the side and a request Guid. Subclasses get helpers to create a
 * request generator, look up contract versions, build a setting viewer for a request, and store a
 * parameter value with its checksum through the parameter checker. HasContract lets a caller test
 * for a service before calling GetContractVersion, which expects exactly one match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using FapiProtocol.Core.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Configuration
{
    internal abstract class BaseRequest
    {
        protected IEnumerable<IFapiContract> FapiContracts { get; }
        protected Guid Guid { get; }
        private IHearingInstrumentParameterChecker HearingInstrumentParameterChecker { get; }
        protected Side Side { get; }

        private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
        private readonly IFapiSettingViewerFactory _fapiSettingViewerFactory;

        protected BaseRequest(
            IEnumerable<IFapiContract> fapiContracts,
            IHearingInstrumentParameterChecker hearingInstrumentParameterChecker,
            Side side,
            Guid guid,
            IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
            IFapiSettingViewerFactory fapiSettingViewerFactory)
        {
            _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
            _fapiSettingViewerFactory = fapiSettingViewerFactory;
            FapiContracts = fapiContracts;
            HearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            Side = side;
            Guid = guid;
        }

        /// <summary>
        /// Each call asks the factory for a new generator; none is cached here.
        /// </summary>
        protected IFapiRequestGenerator CreateFapiCommunication() => _fapiRequestGeneratorFactory.Create();

        /// <summary>
        /// Single throws InvalidOperationException when no contract, or more than one contract,
        /// carries this service id, so call HasContract first when the service may be absent.
        /// </summary>
        protected Version GetContractVersion(uint serviceId) =>
            FapiContracts.Single(x => x.Id == serviceId).Version;

        protected IFapiSettingViewer GetFapiSettingsViewer(FapiRequest fapiRequest) =>
            _fapiSettingViewerFactory.Create(fapiRequest);

        protected bool HasContract(uint serviceId) =>
            FapiContracts.Any(x => x.Id == serviceId);

        /// <summary>
        /// Value and checksum are wrapped together into one HearingInstrumentParameter so the
        /// checker receives them as a pair; the task result is the checker's result.
        /// </summary>
        protected Task<bool> SetParameterAsync<T>(HearingInstrumentParameterKey<T> key, T value, int checksum, CancellationToken cancellationToken) =>
            HearingInstrumentParameterChecker.SetValueAsync(key, new HearingInstrumentParameter<T>(value, checksum), cancellationToken);
    }
}
