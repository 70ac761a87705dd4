/*
 * IsStreaming treats every source other than NotActive and NoSource as an active stream.
 */
namespace Component.RemoteControl.Helpers.Extensions
{
    using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

    internal static class StreamingSourceExtensions
    {
        public static bool IsStreaming(this StreamingSource source)
        {
            return source != StreamingSource.NotActive && source != StreamingSource.NoSource;
        }
    }
}
