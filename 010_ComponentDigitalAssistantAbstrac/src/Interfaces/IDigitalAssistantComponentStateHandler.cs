/*
 * Contract for digital assistant state: support can be queried asynchronously or followed through
 * NotifyDigitalAssistantSupport, and stored info updated, cleared or synced.
 */
using System;
using System.Threading.Tasks;

namespace Component.DigitalAssistant.Abstractions.Interfaces;

public interface IDigitalAssistantComponentStateHandler
{
    Task<bool> IsDigitalAssistantSupported();
    event EventHandler<DigitalAssistantSupportedEventArgs> NotifyDigitalAssistantSupport;
    Task UpdateDigitalAssistantInfo();
    Task ClearDigitalAssistantInfo();
    Task SyncDaGuidToTelecare();
}
