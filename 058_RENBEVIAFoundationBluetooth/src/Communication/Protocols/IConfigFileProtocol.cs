/*
 * Declares storing a configuration payload on one side, tagged with a brand and a Guid, with
 * success reported as a bool.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols
{
    internal interface IConfigFileProtocol
    {
        Task<bool> StoreConfigurationAsync(IReadOnlyList<byte> data, Brand brand, Guid guid, Side side, CancellationToken cancellationToken);
    }
}
