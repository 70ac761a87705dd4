/*
 * Contract reporting whether the assistant has never been used, plus an event announcing
 * never-used indicator changes.
 */
using System;
using System.Threading.Tasks;

namespace Component.DigitalAssistant.Abstractions.Interfaces;

public interface IDigitalAssistantProActivityUsage
{
    Task<bool> HasDaNeverBeenUsed();
    event EventHandler<ShouldShowNeverUsedIndicatorChangedEventArgs> ShouldShowNeverUsedIndicatorChangedEvent;
}
