/*
 * Maps a raw integer HI state onto a HighPerformanceState value.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.HiState
{
    internal interface IHiStateConverter
    {
        HighPerformanceState ToHighPerformanceState(int value);
    }
}
