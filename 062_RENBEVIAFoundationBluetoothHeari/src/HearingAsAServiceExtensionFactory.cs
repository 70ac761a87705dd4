/*
 * Keeps one hearing-as-a-service extension per hearing system, building it on first request and
 * returning the cached instance afterwards. When an extension is created, the factory subscribes
 * to that system's selection status. Once the system reports NotSelected, its entry is removed and
 * the handler detached, so the next request builds a fresh extension. Both paths lock the same
 * dictionary, which keeps lookup-then-add and removal from interleaving.
 */
using System.Collections.Generic;
using FapiProtocol.Core.Contracts;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.HearingAsAService.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.HearingAsAService
{
    public class HearingAsAServiceExtensionFactory : IExtensionFactory<IHearingAsAServiceExtension>
    {
        private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
        private readonly IFapiSettingViewerFactory _fapiSettingsViewerFactory;
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly ILoggerFactory _loggerFactory;

        /// <summary>
        /// Keyed by hearing system instance, with at most one extension per key; every read and
        /// write locks this dictionary itself.
        /// </summary>
        internal readonly Dictionary<IHearingSystem, IHearingAsAServiceExtension> Extensions;

        public HearingAsAServiceExtensionFactory(
            IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
            IFapiSettingViewerFactory fapiSettingsViewerFactory,
            ILoggerFactory loggerFactory,
            IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
        {
            _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
            _fapiSettingsViewerFactory = fapiSettingsViewerFactory;
            _loggerFactory = loggerFactory;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            
            Extensions = new Dictionary<IHearingSystem, IHearingAsAServiceExtension>();
        }

        /// <summary>
        /// The arguments parameter is not used; an extension depends only on the hearing system and
        /// the injected factories.
        /// </summary>
        public IHearingAsAServiceExtension GetExtension(IHearingSystem hearingSystem, params object[] arguments)
        {
            lock (Extensions)
            {
                if (Extensions.ContainsKey(hearingSystem))
                {
                    return Extensions[hearingSystem];
                }

                var extension = new HearingAsAServiceExtension(hearingSystem, _fapiRequestGeneratorFactory, _fapiSettingsViewerFactory,
                    _loggerFactory, _hearingInstrumentParameterChecker);

                // Subscribing only on the creation path gives each cached system exactly one
                // handler, which the selection handler removes again.
                hearingSystem.SelectionStatusChanged += HearingSystemSelectionStateChanged;
                Extensions.Add(hearingSystem, extension);

                return extension;
            }
        }

        private void HearingSystemSelectionStateChanged(object sender, SelectionStatus e)
        {
            // Any status other than NotSelected leaves the cached extension in place.
            if (e != SelectionStatus.NotSelected) return;
            
            if (sender is IHearingSystem hearingSystem)
            {
                lock (Extensions)
                {
                    Extensions.Remove(hearingSystem);
                    hearingSystem.SelectionStatusChanged -= HearingSystemSelectionStateChanged;
                }
            }
        }
    }
}
