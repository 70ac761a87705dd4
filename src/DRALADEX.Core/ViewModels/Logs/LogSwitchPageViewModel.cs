/*
 * Exposes each log channel as a bool backed by one flags value in the configuration manager.
 * Reading tests that channel's bit. Writing sets or clears only that bit and leaves the other
 * channels as they were.
 */
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.ViewModels.Logs
{
    /// <summary>
    /// Switches the log channels on and off. The channels are stored in the configuration, which
    /// the logger is started with on the next app start.
    /// </summary>
    public class LogSwitchPageViewModel : PropertyChangedHandlerBase
    {
        private readonly IConfigurationManager _configurationManager;

        public LogSwitchPageViewModel(IConfigurationManager configurationManager)
        {
            _configurationManager = configurationManager;
        }

        public bool IsConsoleEnabled
        {
            get => IsEnabled(LogChannels.Console);
            set => Switch(LogChannels.Console, value);
        }

        public bool IsDatabaseEnabled
        {
            get => IsEnabled(LogChannels.Database);
            set => Switch(LogChannels.Database, value);
        }

        public bool IsRemoteEnabled
        {
            get => IsEnabled(LogChannels.Remote);
            set => Switch(LogChannels.Remote, value);
        }

        /// <summary>
        /// Example: with Console and Remote stored, Database shares no bit with the stored value,
        /// so the AND gives None and it reads false.
        /// </summary>
        private bool IsEnabled(LogChannels channel) => (_configurationManager.LogChannel & channel) != LogChannels.None;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the change notice names the
        /// switch that was set. A write that matches the stored state returns early, without
        /// touching the configuration or raising a notice.
        /// </summary>
        private void Switch(LogChannels channel, bool isEnabled, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (IsEnabled(channel) == isEnabled)
            {
                return;
            }

            // Example: switching Database on with only Console stored ORs in its bit, giving
            // Console and Database. Switching Console off then ANDs with its complement, which
            // leaves Database alone.
            _configurationManager.LogChannel = isEnabled
                ? _configurationManager.LogChannel | channel
                : _configurationManager.LogChannel & ~channel;
            NotifyPropertyChange(propertyName);
        }
    }
}
