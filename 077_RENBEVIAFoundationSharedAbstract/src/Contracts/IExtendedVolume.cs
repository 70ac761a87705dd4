/*
 * A volume with read-only percentage, byte position and slider value, plus a settable receiver
 * mute state.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Shared.Abstractions.Contracts;

public interface IExtendedVolume
{
    int Percentage { get; }
    byte Position { get; }
    ReceiverMute ReceiverState { get; set; }
    int SliderValue { get; }
}
