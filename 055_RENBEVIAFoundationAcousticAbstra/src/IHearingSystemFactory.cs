/*
 * Builds hearing systems from a set of sides plus a brand, from per-side Guids, or from per-side
 * AcousticDeviceInformation, and loads one from per-side Guids. The set and dictionary keys allow
 * at most one device per side.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Acoustic.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface IHearingSystemFactory
    {
        Task<IHearingSystem> CreateAsync(HashSet<Side> devices, Brand brand, CancellationToken cancellationToken);

        Task<IHearingSystem> CreateAsync(IDictionary<Side, Guid> devices, CancellationToken cancellationToken);

        Task<IHearingSystem> LoadAsync(IDictionary<Side, Guid> devices, CancellationToken cancellationToken);

        Task<IHearingSystem> CreateAsync(IDictionary<Side, AcousticDeviceInformation> devices, CancellationToken cancellationToken);

        /// <summary>
        /// addressToExclude is a byte of the same type as AcousticDeviceInformation.ArcAddress and
        /// may be omitted.
        /// </summary>
        Task<AcousticDeviceInformation> CreateDeviceInformationAsync(Side side, Brand brand, Platform platform, CancellationToken cancellationToken, byte addressToExclude = 0);

        Task<AcousticDeviceInformation> CreateDeviceInformationWithSwitchingOffAsync(Side side, Brand brand, CancellationToken cancellationToken, byte addressToExclude = 0);
    }
}
