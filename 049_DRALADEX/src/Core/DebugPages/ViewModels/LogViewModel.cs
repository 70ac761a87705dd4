/*
 * Shows the most recent log messages in a list and offers commands to clear, filter, reset, export
 * and share the log. Every list refresh goes through FillLogEntriesFromLogMessages, which sorts by
 * timestamp, keeps the newest hundred and replaces Entries with a new collection of the visible
 * ones. List reads use the log helper. Export and share read the log singleton directly and fall
 * back to a single error message if that read throws.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Core.DebugPages.Contracts;
using DRALADEX.Core.DebugPages.Models;
using DRALADEX.Core.DebugPages.Services;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.DebugPages.ViewModels
{
    public class LogViewModel : PropertyChangedHandlerBase
    {
        private readonly ILogEntryConfigurator _logEntryConfigurator;
        private readonly ILogHelper _logHelper;
        private readonly ILogExportService _logExportService;
        private readonly ILogShareService _logShareService;
        private readonly IDateTimeProvider _dateTimeProvider;
        private ICommand _clearCommand;
        private ICommand _clearOldCommand;
        private ObservableCollection<LogEntry> _entries;
        private ICommand _exportCommand;
        private string _filterContent;
        private ICommand _filterTestAutomationLogsCommand;
        private string _title;
        private ICommand _shareLogFileCommand;

        /// <summary>
        /// Upper bound on the messages turned into list entries per refresh, counted before the
        /// visibility check.
        /// </summary>
        private const int NumberOfLogsToLoad = 100;

        public LogViewModel(ILogEntryConfigurator logEntryConfigurator, ILogHelper logHelper, ILogExportService logExportService, ILogShareService logShareService, IDateTimeProvider dateTimeProvider)
        {
            _logHelper = logHelper;
            _logExportService = logExportService;
            _logShareService = logShareService;
            _dateTimeProvider = dateTimeProvider;
            _logEntryConfigurator = logEntryConfigurator;
            Title = "Log";
            Entries = new ObservableCollection<LogEntry>();
            // Entries is populated in the constructor, so the page shows the log without a command
            // being run first.
            LoadEntries();
            ClearCommand = new Command(x =>
            {
                ClearLogEntries();
            });
            ClearOldCommand = new Command(x =>
            {
                ClearOldLogEntries();
            });
            ExportCommand = new AsyncCommand(x => ExportLog());
            FilterCommand = new Command(x => { 
                FilterLogEntries(); 
            });
            // Reset reloads the unfiltered newest entries but leaves FilterContent as it was.
            ResetCommand = new Command(x => { 
                LoadEntries(); 
            });
            FilterTestAutomationLogsCommand = new Command(x =>
            {
                FilterTestAutomationEntries();
            });
            ShareLogFileCommand = new AsyncCommand(x => ShareLog());
        }

        public ICommand ClearCommand
        {
            get => _clearCommand;
            set => SetValue(ref _clearCommand, value);
        }

        public ICommand ClearOldCommand
        {
            get => _clearOldCommand;
            set => SetValue(ref _clearOldCommand, value);
        }

        public ObservableCollection<LogEntry> Entries
        {
            get => _entries;
            set => SetValue(ref _entries, value);
        }

        public ICommand ExportCommand
        {
            get => _exportCommand;
            set => SetValue(ref _exportCommand, value);
        }

        public ICommand FilterCommand { get; }

        public string FilterContent
        {
            get => _filterContent;
            set => SetValue(ref _filterContent, value);
        }

        public ICommand FilterTestAutomationLogsCommand
        {
            get => _filterTestAutomationLogsCommand;
            set => SetValue(ref _filterTestAutomationLogsCommand, value);
        }

        public ICommand ShareLogFileCommand
        {
            get => _shareLogFileCommand;
            set => SetValue(ref _shareLogFileCommand, value);
        }

        public ICommand ResetCommand { get; }

        public string Title
        {
            get => _title;
            set => SetValue(ref _title, value);
        }

        private void ClearLogEntries()
        {
            // The two clear commands pass different arguments to the helper and then reload, so
            // the list matches whatever the helper kept.
            _logHelper.ClearEntries(0);
            LoadEntries();
        }

        private void ClearOldLogEntries()
        {
            _logHelper.ClearEntries(1);
            LoadEntries();
        }

        private async Task ExportLog()
        {
            await _logExportService.ExportLog(GetLogMessagesFromLog());
        }

        private async Task ShareLog()
        {
            await _logShareService.ShareLogFile(GetLogMessagesFromLog());
        }

        public IEnumerable<LogMessage> GetLogMessagesFromLog()
        {
            try
            {
                // Reads the log singleton rather than the helper. Any exception is turned into a
                // one-entry list, so export and share still receive content instead of failing.
                return Log.Instance.GetAllEntries();
            }
            catch (Exception exception)
            {
                // Pauses only when a debugger is attached; in normal runs the error is just
                // returned as a message.
                if (Debugger.IsAttached)
                {
                    Debugger.Break();
                }
                var exceptionMessage = new LogMessageBuilder(_dateTimeProvider)
                    .WithMessage(exception.ToString())
                    .WithLogMessageType(LogMessageType.Error)
                    .Build();
                return new List<LogMessage>
                {
                    exceptionMessage
                };
            }
        }

        private void FillLogEntriesFromLogMessages(IEnumerable<LogMessage> logMessages)
        {
            // A null sequence leaves the current Entries untouched.
            if (logMessages == null)
            {
                return;
            }

            // A HashSet keeps only one of any entries that LogEntry considers equal.
            HashSet<LogEntry> filteredEntries = new HashSet<LogEntry>();
            // Sorting and the cut-off come before the visibility check. If 40 of the newest 100
            // messages are hidden, only 60 entries show, even when older visible messages exist.
            foreach (LogMessage logMessage in logMessages.OrderByDescending(e => e.Timestamp).Take(NumberOfLogsToLoad))
            {
                var logEntry = new LogEntry(logMessage, _logEntryConfigurator);
                if (logEntry.IsVisible)
                {
                    filteredEntries.Add(logEntry);
                }
            }

            // Entries is replaced with a new collection on each refresh rather than edited in
            // place.
            Entries = new ObservableCollection<LogEntry>(filteredEntries);
        }

        private void FilterByLogType(LogMessageType type)
        {
            // Matches each message's Type string against the enum name, for example
            // TestAutomation.
            var logMessages = _logHelper.GetLogMessagesFromLog()
                .Where(x => x.Type.Equals(type.ToString()));
            FillLogEntriesFromLogMessages(logMessages);
        }

        private void FilterLogEntries()
        {
            var logMessages = _logHelper.GetLogMessagesFromLog();
            // An empty or null filter shows the newest messages unfiltered.
            if (string.IsNullOrEmpty(FilterContent))
            {
                FillLogEntriesFromLogMessages(logMessages);
                return;
            }

            // string.Contains is ordinal and case-sensitive, so the filter "Ble" matches "BleScan"
            // but not "bleScan". Filtering happens before the hundred-message cut, so the list
            // shows the newest hundred matches.
            var filteredEntries = logMessages.Where(message => message.Content.Contains(FilterContent)).ToList();

            FillLogEntriesFromLogMessages(filteredEntries);
        }

        private void FilterTestAutomationEntries()
        {
            FilterByLogType(LogMessageType.TestAutomation);
        }

        private void LoadEntries()
        {
            var logMessages = _logHelper.GetLogMessagesFromLog();
            FillLogEntriesFromLogMessages(logMessages);
        }
    }
}
