/*
 * Event data with one read-only flag, fixed at construction, telling handlers whether the
 * never-used indicator should now be shown.
 */
using System;

namespace Component.DigitalAssistant.Abstractions;

public class ShouldShowNeverUsedIndicatorChangedEventArgs : EventArgs
{
    public bool ShouldShowNeverUsedIndicator { get; }

    public ShouldShowNeverUsedIndicatorChangedEventArgs(bool shouldShowNeverUsedIndicator)
    {
        ShouldShowNeverUsedIndicator = shouldShowNeverUsedIndicator;
    }
}
