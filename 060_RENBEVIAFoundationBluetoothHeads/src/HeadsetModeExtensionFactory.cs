/*
 * Hands out one headset mode extension per hearing system and keeps it until that system is
 * unselected. GetExtension creates the extension on first request, stores it and subscribes to the
 * system's selection changes. An Unselected status removes both the entry and the subscription, so
 * the next request for that system builds a new extension.
 */
using FapiProtocol.Core.Contracts;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.HeadsetMode.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.HeadsetMode
{
    public class HeadsetModeExtensionFactory : IExtensionFactory<IHeadsetModeExtension>
    {
        /// <summary>
        /// Shared with the selection event handler, and every access takes a lock on this
        /// dictionary.
        /// </summary>
        internal readonly Dictionary<IHearingSystem, IHeadsetModeExtension> Extensions = new();
        private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
        private readonly IFapiSettingViewerFactory _fapiSettingsViewerFactory;
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly ILoggerFactory _loggerFactory;

        public HeadsetModeExtensionFactory(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingsViewerFactory,
            ILoggerFactory loggerFactory, IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
        {
            _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
            _fapiSettingsViewerFactory = fapiSettingsViewerFactory;
            _loggerFactory = loggerFactory;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
        }

        public IHeadsetModeExtension GetExtension(IHearingSystem hearingSystem, params object[] arguments)
        {
            // The lock keeps a deselection on another thread from changing the dictionary meanwhile.
            lock (Extensions)
            {
                // The check and the add happen under one lock, so two concurrent callers for the
                // same system cannot both create an extension.
                if (Extensions.ContainsKey(hearingSystem))
                {
                    return Extensions[hearingSystem];
                }

                var extension = new HeadsetModeExtension(hearingSystem, _fapiRequestGeneratorFactory, _fapiSettingsViewerFactory, _loggerFactory,
                    _hearingInstrumentParameterChecker);
                // Subscribing only when the entry is added keeps one handler per stored system.
                hearingSystem.SelectionStatusChanged += HearingSystemSelectionStateChanged;
                Extensions.Add(hearingSystem, extension);

                return extension;
            }
        }

        private void HearingSystemSelectionStateChanged(object? sender, SelectionStatus e)
        {
            // Other statuses, and senders that are not hearing systems, are ignored.
            if (e == SelectionStatus.Unselected && sender is IHearingSystem hearingSystem)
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
