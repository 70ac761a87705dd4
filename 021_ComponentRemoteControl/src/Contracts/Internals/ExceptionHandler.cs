/*
 * Runs an async action and absorbs three exception types. A ToneStatusException is handed to the
 * client helper's DisplayToneStatusErrorAsync, while hearing-system-unavailable and app base
 * exceptions are logged with the caller's method name. Any other exception propagates.
 */
using System;
using System.Threading.Tasks;
using Component.RemoteControl.Exceptions;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Audio.Abstractions.Exception;
using RENBEVIA.Foundation.General;

namespace Component.RemoteControl.Contracts.Internals
{
    internal class ExceptionHandler : IExceptionHandler
    {
        private readonly IRemoteControlClientHelper _remoteControlClientHelper;
        private readonly ILogger<ExceptionHandler> _logger;
        public ExceptionHandler(IRemoteControlClientHelper remoteControlClientHelper, ILogger<ExceptionHandler> logger)
        {
            _remoteControlClientHelper = remoteControlClientHelper;
            _logger = logger;
        }

        /// <summary>
        /// When the method is called through IExceptionHandler without a name, CallerMemberName
        /// fills methodName; the name is used only in the log text.
        /// </summary>
        public async Task SafeHandleHaExceptions(Func<Task> action, string methodName)
        {
            try
            {
                await action();
            }
            catch (ToneStatusException ts)
            {
                await _remoteControlClientHelper.DisplayToneStatusErrorAsync(ts);
            }
            catch (HearingSystemNotAvailableException ex)
            {
                _logger.LogError(ex, $"HearingSystemNotAvailableException at - {methodName}");
            }
            catch (AppBaseException ab)
            {
                _logger.LogError(ab, $"AppBaseException at - {methodName}");
            }
        }
    }
}
