/*
 * Declares tone generation: building control and sniff-suspend tones as byte buffers, and merging
 * tones with a given mute length.
 */
namespace RENBEVIA.Foundation.Audio
{
    internal interface IAcousticTone
    {
        byte[] GenerateControlTone(byte command, byte address);

        byte[] GenerateSniffSuspendTone();

        byte[] MergeTones(byte[] tone1, byte[] tone2, int muteLength);

        byte[] MergeTones(IList<byte[]> tones, int muteLength);
    }
}
