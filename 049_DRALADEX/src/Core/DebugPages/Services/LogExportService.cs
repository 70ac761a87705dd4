/*
 * Writes log messages into a text file in the download folder, one per line and sorted by
 * timestamp, through the storage service. All the work runs synchronously, so the method returns
 * an already completed task.
 */
using System.Text;
using Component.Contracts;
using DRALADEX.Core.DebugPages.Contracts;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.DebugPages.Services;

public class LogExportService : ILogExportService
{
    private readonly IFileStorageService _fileStorageService;
    private readonly IDateTimeProvider _dateTimeProvider;

    public LogExportService(IFileStorageService fileStorageService, IDateTimeProvider dateTimeProvider)
    {
        _fileStorageService = fileStorageService;
        _dateTimeProvider = dateTimeProvider;
    }

    public Task ExportLog(IEnumerable<LogMessage> logsToExport)
    {
        LogMessage[] sortedLogsToExport = logsToExport.OrderBy(message => message.Timestamp).ToArray();
        StringBuilder logStringBuilder = new();

        foreach (LogMessage logToWrite in sortedLogsToExport)
        {
            _ = logStringBuilder.AppendLine(value: logToWrite.ToString());
        }

        // The name joins the provider's current time to the second with a new GUID, so two exports
        // in the same second still get distinct names.
        _fileStorageService.StoreTextToDownloadFolder(
            fileName: $"AppLog_{_dateTimeProvider.Now:yyyyMMdd_HHmmss}_{Guid.NewGuid()}.txt",
            text: logStringBuilder.ToString());
        return Task.CompletedTask;
    }
}
