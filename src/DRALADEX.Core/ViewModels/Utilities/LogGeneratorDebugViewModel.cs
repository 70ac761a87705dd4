using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.ViewModels.Utilities
{
    /// <summary>
    /// Writes the given number of log messages, to fill the log store for tests of the log pages
    /// and the log export.
    /// </summary>
    public class LogGeneratorDebugViewModel : PropertyChangedHandlerBase
    {
        private int _numberOfLogs = 100;

        public LogGeneratorDebugViewModel()
        {
            GenerateLogsCommand = new Component.Command.Command(_ =>
            {
                for (var i = 1; i <= NumberOfLogs; i++)
                {
                    Log.Message($"Generated log message {i} of {NumberOfLogs}", "[LogGeneratorDebug]");
                }
            });
        }

        public int NumberOfLogs
        {
            get => _numberOfLogs;
            set => SetValue(ref _numberOfLogs, value);
        }

        public System.Windows.Input.ICommand GenerateLogsCommand { get; }
    }
}
