/*
 * Describes a simulated hearing system to discovery. It wraps the hearing system, its id, name and
 * description, and always reports itself complete and non-empty with both sides present. The short
 * name is the name itself.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidSimulation;

/// <summary>
/// What discovery reports for a simulated hearing system: always complete, with both sides.
/// </summary>
public class FakeDiscoveryResult : IDiscoveryResult
{
    private readonly string _description;

    public FakeDiscoveryResult(IHearingSystem hearingSystem, int id, string name, string description)
    {
        HearingSystem = hearingSystem;
        Id = id;
        Name = name;
        _description = description;
    }

    public IHearingSystem HearingSystem { get; set; }

    public int Id { get; }

    public bool HasLeft => true;

    public bool HasRight => true;

    public bool IsComplete => true;

    public bool IsEmpty => false;

    public string Name { get; }

    public string ShortName => Name;

    public string GetDescription() => _description;
}
