/*
 * Asynchronously reports whether a feature is supported for one side and one program, and takes a
 * cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Shared.Abstractions.Contracts;

public interface IProgramDependentFeature
{
    ValueTask<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken);
}
