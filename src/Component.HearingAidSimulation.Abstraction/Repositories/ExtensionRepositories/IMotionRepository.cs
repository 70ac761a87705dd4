/*
 * Motion sensor access per side: whether the sensor is available, whether motion information can
 * be written, and the write itself, which takes a MotionInformation.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;

/// <summary>
/// The motion sensor per side.
/// </summary>
public interface IMotionRepository : IRepository
{
    Task<bool> CanWriteInformationAsync(Side side);
    Task<bool> IsMotionSensorAvailableAsync(Side side);
    Task WriteMotionInformationAsync(Side side, MotionInformation motionInformation);
}
