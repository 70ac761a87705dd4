/*
 * Runs periodic fit packet readouts for the given sides. Start stores the sides and asks the
 * hearing-aid access whether data logging is supported. Only then does it pick a readout strategy
 * and start the polling service. Each Polled event runs the readout service that matches the
 * strategy, once per side and in list order. The two public events keep no handlers of their own;
 * subscriptions are forwarded to every readout service, so subscribers get events from whichever
 * service runs. Stop only stops polling and leaves the sides and strategy as they are.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.FitPacketReadout.Events;
using Component.FitPacketReadout.Interfaces;
using Component.FitPacketReadout.Models;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.FitPacketReadout.Services
{
    public class FitPacketReadoutService : IFitPacketReadoutService
    {
        public event EventHandler<FitPacketEventArgs> NewFitPacket
        {
            add
            {
                lock (_lockFitPacketObject)
                {
                    // Handlers go onto every readout service, not only the one for the current
                    // strategy. The services exist from construction, so subscribing before Start
                    // or before the strategy is known still works.
                    _dataReadoutServices.ForEach(x => x.NewFitPacket += value);
                }
            }
            remove
            {
                lock (_lockFitPacketObject)
                {
                    _dataReadoutServices.ForEach(x => x.NewFitPacket -= value);
                }
            }
        }

        public event EventHandler<FitPacketEventArgs> NewFitMinute
        {
            add
            {
                lock (_lockFitMinuteObject)
                {
                    _dataReadoutServices.ForEach(x => x.NewFitMinute += value);
                }
            }
            remove
            {
                lock (_lockFitMinuteObject)
                {
                    _dataReadoutServices.ForEach(x => x.NewFitMinute -= value);
                }
            }
        }

        private readonly IDataPollingService _dataPollingService;
        private readonly List<IDataReadoutService> _dataReadoutServices;
        private readonly IHearingAidAccess _hearingAidAccess;

        private readonly object _lockFitPacketObject = new object();
        private readonly object _lockFitMinuteObject = new object();
        
        /// <summary>
        /// First throws if no readout service has the current strategy. OnPolled only uses this
        /// after ruling out Unknown.
        /// </summary>
        internal IDataReadoutService ReadoutService =>
            _dataReadoutServices.First(x => x.ReadoutStrategy == _readoutStrategy);

        private ReadoutStrategy _readoutStrategy;
        private List<Side> _readoutSides;
        private readonly ILogger<FitPacketReadoutService> _logger;

        public FitPacketReadoutService(IDataPollingService dataPollingService,
            IDataReadoutServiceProvider dataReadoutServiceProvider, IHearingAidAccess hearingAidAccess,
            ILogger<FitPacketReadoutService> logger)
        {
            _dataPollingService = dataPollingService;
            // Subscribed at construction, but polls only begin once Start has set _readoutSides
            // and the strategy.
            _dataPollingService.Polled += OnPolled;
            _dataReadoutServices = dataReadoutServiceProvider.CreateInstances();
            _hearingAidAccess = hearingAidAccess;
            _logger = logger;
        }

        private async Task DetermineReadoutStrategy()
        {
            var result = await _hearingAidAccess.HasPartialFitPacketSupport();
            // If the support check succeeds with true the strategy is FitPacketId, and with false
            // it is Otc. A failed check gives Unknown, which makes OnPolled skip every poll.
            _readoutStrategy = result.IsSuccess
                ? result.Value ? ReadoutStrategy.FitPacketId : ReadoutStrategy.Otc
                : ReadoutStrategy.Unknown;
            
            _logger.LogInformation($"FitPacket Readout Strategy: {_readoutStrategy}");
        }
        
        private async void OnPolled(object sender, EventArgs e)
        {
            if (_readoutStrategy == ReadoutStrategy.Unknown)
            {
                return;
            }

            // Each side's readout is awaited before the next side starts, so reads never overlap
            // within one poll.
            foreach (var readoutSide in _readoutSides)
            {
                await ReadoutService.PerformReadout(readoutSide);
            }
        }

        public async Task Start(List<Side> sides)
        {
            _readoutSides = sides;

            var result = await _hearingAidAccess.HasDataLoggingSupport();

            // If the query fails or logging is off, polling never starts. No readout happens,
            // although the sides are already stored.
            if (!result.IsSuccess || !result.Value)
            {
                return;
            }

            await DetermineReadoutStrategy();
            
            await _dataPollingService.Start();
        }

        public void Stop()
        {
            _dataPollingService.Stop();
        }
    }
}
