/*
 * Reports parameters whose step value is not recognized. Each report is sent as a tracking event
 * carrying the parameter name, raised as UndefinedParameterReceived, and written to the log.
 * Exceptions thrown inside the try are logged, not rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FapiAccessLayer;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Fapi
{
    internal class UnknownStepCallback : IUnknownStepCallback, IUndefinedParameterNotifier
    {
        public event EventHandler<string> UndefinedParameterReceived;
        private readonly IAppCenterTracker _appCenterTracker;

        public UnknownStepCallback(IAppCenterTracker appCenterTracker)
        {
            _appCenterTracker = appCenterTracker;
        }

        public void OnUnknownStepValueDetected(string parameterName)
        {
            try
            {
                const string title = "[Foundation] [BLE] [FAPI] Unknown step value detected. [v1]";
                // The parameter name is sent under a single key, so every tracked event has
                // exactly one entry.
                var dictionary = new Dictionary<string, string> { { "Service data", parameterName } };
                _appCenterTracker.TrackEvents(title, dictionary);
                UndefinedParameterReceived?.InvokeAsyncSafe(this, parameterName);
                Print(title, dictionary);
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        private void Print(string title, Dictionary<string, string> dictionary)
        {
            // Formats each entry as "key: value" and joins the entries with "; ".
            var infoLog = dictionary.Select(kvp => kvp.Key + ": " + kvp.Value);
            Log.Message($"[APP CENTER] {title}: {string.Join("; ", infoLog)}\n", string.Empty);
        }
    }
}
