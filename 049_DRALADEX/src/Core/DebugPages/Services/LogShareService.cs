/*
 * Shares log messages as a temporary text file. First it deletes earlier log files in the cache
 * directory. It then builds the sorted text on a worker thread, writes it to a new uniquely named
 * cache file and hands that file to the platform share sheet. Cleanup and file naming use one
 * template, so the cleanup pattern matches the names this service creates. Failures while listing
 * or deleting files are swallowed, so sharing still goes ahead.
 */
using System.Globalization;
using System.IO;
using System.Text;
using Component.Contracts;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Storage;
using DRALADEX.Core.DebugPages.Contracts;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.TaskExtension;

namespace DRALADEX.Core.DebugPages.Services;

public class LogShareService : ILogShareService
{
    /// <summary>
    /// The placeholders are date, time and GUID, and filling all three with * gives the cleanup
    /// pattern AppLog_*_*_*.txt.
    /// </summary>
    private const string LogFilenameFormat = "AppLog_{0}_{1}_{2}.txt";
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly IFileSystem _fileSystem;
    private readonly IFileSystemHelper _fileSystemHelper;
    private readonly IShare _shareService;

    public LogShareService(
        IDateTimeProvider dateTimeProvider,
        IShare shareService,
        IFileSystem fileSystem,
        IFileSystemHelper fileSystemHelper)
    {
        _dateTimeProvider = dateTimeProvider;
        _shareService = shareService;
        _fileSystem = fileSystem;
        _fileSystemHelper = fileSystemHelper;
    }

    public async Task ShareLogFile(IEnumerable<LogMessage> logs)
    {
        // Cleanup finishes before the new file is written, so it cannot list and delete that file.
        await Task.Run(DeleteOldLogFiles);
        // Sorting and string building run on the thread pool, which keeps that work off the
        // caller's thread.
        StringBuilder logStringBuilder = await Task.Run(() => StringifyLogs(logs));
        var path = BuildTempFilePath();
        await WriteLogsToFile(path, logStringBuilder);
        var shareRequest = CreateShareRequest(path);
        await _shareService.RequestAsync(shareRequest);
    }

    private static StringBuilder StringifyLogs(IEnumerable<LogMessage> logs)
    {
        // OrderBy is stable, so messages with equal timestamps keep their input order.
        LogMessage[] logsAsArray = logs.OrderBy(message => message.Timestamp).ToArray();
        StringBuilder logStringBuilder = new();

        foreach (LogMessage logToWrite in logsAsArray)
        {
            _ = logStringBuilder.AppendLine(logToWrite.ToString());
        }

        return logStringBuilder;
    }

    private void DeleteOldLogFiles()
    {
        var searchPattern = string.Format(CultureInfo.InvariantCulture, LogFilenameFormat, "*", "*", "*");
        IEnumerable<string> logFilesToDelete;

        try
        {
            // ToArray forces the listing inside the try, so a listing error is caught here and not
            // during the delete loop.
            logFilesToDelete = _fileSystemHelper.GetFilesFromDirectory(_fileSystem.CacheDirectory, searchPattern)
                .ToArray();
        }
        catch (Exception)
        {
            // If the cache directory can't be listed, nothing is deleted and sharing continues.
            return;
        }

        foreach (var logFile in logFilesToDelete)
        {
            try
            {
                _fileSystemHelper.DeleteFile(logFile);
            }
            catch (Exception)
            {
                // Explicit empty block. If one file can't be deleted, we do not want the other's to live on.
            }
        }
    }

    private string BuildTempFilePath()
    {
        DateTime currentDateTime = _dateTimeProvider.Now;

        // Invariant culture keeps the digits fixed, so a time of 14:05:09 becomes 140509 in the
        // time part.
        var logFilename = string.Format(
            provider: CultureInfo.InvariantCulture,
            LogFilenameFormat,
            arg0: currentDateTime.ToString(format: "yyyyMMdd", provider: CultureInfo.InvariantCulture),
            arg1: currentDateTime.ToString(format: "HHmmss", provider: CultureInfo.InvariantCulture),
            arg2: Guid.NewGuid());

        return Path.Combine(_fileSystem.CacheDirectory, logFilename);
    }

    private async Task WriteLogsToFile(string path, StringBuilder logStringBuilder)
    {
        using TextWriter fileStream = _fileSystemHelper.CreateStreamWriter(path);
        // The writer is disposed when the method ends, which flushes the text so the file is
        // complete before the share request.
        await fileStream.WriteAsync(logStringBuilder.ToString());
    }

    private static ShareFileRequest CreateShareRequest(string path)
    {
        var shareFile = new ShareFile(fullPath: path);
        return new ShareFileRequest(title: "Share log file", file: shareFile);
    }
}
