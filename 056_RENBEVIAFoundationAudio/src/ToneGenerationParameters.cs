/*
 * Holds the mutable synthesis settings and the values derived from them. The derived values are
 * the pulse length in samples, the overlapped length, the command lengths and four precomputed
 * sine bursts, one per frequency. The constructor loads the defaults. After any change to sample
 * rate, bit length, overlap, gain, base frequency or band spacing, Recalculate must run, because
 * AcousticTone reads NumberOfPulse and PreCalculateFreqArrays directly.
 */
using System;

namespace RENBEVIA.Foundation.Audio;

internal class ToneGenerationParameters : IToneGenerationParameters
{
    private readonly LowPassFilterGenerator _lowPassFilterGenerator;

    public ToneGenerationParameters(LowPassFilterGenerator lowPassFilterGenerator)
    {
        _lowPassFilterGenerator = lowPassFilterGenerator;
        InitializeToneGeneration();
    }

    public int BaseFrequency { get; set; }

    public double BitLength { get; set; }

    public int FrequencyBandSpace { get; set; }

    public double Gain { get; set; }

    public bool IsXorIngCrcEnabled { get; set; }

    public double[] ModulationShapeLowPass { get; set; }

    public int NumberOfCommandControlTone { get; set; }

    public int NumberOfCommandSniffSuspend { get; set; }

    public int NumberOfPulse { get; set; }

    public int NumberOfPulseOv { get; set; }

    public double Overlap { get; set; }

    public double[,] PreCalculateFreqArrays { get; set; }

    public void Recalculate()
    {
        // With the defaults, 0.0625 / 4 × 44100 = 689.06, which rounds to 689 samples.
        NumberOfPulse = (int)Math.Round(BitLength / AcousticConstants.PulseLengthRatio * SampleRate);
        // For example, 689 × 1.25 = 861.25, which rounds to 861.
        NumberOfPulseOv = (int)Math.Round(NumberOfPulse * Overlap);
        // For example, (8 × 4 − 1) × 689 + 861 = 22220; for the sniff-suspend count, (18 × 4 − 1)
        // × 689 + 861 = 49780.
        NumberOfCommandControlTone = ((AcousticConstants.ControlToneBitCount * 4) - 1) * NumberOfPulse + NumberOfPulseOv;
        NumberOfCommandSniffSuspend = ((AcousticConstants.SniffSuspendToneBitCount * 4) - 1) * NumberOfPulse + NumberOfPulseOv;

        PreCalculateFreqArrays = CalculatedFreqArrays();
    }

    public void ResetToDefault()
    {
        InitializeToneGeneration();
    }

    public int SampleRate { get; set; }

    public ShaperType ShaperType { get; set; }

    /// <summary>
    /// Each row is a sine burst that starts at phase 0, is shaped by the window and is scaled by 1
    /// / Gain; its length is NumberOfPulse.
    /// </summary>
    private double[,] CalculatedFreqArrays()
    {
        var preCalculatedFreqArrays = new double[AcousticConstants.NumberOfFrequency, NumberOfPulse];
        var tmpDoubleArr = CreateLowPassShapeWithoutOverlapping2();
        var freqScheme = CreateFrequencyScheme();

        for (var i = 0; i < AcousticConstants.NumberOfFrequency; i++)
        {
            var omega = 2 * Math.PI * freqScheme[i];

            for (var j = 0; j < NumberOfPulse; j++)
            {
                preCalculatedFreqArrays[i, j] = Math.Sin(j / (double)SampleRate * omega) * tmpDoubleArr[j];
                preCalculatedFreqArrays[i, j] = preCalculatedFreqArrays[i, j] / Gain;
            }
        }

        return preCalculatedFreqArrays;
    }

    private double[] CreateFrequencyScheme()
    {
        // The four frequencies lie symmetrically around the base frequency. With the defaults of
        // 15360 and 512, they are 14592, 15104, 15616 and 16128 Hz.
        return new double[]
        {
            BaseFrequency - (1.5 * FrequencyBandSpace),
            BaseFrequency - (0.5 * FrequencyBandSpace),
            BaseFrequency + (0.5 * FrequencyBandSpace),
            BaseFrequency + (1.5 * FrequencyBandSpace)
        };
    }

    private double[] CreateLowPassShapeWithoutOverlapping2()
    {
        // Each ramp is fixed at 50 samples.
        return _lowPassFilterGenerator.CreateLowPassFilter2(NumberOfPulse, 50);
    }

    private void InitializeToneGeneration()
    {
        SampleRate = 44100;
        ShaperType = ShaperType.LowPass;
        Overlap = 1.25;
        Gain = AcousticConstants.GainArray[0];
        BitLength = AcousticConstants.BitLengthArray[5];
        BaseFrequency = AcousticConstants.FrequencyArray[9];
        FrequencyBandSpace = AcousticConstants.BandSpaceArray[0];

        // This is the same derivation as Recalculate. CalculatedFreqArrays reads NumberOfPulse,
        // Gain, BaseFrequency and FrequencyBandSpace, so all of them must be set before it runs.
        NumberOfPulse = (int)Math.Round(BitLength / AcousticConstants.PulseLengthRatio * SampleRate);
        NumberOfPulseOv = (int)Math.Round(NumberOfPulse * Overlap);
        NumberOfCommandControlTone = ((AcousticConstants.ControlToneBitCount * 4) - 1) * NumberOfPulse + NumberOfPulseOv;
        NumberOfCommandSniffSuspend = ((AcousticConstants.SniffSuspendToneBitCount * 4) - 1) * NumberOfPulse + NumberOfPulseOv;

        PreCalculateFreqArrays = CalculatedFreqArrays();
        IsXorIngCrcEnabled = true;
    }
}
