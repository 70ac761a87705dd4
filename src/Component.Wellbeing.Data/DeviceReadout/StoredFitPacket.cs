using System.Text.Json;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using SQLite;

namespace Component.Wellbeing.Data.DeviceReadout;

/// <summary>
/// One fit packet read out of one aid: fifteen one-minute packages, kept as JSON in one column.
/// </summary>
[Table("WellbeingFitPacket")]
public class StoredFitPacket
{
    /// <summary>
    /// A fit packet covers fifteen minutes of operation, one package a minute.
    /// </summary>
    public static readonly TimeSpan Duration = TimeSpan.FromMinutes(15);

    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    public Side Side { get; set; }

    public uint FitPacketId { get; set; }

    public uint PacketNumber { get; set; }

    /// <summary>
    /// When the packet's last minute ended: the readout's start, one packet length earlier for each
    /// newer packet of the same readout.
    /// </summary>
    [Indexed]
    public DateTime EndUtc { get; set; }

    public string Packages { get; set; }

    [Ignore]
    public List<FitPacketPackageDto> FitPackages => JsonSerializer.Deserialize<List<FitPacketPackageDto>>(Packages);

    public static StoredFitPacket From(FitPacketDto packet, Side side, DateTime endUtc) => new()
    {
        Side = side,
        FitPacketId = packet.FitPacketID,
        PacketNumber = packet.PacketNumber,
        EndUtc = endUtc,
        Packages = JsonSerializer.Serialize(packet.FitPackages)
    };
}
