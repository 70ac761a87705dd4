/*
 * Reads identity facts for the device on one side: brand, firmware version and platform
 * asynchronously, and its Guid synchronously, as GetGuid returns a plain value and takes no token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface IDeviceInformationExtension : IExtension
    {
        ValueTask<Brand> GetBrandAsync(Side side, CancellationToken cancellationToken);

        ValueTask<Version> GetFirmwareVersionAsync(Side side, CancellationToken cancellationToken);

        Guid GetGuid(Side side);

        ValueTask<Platform> GetPlatformAsync(Side side, CancellationToken cancellationToken);
    }
}
