namespace Component.DigitalAssistant.Enums;

/// <summary>
/// The ear a debug readout is asked for.
/// </summary>
public enum EarSide
{
    Left,
    Right
}
