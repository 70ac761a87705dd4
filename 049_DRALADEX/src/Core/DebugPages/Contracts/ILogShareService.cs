/*
 * Shares a sequence of log messages as a file, with completion awaited through a task.
 */
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.DebugPages.Contracts;

public interface ILogShareService
{
    Task ShareLogFile(IEnumerable<LogMessage> logs);
}
