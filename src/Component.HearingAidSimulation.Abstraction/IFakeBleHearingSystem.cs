using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidSimulation.Abstraction;

/// <summary>
/// A simulated BLE hearing system; its extensions read and write the simulation's database.
/// </summary>
public interface IFakeBleHearingSystem : IHearingSystem
{
}
