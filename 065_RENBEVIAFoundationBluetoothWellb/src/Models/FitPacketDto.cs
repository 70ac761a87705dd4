/*
 * Holds one fit packet with its ID, packet number and latest fit minute. The constructor pre-fills
 * the package list with fifteen default entries.
 */
namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;

public class FitPacketDto
{
	public uint FitPacketID { get; set; }
	public uint DataLoggingLatestFitMinute { get; set; }
	public IEnumerable<FitPacketPackageDto> FitPackages { get; set; }
	public uint PacketNumber { get; set; }

	public FitPacketDto()
	{
		var packages = new List<FitPacketPackageDto>();
		for (int i = 0; i < 15; i++)
		{
			var package = new FitPacketPackageDto();
			packages.Add(package);
		}

		FitPackages = packages;
	}
}
