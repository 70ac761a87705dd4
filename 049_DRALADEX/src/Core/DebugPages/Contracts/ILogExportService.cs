/*
 * Exports a sequence of log messages, with completion signalled by the returned task.
 */
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.DebugPages.Contracts;

public interface ILogExportService
{
    Task ExportLog(IEnumerable<LogMessage> logsToExport);
}
