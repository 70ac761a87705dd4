/*
 * A single-slot async lock shared by every caller in the process, keeping GAP work to one holder
 * at a time; WaitAsync and Release log entry and exit under the calling member's name, which the
 * compiler fills in through CallerMemberName.
 */
using System.Runtime.CompilerServices;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.Bluetooth.GapAccess
{
    internal static class GapSemaphore
    {
        /// <summary>
        /// Initial and maximum count are both 1, so each successful WaitAsync must be matched by
        /// exactly one Release.
        /// </summary>
        internal static SemaphoreSlim Semaphore { get; } = new SemaphoreSlim(1, 1);

        public static void Release(Guid id, [CallerMemberName] string memberName = "")
        {
            try
            {
                Log.Message($"{memberName + " is leaving GAP Semaphore"}");
                // SemaphoreSlim.Release throws SemaphoreFullException when the count is already 1;
                // the catch only logs it under the device header.
                Semaphore.Release();
            }
            catch (Exception e)
            {
                Log.Exception(e, null, default, Settings.ToHeader(id));
            }
        }

        public static async Task WaitAsync(Guid id, CancellationToken cancellationToken, [CallerMemberName] string memberName = "")
        {
            Log.Message($"{memberName+ " is entering GAP Semaphore"}");
            // If the token is cancelled while waiting, OperationCanceledException propagates and
            // no slot is held, so the caller must not call Release.
            await Semaphore.WaitAsync(cancellationToken);
            Log.Message($"{memberName+ " has entered GAP Semaphore"}");
        }
    }
}
