/*
 * Supplies the left and right hearing-aid serial numbers, preferring those stored in configuration
 * and falling back to reading them from the current Bluetooth hearing system. Once the stored
 * validity flag is true, it skips verification. Otherwise a number is valid when it is non-empty,
 * and a side the system lacks counts as valid. Numbers read from the device are written back to
 * configuration together with the recomputed flag. The data is also refreshed whenever the
 * connection state provider reports Connected.
 */
namespace Component.HaDataProvider.Services
{
    using System.Threading.Tasks;

    using Component.Contracts;
    using Component.HaDataProvider.Models;
    using Component.HearingAidConnection.Abstractions;

    using RENBEVIA.Foundation.Bluetooth.Abstractions;
    using RENBEVIA.Foundation.Shared.Abstractions.Models;

    public class HearingAidsDetailsService : IHearingAidsDetailsService
    {
        private readonly IBleHearingSystemProvider _bleHearingSystemProvider;
        private readonly IConfigurationService _configurationService;

        /// <summary>
        /// The connection provider may be null, and then no refresh happens on connect.
        /// </summary>
        public HearingAidsDetailsService(IBleHearingSystemProvider bleHearingSystemProvider, IConfigurationService configurationService, IConnectionStateProvider connectionStateProvider)
        {
            _bleHearingSystemProvider = bleHearingSystemProvider;
            _configurationService = configurationService;

            if (connectionStateProvider is not null)
            {
                connectionStateProvider.ConnectionStateChanged += this.HandleConnectionStatusChanged;
            }
        }

        public async Task<HearingAidsDetails> GetHearingAidsSerialNumbersAsync()
        {
            var hearingAidsDetails = await this.GetSerialNumberFromConfigurationAsync();

            // When the flag is unset and no hearing system is present, verification fails and the
            // device read below returns empty details.
            var isSerialNumberValid = await this.VerifyHearingAidsSerialNumbers(hearingAidsDetails.LeftSerialNumber, hearingAidsDetails.RightSerialNumber);

            if (!isSerialNumberValid)
            {
                // A side the system lacks comes back null here, even if configuration holds a
                // number for it.
                return await this.ReadSerialNumberAndStoreInConfigurationAsync(this._bleHearingSystemProvider.BleHearingSystem);
            }

            hearingAidsDetails.AreSerialNumbersValid = isSerialNumberValid;
            return hearingAidsDetails;
        }

        /// <summary>
        /// Async event handler that discards the returned details, so the call matters only for the
        /// serial numbers and flag it stores.
        /// </summary>
        private async void HandleConnectionStatusChanged(object sender, ConnectionStateEventArgs e)
        {
            if (e.ConnectionState == ConnectionState.Connected)
            {
                await this.GetHearingAidsSerialNumbersAsync();
            }
        }

        private async Task<HearingAidsDetails> GetSerialNumberFromConfigurationAsync()
        {
            var leftSerialNumber = await this._configurationService.GetConfiguration<string>(ConfigurationKeys.SerialNumberLeft);
            var rightSerialNumber = await this._configurationService.GetConfiguration<string>(ConfigurationKeys.SerialNumberRight);
            return new HearingAidsDetails
            {
                LeftSerialNumber = leftSerialNumber,
                RightSerialNumber = rightSerialNumber,
            };
        }

        /// <summary>
        /// Once the stored flag is true, this returns true without looking at the arguments. With
        /// no hearing system it returns false and stores nothing. Example: a left-only system
        /// called with left "A" and right null passes left as non-empty and right as absent, so
        /// true is stored and returned.
        /// </summary>
        public async Task<bool> VerifyHearingAidsSerialNumbers(string leftSerialNumber, string rightSerialNumber)
        {
            var isSerialNumberVerified = await this._configurationService.GetConfiguration<bool>(ConfigurationKeys.IsHearingAidsSerialNumberValid);

            if (isSerialNumberVerified)
            {
                return true;
            }

            if (this._bleHearingSystemProvider.BleHearingSystem is null)
            {
                return false;
            }

            var isSerialNumberVerifiedLeft = this._bleHearingSystemProvider.BleHearingSystem.HasSide(Side.Left) is false || VerifySerialNumber(leftSerialNumber);
            var isSerialNumberVerifiedRight = this._bleHearingSystemProvider.BleHearingSystem.HasSide(Side.Right) is false || VerifySerialNumber(rightSerialNumber);

            isSerialNumberVerified = isSerialNumberVerifiedLeft && isSerialNumberVerifiedRight;

            // The result is stored either way, and once it is true, later calls skip the device
            // check.
            await this._configurationService.SetConfiguration<bool>(ConfigurationKeys.IsHearingAidsSerialNumberValid, isSerialNumberVerified);

            return isSerialNumberVerified;
        }

        /// <summary>
        /// A null system gives details with null numbers and AreSerialNumbersValid false, and
        /// writes nothing. Only the sides the system reports are read and stored; an absent side
        /// keeps its earlier configuration entry.
        /// </summary>
        private async Task<HearingAidsDetails> ReadSerialNumberAndStoreInConfigurationAsync(IHearingSystem bleHearingSystem)
        {
            var hearingAidsDetails = new HearingAidsDetails();
            if (bleHearingSystem is null)
            {
                return hearingAidsDetails;
            }

            if (bleHearingSystem.HasSide(Side.Left))
            {
                var serialNumber = bleHearingSystem.DiscoveryInformation().GetSerialNumber(Side.Left);
                await _configurationService.SetConfiguration<string>(ConfigurationKeys.SerialNumberLeft, serialNumber);

                hearingAidsDetails.LeftSerialNumber = serialNumber;
            }

            if (bleHearingSystem.HasSide(Side.Right))
            {
                var serialNumber = bleHearingSystem.DiscoveryInformation().GetSerialNumber(Side.Right);

                await _configurationService.SetConfiguration<string>(ConfigurationKeys.SerialNumberRight, serialNumber);

                hearingAidsDetails.RightSerialNumber = serialNumber;
            }

            var areSerialNumbersValid = await VerifyHearingAidsSerialNumbers(hearingAidsDetails.LeftSerialNumber, hearingAidsDetails.RightSerialNumber);

            hearingAidsDetails.AreSerialNumbersValid = areSerialNumbersValid;

            return hearingAidsDetails;
        }

        /// <summary>
        /// Null and empty fail; whitespace or any other text passes.
        /// </summary>
        private static bool VerifySerialNumber(string serialNumber)
        {
            return string.IsNullOrEmpty(serialNumber) is false;
        }
    }
}
