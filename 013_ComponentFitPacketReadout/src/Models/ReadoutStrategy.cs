/*
 * Names the readout approaches. Unknown is the enum's default value, 0.
 */
namespace Component.FitPacketReadout.Models
{
    public enum ReadoutStrategy
    {
        Unknown,
        Otc,
        FitPacketId
    }
}
