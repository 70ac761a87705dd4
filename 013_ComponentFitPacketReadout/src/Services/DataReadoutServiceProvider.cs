/*
 * Holds the shared dependencies and builds the readout strategies from them, one for the operation
 * time counter and one for fit packet IDs. Both strategies get the same hearing aid access,
 * configuration service and clock, and each gets its own typed logger.
 */
using System.Collections.Generic;
using Component.Contracts;
using Component.FitPacketReadout.Interfaces;
using Microsoft.Extensions.Logging;

namespace Component.FitPacketReadout.Services;

public class DataReadoutServiceProvider : IDataReadoutServiceProvider
{
    private readonly IHearingAidAccess _hearingAidAccess;
    private readonly IConfigurationService _configurationService;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly ILogger<FitPacketIdReadout> _fitPacketIdReadoutLogger;
    private readonly ILogger<OtcReadout> _otcReadoutLogger;

    public DataReadoutServiceProvider(
        IHearingAidAccess hearingAidAccess,
        IConfigurationService configurationService,
        IDateTimeProvider dateTimeProvider,
        ILogger<FitPacketIdReadout> fitPacketIdReadoutLogger,
        ILogger<OtcReadout> otcReadoutLogger
        )
    {
        _hearingAidAccess = hearingAidAccess;
        _configurationService = configurationService;
        _dateTimeProvider = dateTimeProvider;
        _fitPacketIdReadoutLogger = fitPacketIdReadoutLogger;
        _otcReadoutLogger = otcReadoutLogger;
    }

    /// <summary>
    /// Every call builds two new instances. Progress that must last is kept in configuration, and
    /// FitPacketIdReadout serializes its readouts through a static semaphore, so a fresh instance
    /// from a second call still waits for any readout already running.
    /// </summary>
    public List<IDataReadoutService> CreateInstances()
    {
        return new List<IDataReadoutService>
        {
            new OtcReadout(_hearingAidAccess, _configurationService, _dateTimeProvider, _otcReadoutLogger),
            new FitPacketIdReadout(_hearingAidAccess, _configurationService, _dateTimeProvider, _fitPacketIdReadoutLogger)
        };
    }
}
