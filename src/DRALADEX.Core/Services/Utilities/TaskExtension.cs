using System.Threading.Tasks;
using RENBEVIA.Foundation.TaskExtension;

namespace DRALADEX.Core.Services.Utilities
{
    /// <summary>
    /// Runs a task without awaiting it; a failure is logged (078's <see cref="Tasks.AsFireAndForget"/>).
    /// </summary>
    public static class TaskExtension
    {
        public static void FireAndForgetSafeAsync(this Task task) => task.AsFireAndForget();
    }
}
