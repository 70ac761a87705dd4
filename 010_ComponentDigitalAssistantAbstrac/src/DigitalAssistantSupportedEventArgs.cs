/*
 * Event data carrying one read-only flag, set in the constructor, telling handlers whether the
 * digital assistant is supported.
 */
using System;

namespace Component.DigitalAssistant.Abstractions;

public class DigitalAssistantSupportedEventArgs : EventArgs
{
    public bool IsDigitalAssistantSupported { get; }

    public DigitalAssistantSupportedEventArgs(bool isDigitalAssistantSupported)
    {
        IsDigitalAssistantSupported = isDigitalAssistantSupported;
    }
}
