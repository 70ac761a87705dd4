/*
 * Maps a HI state value to high performance mode using bit 0 only, e.g. 3 gives On and 2 gives
 * Off.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.HiState
{
    internal class HiStateConverter : IHiStateConverter
    {
        public HighPerformanceState ToHighPerformanceState(int value) =>
            (value & 0x1) != 0x1 ? HighPerformanceState.Off : HighPerformanceState.On;
    }
}
