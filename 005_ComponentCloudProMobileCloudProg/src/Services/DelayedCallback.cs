/*
 * Runs a callback once after a period of inactivity, its length taken in seconds from
 * HubConnectionCloseOnIncactivityTimeoutSec. BeginCountdown records a start time and launches
 * CountDown on a new task. ExtendCountdown moves that start time forward, which makes the sleeping
 * loop wait again instead of firing. BlockingTryCancelCountDown cancels the token source and waits
 * for the task to end, and Dispose cancels and releases what is left. The running flag, start time
 * and token source are shared between the caller's thread and the countdown task without locks.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Component.CloudProMobile.SignalRClient.Contracts;
using Microsoft.Extensions.Logging;
using Component.Core.Logging;
using System.Diagnostics.CodeAnalysis;

namespace Component.CloudProMobile.CloudProgrammer.Services;

/// <inheritdoc cref="IDelayedCallback"/>
public class DelayedCallback : IDelayedCallback, IDisposable
{
    private readonly ILogger _logger;
    private Action _callbackToExecute;

    private readonly TimeSpan _delayTimeout;
    private CancellationTokenSource _cancellationTokenSource;
    private Task _countDownTask;

    /// <summary>
    /// Moved by ExtendCountdown; CountDown measures expiry from this time, not from when its
    /// current sleep began.
    /// </summary>
    private DateTime _countDownStart;
    private bool _isCountDownRunning;
    private bool _disposed;

    public DelayedCallback(ICloudProgrammerOptionsProvider cloudProgrammerOptionsProvider, ILogger<DelayedCallback> logger)
    {
        _logger = logger;
        _delayTimeout = TimeSpan.FromSeconds(cloudProgrammerOptionsProvider.Options.HubConnectionCloseOnIncactivityTimeoutSec);
    }

    private void CountDown()
    {
        var countDown = _delayTimeout;

        try
        {
            LogAndPopulate(LogLevel.Information, "started");
            _isCountDownRunning = true;

            while (!_cancellationTokenSource.IsCancellationRequested)
            {
                LogAndPopulate(LogLevel.Debug, $"sleeping for {countDown}");
                // Waiting on a cancelled delay throws AggregateException wrapping
                // TaskCanceledException, which the catch below treats as a normal stop.
                Task.Delay(countDown, _cancellationTokenSource.Token).Wait(); // Periodically check for cancellation

                LogAndPopulate(LogLevel.Debug, "checking for expiration");
                if (DateTime.Now - _countDownStart >= _delayTimeout)
                {
                    // invoke callback
                    LogAndPopulate(LogLevel.Debug, "invoking callback");
                    _callbackToExecute?.Invoke();
                    // Breaking here makes the callback run at most once per BeginCountdown.
                    break;
                }

                // calculate next sleep
                countDown = _delayTimeout - (DateTime.Now - _countDownStart);
            }
        }
        catch (AggregateException ex)
        {
            if (ex.InnerExceptions.Count == 1 && ex.InnerExceptions[0] is TaskCanceledException)
            {
                LogAndPopulate(LogLevel.Debug, "aborted: " + ex.Message);
            }
            else
            {
                throw;
            }
        }
        finally
        {
            // Cleared on every exit path so BeginCountdown and BlockingTryCancelCountDown can tell
            // the countdown has ended.
            _isCountDownRunning = false;
            LogAndPopulate(LogLevel.Information, "stopped");
        }
    }

    public void SetCallback(Action callback)
    {
        _callbackToExecute = callback;
    }
    public void BeginCountdown()
    {
        // do not allow to start this thread multiple times
        if (_countDownTask != null && (_isCountDownRunning || _countDownTask.Status != TaskStatus.RanToCompletion))
        {
            return;
        }

        _countDownStart = DateTime.Now;
        _countDownTask = new Task(CountDown);
        _cancellationTokenSource = new CancellationTokenSource();
        // Started only after the token source exists, because CountDown reads it on its first loop
        // check.
        _countDownTask.Start();
    }

    public void ExtendCountdown()
    {
        _countDownStart = DateTime.Now;
        LogAndPopulate(LogLevel.Debug, $"extended countdown:  {_countDownStart}");
    }

    /// <inheritdoc />
    public bool BlockingTryCancelCountDown(int timeoutMs)
    {
        // countdown not running, return
        if (_countDownTask == null || !_isCountDownRunning && _countDownTask.Status == TaskStatus.RanToCompletion)
        {
            return true;
        }

        _cancellationTokenSource?.Cancel();

        try
        {
            // True only if the task ended within timeoutMs and ran to completion, which CountDown
            // does when it catches the cancellation; false on timeout.
            return _countDownTask.Wait(timeoutMs) && !_isCountDownRunning &&
                   _countDownTask.Status == TaskStatus.RanToCompletion;
        }
        catch (AggregateException ex)
        {
            if (ex.InnerExceptions.Count == 1 && ex.InnerExceptions[0] is TaskCanceledException)
            {
                return true;
            }

            throw;
        }
        finally
        {
            // Disposed whatever the result, so a later Dispose that cancels it again may raise
            // ObjectDisposedException, which it catches.
            _cancellationTokenSource?.Dispose();
        }
    }

    /// <inheritdoc />
    public void LogAndPopulate(LogLevel logLevel, string message, string details = null, IDictionary<string, string> properties = null, [CallerMemberName] string caller = null)
    {
        var customMessage = $"{caller} {message} {details}"; 
        _logger.LogWithCustomDimensions(logLevel, customMessage, properties);
    }


    /// <summary>
    /// Releases serviceCancellationTokenSource if it has not been previously done.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    [ExcludeFromCodeCoverage]
    protected virtual void Dispose(bool disposing)
    {
        if (_disposed)
        {
            return;
        }
        try
        {
            _cancellationTokenSource?.Cancel();
        }
        catch (ObjectDisposedException)
        {
            // The token source was already released by an earlier cancel.
        }
        _cancellationTokenSource?.Dispose();
        // Task.Dispose throws on a task that has not completed, hence the check.
        if (_countDownTask?.IsCompleted == true)
        {
            _countDownTask.Dispose();
        }
        
        _disposed = true;
    }
}
