/*
 * Holds the fixed tables and counts the tone synthesis draws on. ToneGenerationConfigurator maps
 * its enum values onto the band spacing, base frequency and gain tables by index,
 * ToneGenerationParameters takes its defaults from them, and PulseEncoder combines the pulse code
 * patterns once per data bit.
 */
namespace RENBEVIA.Foundation.Audio;

internal static class AcousticConstants
{
    public const int MaxSignalValue = 0x7FFF;
    public const int SniffSuspendToneBitCount = 18;
    public const int ControlToneBitCount = 8;
    public const int NumberOfFrequency = 4;
    public const int PulseLengthRatio = 4;
    public const int PulseEncoderNumOfFreq = 4;
    /// <summary>
    /// Each array property builds a new array on every access, so a caller that changes an element
    /// never alters what later readers get; the byte tables below are single shared fields instead.
    /// </summary>
    public static int[] BandSpaceArray => new[]
    {
        512,
        1024,
        1536,
        2048
    };

    public static int[] FrequencyArray => new[]
    {
        3840,
        5120,
        6400,
        7680,
        8960,
        10240,
        11520,
        12800,
        14080,
        15360,
        16640,
        17920,
        19200,
        20480,
        21760,
        23040
    };

    public static double[] BitLengthArray => new[]
    {
        0.00625,
        0.0125,
        0.025,
        0.0375,
        0.05,
        0.0625,
        0.08125,
        0.1
    };

    public static double[] GainArray => new[]
    {
        4,
        2,
        1.2
    };

    /// <summary>
    /// Each pattern has exactly one 1 in four slots; PulseEncoder uses the ...1 pattern of a pair
    /// when the data bit is 1 and the ...0 pattern when it is 0.
    /// </summary>
    public static readonly byte[] PulseEncoderF10Codes =
    {
        1, 0, 0, 0
    };

    public static readonly byte[] PulseEncoderF11Codes =
    {
        0, 0, 1, 0
    };

    public static readonly byte[] PulseEncoderF20Codes =
    {
        0, 1, 0, 0
    };

    public static readonly byte[] PulseEncoderF21Codes =
    {
        0, 0, 0, 1
    };

    public static readonly byte[] PulseEncoderF30Codes =
    {
        0, 0, 1, 0
    };

    public static readonly byte[] PulseEncoderF31Codes =
    {
        1, 0, 0, 0
    };

    public static readonly byte[] PulseEncoderF40Codes =
    {
        0, 0, 0, 1
    };

    public static readonly byte[] PulseEncoderF41Codes =
    {
        0, 1, 0, 0
    };
}
