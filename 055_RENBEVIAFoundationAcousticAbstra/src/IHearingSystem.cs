/*
 * Represents the devices of one hearing system by side, with a master side, a selection state
 * changed by SelectAsync and DeselectAsync, and feature access through GetExtension.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface IHearingSystem
    {
        bool IsSelected { get; }

        Side MasterSide { get; }

        IEnumerable<Side> Sides { get; }

        Task DeselectAsync(CancellationToken cancellationToken);

        T GetExtension<T>(params object?[] args) where T : IExtension;

        bool HasSide(Side side);

        Task<bool> SelectAsync(CancellationToken cancellationToken);

        string ToString(Side side);
    }
}
