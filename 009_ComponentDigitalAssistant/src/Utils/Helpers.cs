using Component.DigitalAssistant.Structs;
using Microsoft.Extensions.Logging;

namespace Component.DigitalAssistant.Utils
{
    public static class Helpers
    {
        /// <summary>
        /// Unwraps a device result; a non-valid one calls onError, is logged under the caller's name
        /// and gives default.
        /// </summary>
        public static T GetValue<T>(Maybe<T> value, Action onError, string callerName, ILogger logger)
        {
            if (value.IsValid)
            {
                return value.Object;
            }

            onError?.Invoke();
            logger.LogError($"{callerName} failed to read a valid value from the hearing system");
            return default;
        }
    }
}
