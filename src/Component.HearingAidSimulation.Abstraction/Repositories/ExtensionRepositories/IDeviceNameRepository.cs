/*
 * Reads a side's device name and short name and writes each one separately. CanWriteAsync reports
 * whether writing is possible for that side.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;

/// <summary>
/// Device name and short name per side.
/// </summary>
public interface IDeviceNameRepository : IRepository
{
    Task<bool> CanWriteAsync(Side side);
    Task<string> GetAsync(Side side);
    Task<string> GetShortNameAsync(Side side);
    Task WriteDeviceNameAsync(Side side, string deviceName);
    Task WriteDeviceShortNameAsync(Side side, string deviceShortName);
}
