namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// One hearing system found by a scan; it grows to both sides as the partner aid is found.
/// </summary>
public interface IDiscoveryResult
{
    IHearingSystem HearingSystem { get; set; }

    int Id { get; }

    bool HasLeft { get; }

    bool HasRight { get; }

    bool IsComplete { get; }

    bool IsEmpty { get; }

    string Name { get; }

    string ShortName { get; }

    string GetDescription();
}
