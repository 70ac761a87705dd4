/*
 * Hands out one DigitalAssistantExtension per hearing system and caches it in Extensions, keyed by
 * the system. The cache is guarded by a lock on the dictionary itself. Each cached system is
 * watched through SelectionStatusChanged, so the entry and the subscription are dropped together
 * when it becomes NotSelected.
 */
using FapiProtocol.Core.Contracts;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.DigitalAssistant;

public class DigitalAssistantExtensionFactory : IExtensionFactory<IDigitalAssistantExtension>
{
    /// <summary>
    /// Internal, so other code in the assembly can reach it, though only the two methods here take
    /// the lock.
    /// </summary>
    internal readonly Dictionary<IHearingSystem, IDigitalAssistantExtension> Extensions = new();
    private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
    private readonly IFapiSettingViewerFactory _fapiSettingsViewerFactory;
    private readonly ILoggerFactory _loggerFactory;

    public DigitalAssistantExtensionFactory(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingsViewerFactory,
        ILoggerFactory loggerFactory)
    {
        _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
        _fapiSettingsViewerFactory = fapiSettingsViewerFactory;
        _loggerFactory = loggerFactory;
    }

    /// <summary>One extension per hearing system, until the system is no longer selected.</summary>
    public IDigitalAssistantExtension GetExtension(IHearingSystem hearingSystem, params object[] arguments)
    {
        lock (Extensions)
        {
            if (Extensions.TryGetValue(hearingSystem, out var existing))
            {
                return existing;
            }

            var extension = new DigitalAssistantExtension(hearingSystem, _fapiRequestGeneratorFactory, _fapiSettingsViewerFactory, _loggerFactory);
            // Subscribed only when a new entry is created, so a cached system is never subscribed
            // twice.
            hearingSystem.SelectionStatusChanged += HearingSystemSelectionStateChanged;
            Extensions.Add(hearingSystem, extension);
            return extension;
        }
    }

    private void HearingSystemSelectionStateChanged(object? sender, SelectionStatus e)
    {
        // Other statuses keep the entry. Removing it and unsubscribing means a later GetExtension
        // builds a fresh extension and subscribes again.
        if (e == SelectionStatus.NotSelected && sender is IHearingSystem hearingSystem)
        {
            lock (Extensions)
            {
                Extensions.Remove(hearingSystem);
                hearingSystem.SelectionStatusChanged -= HearingSystemSelectionStateChanged;
            }
        }
    }
}
