/*
 * Shared constant: the polling interval in milliseconds, which is one minute.
 */
namespace Component.FitPacketReadout.Helpers
{
    public static class Constants
    {
        public static int PollingInterval => 60000; // Define in milliseconds
    }
}
