/*
 * Exports and clears stored log messages through the static Log.Instance. Export runs in the
 * background. It checks storage permission and requests it if needed, then writes all entries in
 * timestamp order as one text file in the download folder. GetLogMessagesFromLog turns a failed
 * read into a one-message list.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;

namespace RENBEVIA.Foundation.Logger.Internals
{
    internal class LogHelper : ILogHelper
    {
        private readonly IFileStorageService _fileStorageService;
        private readonly IStoragePermission _storagePermission;


        public LogHelper(IFileStorageService fileStorageService, IStoragePermission storagePermission)
        {
            _fileStorageService = fileStorageService;
            _storagePermission = storagePermission;
        }

        public void ClearEntries(int daysToKeep)
        {
            Log.Instance.ClearEntries(daysToKeep);
        }

        public void Export()
        {
            // Fire-and-forget: Export returns before the prompt and the write finish, and the
            // caller sees neither completion nor failure.
            Task.Run(async () =>
            {
                var isGranted = await _storagePermission.CheckStatusAsync() == PermissionStatus.Granted;
                if (!isGranted)
                {
                    // Permission is requested only when the check did not report Granted; any
                    // other final result skips writing.
                    isGranted = await _storagePermission.RequestAsync() == PermissionStatus.Granted;
                }
                
                if (isGranted)
                {
                    var messageList = GetLogMessagesFromLog().OrderBy(message => message.Timestamp).ToArray();

                    var builder = new StringBuilder();
                    foreach (var temp in messageList)
                    {
                        builder.AppendLine(temp.ToString());
                    }

                    // The name joins local time to the second with a new GUID, so two exports in
                    // the same second get distinct files.
                    _fileStorageService.StoreTextToDownloadFolder($"AppLog_{DateTime.Now:yyyyMMdd_HHmmss}_{Guid.NewGuid()}.txt",builder.ToString());        
                }

            });
        }

        public System.Collections.Generic.IEnumerable<LogMessage> GetLogMessagesFromLog()
        {
            try
            {
                return Log.Instance.GetAllEntries();
            }
            catch (Exception exception)
            {
                // On failure, including an unset Log.Instance, an attached debugger stops here and
                // the caller gets one Exception-type message holding the error text.
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    System.Diagnostics.Debugger.Break();
                }

                return new System.Collections.Generic.List<LogMessage>
                {
                    new LogMessageBuilder().WithMessage(exception.ToString())
                        .WithLogMessageType(LogMessageType.Exception).Build()
                };
            }
        }
    }
}
