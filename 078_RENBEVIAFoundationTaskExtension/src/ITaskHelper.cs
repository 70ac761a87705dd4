/*
 * Contract for racing work against a completion source that cancellation or a timeout can fault,
 * and for releasing those registrations afterwards.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace RENBEVIA.Foundation.TaskExtension
{
    public interface ITaskHelper
    {
        void DisposeRegistrations(IList<CancellationTokenRegistration> registrations);

        /// <summary>
        /// name defaults to the calling member's name.
        /// </summary>
        IList<CancellationTokenRegistration> RegisterCancellation<T>(TaskCompletionSource<T> tcs,
            CancellationToken cancellationToken, int timeout, [CallerMemberName] string name = "");

        Task<T> WhenAny<T>(Task<T> task, TaskCompletionSource<T> tcs);
        Task WhenAny<T>(Task task, TaskCompletionSource<T> tcs);
    }
}
