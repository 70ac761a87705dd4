/*
 * Settings for class-based frequency shaping: offsets for Cr1, Cr2 and gain, plus an enabled flag
 * and an individual-preset flag.
 */
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Configuration.Fitting;

public class ClassBasedFrequencyShapingArgs
{
    public ClassBasedFrequencyOffset Cr1 { get; set; }
    public ClassBasedFrequencyOffset Cr2 { get; set; }
    public ClassBasedFrequencyOffset Gain { get; set; }
    public bool IsEnabled { get; set; }
    public bool IsIndividualPresetActive { get; set; }
}
