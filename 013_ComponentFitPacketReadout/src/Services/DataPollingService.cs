/*
 * Drives readouts by raising Polled on a repeating timer. Start reads the interval from
 * configuration, sets up and starts the timer, and then raises one poll at once. Stop detaches the
 * timer handler and halts the timer. Start should run before Stop, because only Start attaches the
 * handler that Stop removes.
 */
using System;
using System.Threading.Tasks;
using System.Timers;
using Component.Contracts;
using Component.FitPacketReadout.Interfaces;
using Microsoft.Extensions.Logging;
using ITimer = Component.Contracts.ITimer;

namespace Component.FitPacketReadout.Services;

public class DataPollingService : IDataPollingService
{
    public event EventHandler<EventArgs>? Polled;
    private readonly IConfigurationService _configurationService;
    private readonly ITimer _pollingTimer;
    private readonly ILogger<DataPollingService> _logger;

    public DataPollingService(IConfigurationService configurationService, ITimerFactory timerFactory, ILogger<DataPollingService> logger)
    {
        _configurationService = configurationService;
        _logger = logger;

        // The timer comes from a factory and is only configured in Start, so a new instance does
        // nothing until Start is called.
        _pollingTimer = timerFactory.GetTimer();
    }

    public async Task Start()
    {
        var pollingInterval = await _configurationService.GetConfiguration(ConfigurationKeys.FitDataPollingInterval);
        _logger.LogInformation($"Started polling, Interval {pollingInterval}");

        _pollingTimer.Interval = pollingInterval;
        _pollingTimer.AutoReset = true;
        _pollingTimer.Elapsed += OnTimerElapsed;
        _pollingTimer.Start();

        // Polls once right away, so subscribers do not wait a whole interval for the first
        // readout.
        InvokePoll();
    }

    private void OnTimerElapsed(object? sender, ElapsedEventArgs e)
    {
        InvokePoll();
    }

    private void InvokePoll()
    {
        Polled?.Invoke(this, EventArgs.Empty);
    }

    public void Stop()
    {
        _logger.LogInformation("Stopped polling");
        // The handler is detached before the timer stops, so a later Start attaches it again
        // without doubling the polls.
        _pollingTimer.Elapsed -= OnTimerElapsed;
        _pollingTimer.Stop();
    }
}
