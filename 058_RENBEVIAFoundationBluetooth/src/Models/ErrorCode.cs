/*
 * Codes 0 to 7 match ControlResponseCodes in number and meaning; InvalidCommandId stands apart at
 * 255.
 */
namespace RENBEVIA.Foundation.Bluetooth.Models
{
    enum ErrorCode
    {
        ProgrammingModeActive = 0,

        ProgrammingModeNotActive = 1,

        HighPerformanceModeActive = 2,

        HighPerformanceModeNotActive = 3,

        TestModeActive = 4,

        TestModeNotActive = 5,

        InvalidParameter = 6,

        InternalError = 7,

        InvalidCommandId = 255,
    }
}
