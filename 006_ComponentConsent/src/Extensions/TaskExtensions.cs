/*
 * Lets a task run without being awaited while still logging its failure. The logger is taken from
 * the static service provider at the moment of the fault.
 */
using Component.Consent.Abstraction;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Component.Consent.Extensions
{
    [ExcludeFromCodeCoverage]
    public static class TaskExtensions
    {
        public static Task? FireAndForgetSafeAsync(this Task? task)
        {
            if (task == null)
            {
                return null;
            }
            // The continuation runs only when the task faults. On success or cancellation the
            // returned task ends canceled, so awaiting it throws, and a null input simply returns
            // null.
            return task.ContinueWith(t =>
            {
                if (t.Exception != null)
                {
                    Startup.ServiceProvider.GetService<ILogger<IConsentService>>().LogError(t.Exception, t.Exception.Message);
                }
            }, TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}
