/*
 * Maps two bit arrays to a four-row, one-hot pulse matrix in which every bit position becomes four
 * columns. Each column holds a single 1, and the bits decide which row it lands in. Rows 0 and 2
 * follow array A in slots 0 and 2, and rows 1 and 3 follow array B in slots 1 and 3. AcousticTone
 * then turns the row of each column into a frequency.
 */
namespace RENBEVIA.Foundation.Audio;

internal class PulseEncoder
{
    private readonly Utilities _utilities;

    public PulseEncoder(Utilities utilities)
    {
        _utilities = utilities;
    }

    /// <summary>
    /// dataArrB must be at least as long as dataArrA. For example, A = 1 and B = 0 put the 1s in
    /// rows 2, 1, 0 and 3 of the four columns, while A = 0 and B = 0 give rows 0, 1, 2 and 3.
    /// </summary>
    public byte[,] EncodePulse(byte[] dataArrA, byte[] dataArrB)
    {
        var output = new byte[AcousticConstants.PulseEncoderNumOfFreq, dataArrA.Length * AcousticConstants.PulseEncoderNumOfFreq];
        for (var i = 0; i < dataArrA.Length; i++)
        {
            for (var j = 0; j < AcousticConstants.PulseEncoderNumOfFreq; j++)
            {
                output[0, (i * 4) + j] = (byte)((dataArrA[i] * AcousticConstants.PulseEncoderF11Codes[j]) + (_utilities.InvertByteValue(dataArrA[i]) * AcousticConstants.PulseEncoderF10Codes[j]));
                output[1, (i * 4) + j] = (byte)((dataArrB[i] * AcousticConstants.PulseEncoderF21Codes[j]) + (_utilities.InvertByteValue(dataArrB[i]) * AcousticConstants.PulseEncoderF20Codes[j]));
                output[2, (i * 4) + j] = (byte)((dataArrA[i] * AcousticConstants.PulseEncoderF31Codes[j]) + (_utilities.InvertByteValue(dataArrA[i]) * AcousticConstants.PulseEncoderF30Codes[j]));
                output[3, (i * 4) + j] = (byte)((dataArrB[i] * AcousticConstants.PulseEncoderF41Codes[j]) + (_utilities.InvertByteValue(dataArrB[i]) * AcousticConstants.PulseEncoderF40Codes[j]));
            }
        }

        return output;
    }
}
