/*
 * Builds 16-bit little-endian PCM byte buffers for acoustic commands. A control tone takes a CRC-8
 * of the command, by default XORed with a value derived from the address, and interleaves command
 * and CRC bits into two 8-entry bit arrays. PulseEncoder turns those arrays into a four-row pulse
 * matrix, and ModulateEncodedPulse swaps each matrix column for one precomputed sine burst from
 * ToneGenerationParameters. The sniff-suspend tone uses the same path with 18 one-bits in each
 * array and no silence padding. MergeTones joins finished buffers with zero-filled gaps.
 */
using System;
using System.Collections.Generic;
using RENBEVIA.Foundation.Audio.Abstractions.Models;

namespace RENBEVIA.Foundation.Audio;

internal class AcousticTone : IAcousticTone
{
    private readonly PulseEncoder _pulseEncoder;

    private readonly ToneGenerationParameters _toneGenerationParameters;

    private readonly Utilities _utilities;

    public AcousticTone(Utilities utilities, PulseEncoder pulseEncoder,
        ToneGenerationParameters toneGenerationParameters)
    {
        _utilities = utilities;
        _pulseEncoder = pulseEncoder;
        _toneGenerationParameters = toneGenerationParameters;
    }

    public byte[] GenerateControlTone(byte command, byte address)
    {
        // The CRC covers only the command byte; the address takes part only through the XOR below.
        var crc = _utilities.CalculateCrc8(command);
        if (_toneGenerationParameters.IsXorIngCrcEnabled)
        {
            crc = (byte)((byte)(address ^ 0xAA) ^ crc);
        }

        var dataArrA = _utilities.ConstructDataAForControlTone(command, crc, 0);
        // Array A reads bit indices 0 to 3 and array B reads indices 4 to 7, so the two arrays
        // together carry all 8 bits of both the command and the CRC.
        var dataArrB = _utilities.ConstructDataBForControlTone(command, crc, 0 + AcousticConstants.PulseEncoderNumOfFreq);
        var encodedPulse = _pulseEncoder.EncodePulse(dataArrA, dataArrB);
        var modPulse = ModulateEncodedPulse(encodedPulse);

        var tmpLint = modPulse.Length;
        // Appends 12 pulses of zeros. With the defaults (689 samples per pulse), the 32 columns
        // give 22048 samples, and the buffer grows to 30316.
        Array.Resize(ref modPulse, modPulse.Length + (AcousticConstants.PulseEncoderNumOfFreq * 3 * _toneGenerationParameters.NumberOfPulse));

        // The swaps run from the top down, so each sample moves up by maskLen. This leaves 2
        // pulses of silence in front of the signal and 10 pulses behind it, for example 1378 and
        // 6890 samples.
        var maskLen = 2 * _toneGenerationParameters.NumberOfPulse;
        for (var i = tmpLint - 1; i >= 0; i--)
        {
            var tmpD = modPulse[i];
            modPulse[i] = modPulse[i + maskLen];
            modPulse[i + maskLen] = tmpD;
        }

        var idx = 0;
        var soundToBePlayed = new byte[2 * modPulse.Length];

        foreach (var f in modPulse)
        {
            // Scales each sample to a short and writes it low byte first. With gains from
            // GainArray, every sample stays within plus or minus MaxSignalValue divided by the
            // gain.
            var val = (short)(f * AcousticConstants.MaxSignalValue);
            soundToBePlayed[idx++] = (byte)(val & 0x00FF);
            soundToBePlayed[idx++] = (byte)((val & 0xFF00) >> 8);
        }

        return soundToBePlayed;
    }

    public byte[] GenerateSniffSuspendTone()
    {
        var dataArrA = new byte[AcousticConstants.SniffSuspendToneBitCount];
        var dataArrB = new byte[AcousticConstants.SniffSuspendToneBitCount];

        for (var iMask = 0; iMask < AcousticConstants.SniffSuspendToneBitCount; iMask++)
        {
            dataArrA[iMask] = 1;
            dataArrB[iMask] = 1;
        }

        var encodedPulse = _pulseEncoder.EncodePulse(dataArrA, dataArrB);
        var modPulse = ModulateEncodedPulse(encodedPulse);

        var idx = 0;
        var soundToBePlayed = new byte[2 * modPulse.Length];
        foreach (var f in modPulse)
        {
            var val = (short)(f * AcousticConstants.MaxSignalValue);
            soundToBePlayed[idx++] = (byte)(val & 0x00FF);
            soundToBePlayed[idx++] = (byte)((val & 0xFF00) >> 8);
        }

        return soundToBePlayed;
    }

    /// Merges two signals with a defined gap between them. A length of zero can also be specified.
    public byte[] MergeTones(byte[] tone1, byte[] tone2, int muteLength)
    {
        // Converts milliseconds to samples and then to bytes, with integer truncation. For
        // example, 100 ms at 44100 Hz gives 4410 samples, which is 8820 bytes. The gap is left as
        // the zeros of the new array.
        var muteLengthByteArr = 2 * ((int)_toneGenerationParameters.SampleRate * muteLength / 1000);
        var mergedTones = new byte[tone1.Length + muteLengthByteArr + tone2.Length];

        Array.ConstrainedCopy(tone1, 0, mergedTones, 0, tone1.Length);
        Array.ConstrainedCopy(tone2, 0, mergedTones, tone1.Length + muteLengthByteArr, tone2.Length);
        return mergedTones;
    }

    /// Merges an array of audio tones with a defined gap between them. A length of zero can also be specified.
    public byte[] MergeTones(IList<byte[]> tones, int muteLength)
    {
        var muteByteArrayLength = 2 * ((int)_toneGenerationParameters.SampleRate * muteLength / 1000);
        var mergedTonesArrayLength = 0;

        foreach (var tone in tones)
        {
            mergedTonesArrayLength += tone.Length + muteByteArrayLength;
        }

        // No gap follows the last tone. An empty list gives a length of minus one gap, which the
        // allocation rejects unless the gap is zero.
        mergedTonesArrayLength -= muteByteArrayLength;

        var mergedTones = new byte[mergedTonesArrayLength];

        var dstIndex = 0;
        foreach (var tone in tones)
        {
            Array.ConstrainedCopy(tone, 0, mergedTones, dstIndex, tone.Length);

            dstIndex += tone.Length + muteByteArrayLength;
        }

        return mergedTones;
    }

    internal double[] ModulateEncodedPulse(byte[,] encodedPulse)
    {
        var freqArrays = _toneGenerationParameters.PreCalculateFreqArrays;
        // One burst of NumberOfPulse samples is produced per encoded column.
        var outArr = new double[freqArrays.GetLength(1) * encodedPulse.GetLength(1)];
        var tmpD = new double[freqArrays.GetLength(1)];

        var totIndx = 0;
        for (var i = 0; i < encodedPulse.GetLength(1); i++)
        {
            // Pulse 0 is ignored
            var freqIndx = (0 * encodedPulse[0, i]) + encodedPulse[1, i] + (encodedPulse[2, i] * 2) + (encodedPulse[3, i] * 3);
            for (var j = 0; j < tmpD.Length; j++)
            {
                tmpD[j] = freqArrays[freqIndx, j];
            }

            Array.ConstrainedCopy(tmpD, 0, outArr, totIndx, tmpD.Length);
            totIndx += tmpD.Length;
        }

        return outArr;
    }
}
