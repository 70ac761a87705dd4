/*
 * Listens for Android battery-changed broadcasts and calls the registered callbacks with the
 * battery percentage when it first drops below the low threshold while unplugged.
 * CurrentBatteryState starts as Ok on registration, becomes Charging whenever a charger is plugged
 * in, and becomes Low after a notification. While the state is Low and the device is unplugged,
 * further broadcasts notify nobody; plugging in moves the state to Charging, so a later drop can
 * notify again.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Component.AudioVideoCall.Services.Platform;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Locator.Basic;

namespace VideoCall.Droid.Services
{
    public class BatteryStatusService : BroadcastReceiver, IBatteryStatusService
    {
        /// <summary>
        /// Percent. The check is strict, so 29 counts as low and 30 does not.
        /// </summary>
        private const int LowBatteryThreshold = 30;
        private readonly List<Action<int>> _callBackList;
        private readonly ILogger<BatteryStatusService> _logger;
        public int CurrentBatteryState { get; set; }
        
        public BatteryStatusService()
        {
            _callBackList = new List<Action<int>>();
            _logger = BasicLocator.CurrentBasic.Resolve<ILogger<BatteryStatusService>>();
        }

        /// <summary>
        /// Each call registers this receiver again and resets the state to Ok. A null callback
        /// still registers the receiver but adds nothing to the list.
        /// </summary>
        public void RegisterForLevelChange(Action<int> callback)
        {
            try
            {
                // initial assumption: all is OK
                CurrentBatteryState = (int)BatteryStatus.Ok;
                var filter = new IntentFilter();
                filter.AddAction(Intent.ActionBatteryChanged);
                global::Android.App.Application.Context.RegisterReceiver(this, filter);
                if (callback != null)
                {
                    _callBackList.Add(callback);
                }
                
            }
            catch (Exception e)
            {
                _logger.LogError("RegisterForLevelChange {Exception}", e);
            }
            
        }
        
        public void UnregisterFromLevelChange(Action<int> callback)
        {
            try
            {
                // Unregisters the receiver for every callback, not just this one. If unregistering
                // throws, the error is logged and the callback stays in the list.
                global::Android.App.Application.Context.UnregisterReceiver(this);
                if (callback != null && _callBackList.Contains(callback))
                {
                    _callBackList.Remove(callback);
                }
            }
            catch (Exception e)
            {
                _logger.LogError("UnregisterFromLevelChange {Exception}", e);
            }
        }

        public override void OnReceive(Context context, Intent intent)
        {
            var plugged = intent.GetIntExtra(BatteryManager.ExtraPlugged, 0);
            // Any nonzero plugged value counts as charging, and no callback is notified.
            if (plugged != 0)
            {
                CurrentBatteryState = (int)BatteryStatus.Charging;
            }
            else if (CurrentBatteryState != (int)BatteryStatus.Low)
            {
                // get current battery %
                int level = intent.GetIntExtra(BatteryManager.ExtraLevel, -1);
                // get scale of battery %
                int scale = intent.GetIntExtra(BatteryManager.ExtraScale, -1);
                int levelPercentage;
                if (level != -1 && scale != -1)
                {
                    // Example: level 57 on a scale of 200 gives 28.5, floored to 28. That is below
                    // 30, so the state becomes Low and 28 is reported.
                    levelPercentage = (int)Math.Floor((double)level * 100.0 / scale);
                }
                else {
                    // A missing level or scale gives 101, which is never below the threshold, so
                    // nothing is reported.
                    levelPercentage = 101;
                }

                if (levelPercentage < LowBatteryThreshold)
                {
                    CurrentBatteryState = (int)BatteryStatus.Low;
                    NotifyBatteryStatusChange(levelPercentage);
                }
            }
        }

        private void NotifyBatteryStatusChange(int levelPercentage)
        {
            foreach (var callback in _callBackList)
            {
                callback?.Invoke(levelPercentage);
            }
        }
    }
}
