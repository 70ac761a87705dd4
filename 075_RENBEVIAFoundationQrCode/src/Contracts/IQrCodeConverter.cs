using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.QrCode.Contracts
{
    /// <summary>
    /// Interface to convert QR codes into a <see cref="IDictionary{TKey,TValue}"/>, where the key is the side and the value is the corresponding "Fitting Session"-ID
    /// </summary>
    public interface IQrCodeConverter
    {
        /// <summary>
        /// Returns one fitting session id per side found in the code. All failures surface as
        /// InvalidQrCodeConfigurationException, and values for sides read before the failure may
        /// already be stored.
        /// </summary>
        Task<IDictionary<Side, Guid>> ReadInformationAsync(string qrCode, CancellationToken cancellationToken);

        /// <summary>
        /// Checks the validity of the QR code string
        /// </summary>
        /// <param name="qrCode">QR code string</param>
        /// <returns>A boolean that indicates the validity</returns>
        bool IsValid(string qrCode);

        /// <summary>
        /// Gets the version of the QR code
        /// </summary>
        /// <param name="qrCode">QR code string</param>
        /// <returns>A <see cref="Version"/> instance that represents the version of the QR code</returns>
        Version GetVersion(string qrCode);
    }
}
