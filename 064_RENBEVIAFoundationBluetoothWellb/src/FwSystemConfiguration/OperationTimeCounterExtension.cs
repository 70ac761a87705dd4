/*
 * Reads one hearing-system side's operation time counter over the Fapi channel.
 * GetOperationTimeCounter rejects an unknown side and looks up the contract version the device
 * reports for the FwSystemConfiguration service. It then checks Fapi support and asks the command
 * factory for a command that matches that version. The command's request is written to the device,
 * and the same command instance then deserializes the counter, so one command object carries one
 * request from the write to the read. A failure at any stage ends in an OperationFailedException
 * or a WellbeingRequestFailedException.
 */
namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.FwSystemConfiguration
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Extensions.Logging;
    using static FapiAccessLayer.ProductFapiService.FwSystemConfiguration;
    using RENBEVIA.Foundation.Bluetooth.Abstractions;
    using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
    using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
    using RENBEVIA.Foundation.Shared.Abstractions.Models;

    /// <summary>
    /// Implements the operation timer extension.
    /// </summary>
    internal class OperationTimeCounterExtension : IOperationTimeCounterExtension
    {
        private readonly IFapiCommandFactory _fapiCommandFactory;
        private readonly IHearingSystem _hearingSystem;
        private readonly ILogger<OperationTimeCounterExtension> _logger;

        /// <summary>
        /// Initializes a new instance of the <see cref="OperationTimeCounterExtension"/> class.
        /// </summary>
        /// <param name="hearingSystem">The hearing system.</param>
        /// <param name="factory">The logger factory to create loggers.</param>
        public OperationTimeCounterExtension(IHearingSystem hearingSystem, ILoggerFactory factory, IFapiCommandFactory fapiCommandFactory)
        {
            _hearingSystem = hearingSystem;
            _logger = factory.CreateLogger<OperationTimeCounterExtension>();
            _fapiCommandFactory = fapiCommandFactory;
        }

        /// <summary>
        /// Gets the OperationTimeCounter.
        /// </summary>
        /// <param name="side">The hearing system side.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The OperationTimeCounter.</returns>
        public async ValueTask<uint> GetOperationTimeCounter(Side side, CancellationToken cancellationToken)
        {
            SideExtension.ThrowIfUnknown(side);

            // The version is fetched first because the command factory picks the request layout
            // from it. A null here means the device listed no contract with this service's Id.
            var contractVersion = await GetFapiContractVersion(side, cancellationToken);
            if (contractVersion == null)
            {
                _logger.LogError("FwSystemConfiguration Service version is null.", _hearingSystem.ToString(side));
                throw new OperationFailedException("The Version for FwSystemConfiguration service cannot be discovered");
            }

            if (!_hearingSystem.Fapi().IsSupported(side))
            {
                throw new OperationFailedException($"Fapi is not supported for side {side}");
            }

            var fapiCommand = _fapiCommandFactory.GetOperationTimeCounterFapiCommand(contractVersion);
            var fapiRequest = fapiCommand.GetFapiRequest();
            // A false result from WriteDataAsync is treated as a failed exchange, and the counter
            // is not read in that case.
            if (!await _hearingSystem.Fapi().WriteDataAsync(side, fapiRequest, cancellationToken))
            {
                _logger.LogWarning("Get OperationTime request failed.", _hearingSystem.ToString(side));
                throw new WellbeingRequestFailedException("Get OperationTime failed");
            }

            // Deserialize builds its viewer over the request cached by GetFapiRequest, which is
            // the same object just passed to WriteDataAsync.
            var operationTimeCounter = fapiCommand.Deserialize();
            _logger.LogInformation($"OperationTime Counter is {operationTimeCounter}.", _hearingSystem.ToString(side));
            return operationTimeCounter;
        }

        private async Task<Version> GetFapiContractVersion(Side side, CancellationToken cancellationToken)
        {
            // Takes the first contract whose Id equals the FwSystemConfiguration Service.Id cast
            // to long. With no match, FirstOrDefault yields null and the null-conditional returns
            // null instead of throwing.
            return (await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken))
                .FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;
        }
    }
}
