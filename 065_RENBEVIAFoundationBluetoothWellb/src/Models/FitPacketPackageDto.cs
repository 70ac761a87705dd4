/*
 * Carries one entry of a fit packet's package list as plain settable values with no logic. Every
 * field is a uint except LevelMax and LevelMean, which are doubles.
 */
namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;

public class FitPacketPackageDto
{
	public uint Class1 { get; set; }
	public uint Class2 { get; set; }
	public uint Class3 { get; set; }
	public uint Class4 { get; set; }
	public uint Class5 { get; set; }
	public uint Class6 { get; set; }
	public uint Classes { get; set; }
	public uint Hp { get; set; }
	public double LevelMax { get; set; }
	public double LevelMean { get; set; }
	public uint Levels { get; set; }
	public uint MobilityClass { get; set; }
	public uint OwnVoice { get; set; }
	public uint StepCounter { get; set; }
	public uint WindActivity { get; set; }
}
