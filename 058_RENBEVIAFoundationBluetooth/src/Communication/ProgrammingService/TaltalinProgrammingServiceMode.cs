/*
 * Lists the programming service states: off, in programming mode, in high-performance mode, and an
 * entering and a leaving step for each mode.
 */
namespace RENBEVIA.Foundation.Bluetooth.Communication.ProgrammingService
{
    internal enum TaltalinProgrammingServiceMode
    {
        Off,

        EnteringProgrammingMode,

        LeavingProgrammingMode,

        InProgrammingMode,

        EnteringHighPerformanceMode,

        LeavingHighPerformanceMode,

        InHighPerformanceMode
    }
}
