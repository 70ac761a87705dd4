/*
 * Creates and caches one IWellbeingExtension per hearing system. A single-slot semaphore guards
 * the cache dictionary, and the hearing system's selection event removes its entry. GetExtension
 * returns the cached instance or builds the four sub-extensions, subscribes to
 * SelectionStatusChanged and stores the result. When a hearing system reports Unselected, the
 * handler removes its entry and unsubscribes, so the next GetExtension call builds a fresh
 * extension. All extensions share one FapiCommandFactory.
 */
using System.Collections.Generic;
using System.Threading;
using FapiProtocol.Core.Contracts;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Extensions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.DataLogging;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.FwSystemConfiguration;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.OwnVoiceDetection;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.ReadoutSide;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing
{
    public class WellbeingExtensionFactory : IExtensionFactory<IWellbeingExtension>
    {
        private readonly ILoggerFactory _loggerFactory;
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IFapiCommandFactory _fapiCommandFactory;
        /// <summary>
        /// An initial and maximum count of 1 makes this a mutual exclusion lock. It is taken with a
        /// blocking Wait and is not reentrant, so code holding it must not wait on it again.
        /// </summary>
        private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Keyed by the hearing system's own equality. Internal access from elsewhere in the
        /// assembly skips the semaphore.
        /// </summary>
        internal readonly Dictionary<IHearingSystem, IWellbeingExtension> Extensions =
            new Dictionary<IHearingSystem, IWellbeingExtension>();

        public WellbeingExtensionFactory(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
            IFapiSettingViewerFactory fapiSettingsViewerFactory,
            ILoggerFactory loggerFactory,
            IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
        {
            _loggerFactory = loggerFactory;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            // Built here rather than injected, so every extension made by this factory shares this
            // one command factory.
            _fapiCommandFactory = new FapiCommandFactory(fapiRequestGeneratorFactory,
                fapiSettingsViewerFactory);
        }

        /// <summary>
        /// The arguments array is not used. Only hearingSystem decides which extension is returned.
        /// </summary>
        public IWellbeingExtension GetExtension(IHearingSystem hearingSystem, params object[] arguments)
        {
            _semaphore.Wait();
            try
            {
                if (Extensions.ContainsKey(hearingSystem))
                {
                    return Extensions[hearingSystem];
                }

                // Each sub-extension is tied to this hearingSystem. Operation time counter does
                // not get the parameter checker.
                var dataLoggingExtension = new DataLoggingExtension(hearingSystem, _loggerFactory, _hearingInstrumentParameterChecker, _fapiCommandFactory);
                var ovdExtension = new OwnVoiceDetectionExtension(hearingSystem, _loggerFactory, _hearingInstrumentParameterChecker, _fapiCommandFactory);
                var readoutSideExtension = new WellbeingReadoutSideExtension(hearingSystem);
                var operationTimeCounterExtension = new OperationTimeCounterExtension(hearingSystem, _loggerFactory, _fapiCommandFactory);
                var wellbeingExtension = new WellbeingExtension(
                    dataLoggingExtension, ovdExtension, readoutSideExtension, operationTimeCounterExtension);

                // Subscribes once per created extension. Subscribing and adding both happen while
                // holding the semaphore, so a handler call on another thread waits until the entry
                // exists.
                hearingSystem.SelectionStatusChanged += HearingSystemSelectionStateChanged;
                Extensions.Add(hearingSystem, wellbeingExtension);

                return wellbeingExtension;
            }
            finally
            {
                _semaphore.Release();
            }
        }

        /// <summary>
        /// Runs on the hearing system's event and takes the semaphore, so removal cannot
        /// overlap a GetExtension call on another thread.
        /// </summary>
        private void HearingSystemSelectionStateChanged(object sender, SelectionStatus e)
        {
            // Any status other than Unselected is ignored.
            if (e != SelectionStatus.Unselected)
            {
                return;
            }

            // A sender that is not an IHearingSystem is ignored.
            if (sender is IHearingSystem hs)
            {
                _semaphore.Wait();
                try
                {
                    // Removing a missing key just returns false, so duplicate Unselected events do
                    // no harm.
                    Extensions.Remove(hs);
                    // Unsubscribing keeps this handler from firing again for a removed system
                    // until GetExtension re-adds it.
                    hs.SelectionStatusChanged -= HearingSystemSelectionStateChanged;
                }
                finally
                {
                    _semaphore.Release();
                }
            }
        }
    }
}
