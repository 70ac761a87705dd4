using Android.Media;

// One app per process, and the phone's audio state and speaker are process-wide: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENBEVIA.Foundation.Acoustic.Tests;

/// <summary>054 and 056 as the started app's bootstrapper registered them (Acoustic.Init with Audio.Init, the volume check).</summary>
internal static class Foundation
{
    public static T Resolve<T>() where T : class => RunningApp.Get<T>();
}

/// <summary>Records what reaches the phone's speaker and decodes each control tone back to its bytes.</summary>
internal sealed class Speaker : IDisposable
{
    private const int SampleRate = 44100, PulseSamples = 689;
    private static readonly double[] Frequencies = { 14592, 15104, 15616, 16128 };

    public readonly List<(AudioTrack Track, byte[] Pcm)> Played = new();

    public Speaker() => AudioTrack.Output += OnOutput;

    private void OnOutput(AudioTrack track, byte[] pcm) => Played.Add((track, pcm));

    public void Dispose() => AudioTrack.Output -= OnOutput;

    /// <summary>(command, address) of each control tone played, in order.</summary>
    public List<(byte Command, byte Address)> Tones() => Played.Select(p => Decode(p.Pcm)).ToList();

    /// <summary>
    /// Each of the 8 bits takes 4 pulses after 2 silent ones; pulse 0 carries bit A (d7 c7 d6 ...)
    /// as tone 0 or 2, pulse 1 bit B (c3 d3 c2 ...) as tone 1 or 3.
    /// </summary>
    public static (byte Command, byte Address) Decode(byte[] pcm)
    {
        int data = 0, crc = 0;
        for (var bit = 0; bit < 8; bit++)
        {
            var a = Dominant(pcm, 2 + 4 * bit) == 2 ? 1 : 0;
            var b = Dominant(pcm, 3 + 4 * bit) == 3 ? 1 : 0;
            if (bit % 2 == 0) { data |= a << (7 - bit / 2); crc |= b << (3 - bit / 2); }
            else { crc |= a << (7 - bit / 2); data |= b << (3 - bit / 2); }
        }
        return ((byte)data, (byte)(crc ^ Crc8((byte)data) ^ 0xAA));
    }

    public static short Sample(byte[] pcm, int index) => (short)(pcm[2 * index] | pcm[2 * index + 1] << 8);

    private static int Dominant(byte[] pcm, int pulse)
    {
        var power = Frequencies.Select(f =>
        {
            double re = 0, im = 0;
            for (var n = 0; n < PulseSamples; n++)
            {
                var x = Sample(pcm, pulse * PulseSamples + n);
                re += x * Math.Cos(2 * Math.PI * f * n / SampleRate);
                im += x * Math.Sin(2 * Math.PI * f * n / SampleRate);
            }
            return re * re + im * im;
        }).ToList();
        return power.IndexOf(power.Max());
    }

    private static byte Crc8(byte value)
    {
        int crc = value;
        for (var i = 0; i < 8; i++)
            crc = (crc & 0x80) != 0 ? (crc << 1) ^ 0x07 : crc << 1;
        return (byte)crc;
    }
}
