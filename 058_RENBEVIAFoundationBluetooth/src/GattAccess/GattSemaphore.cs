/*
 * Same pattern as the GAP lock but a separate instance, so one GATT holder and one GAP holder can
 * run at the same time; entry, acquisition and exit are logged with the caller's member name.
 */
using System.Runtime.CompilerServices;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.Bluetooth.GattAccess
{
    internal static class GattSemaphore
    {
        /// <summary>
        /// Static, so a single slot is shared across all devices and callers.
        /// </summary>
        internal static SemaphoreSlim Semaphore { get; } = new SemaphoreSlim(1, 1);

        public static void Release(Guid id, [CallerMemberName] string memberName = "")
        {
            try
            {
                Log.Message($"{memberName + " is leaving GATT Semaphore"}");
                // An unmatched Release throws SemaphoreFullException, which is caught and logged
                // under the header for id instead of being rethrown.
                Semaphore.Release();
            }
            catch (Exception e)
            {
                Log.Exception(e, null, default, Settings.ToHeader(id));
            }
        }

        public static async Task WaitAsync(Guid id, CancellationToken cancellationToken, [CallerMemberName] string memberName = "")
        {
            Log.Message($"{memberName+ " is entering GATT Semaphore"}");
            // Cancellation while waiting throws before the "has entered" log, and nothing is
            // acquired.
            await Semaphore.WaitAsync(cancellationToken);
            Log.Message($"{memberName+ " has entered GATT Semaphore"}");
        }
    }
}
