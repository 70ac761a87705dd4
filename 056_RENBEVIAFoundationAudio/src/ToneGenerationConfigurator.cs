/*
 * Presents gain, base frequency and band spacing as enums. The integer value of each enum member
 * is used directly as an index into the matching AcousticConstants table. Each setter writes the
 * table value into the shared parameters and then calls Recalculate, so the precomputed bursts
 * match the new setting. Each getter does the reverse lookup with IndexOf and reports NotDefined
 * for any stored value that is not in its table.
 */
using System;
using System.Linq;
using RENBEVIA.Foundation.Audio.Abstractions.Contracts;
using RENBEVIA.Foundation.Audio.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Audio;

internal class ToneGenerationConfigurator : IToneGenerationConfigurator
{
    private readonly IToneGenerationParameters _toneGenerationParameters;

    public ToneGenerationConfigurator(IToneGenerationParameters toneGenerationParameters)
    {
        _toneGenerationParameters = toneGenerationParameters;
    }

    public BroadcastLevel BroadcastLevel
    {
        get
        {
            // The lookup uses exact double equality, so a gain such as 3, written directly through
            // IToneGenerationParameters, reads back as NotDefined.
            if (!AcousticConstants.GainArray.Contains(_toneGenerationParameters.Gain))
            {
                return BroadcastLevel.NotDefined;
            }

            // The index is the enum value; for example, a gain of 2 is at index 1 and reads back
            // as (BroadcastLevel)1.
            return (BroadcastLevel)Array.IndexOf(AcousticConstants.GainArray, _toneGenerationParameters.Gain);
        }
        set
        {
            if (value == BroadcastLevel.NotDefined)
            {
                throw new ValueIsInvalidException($"Tried to set to {nameof(BroadcastLevel.NotDefined)}");
            }

            // Any value other than NotDefined that lies beyond the table throws
            // IndexOutOfRangeException at this array access.
            _toneGenerationParameters.Gain = AcousticConstants.GainArray[(int)value];
            // The bursts are divided by Gain, so without this call the old amplitudes would stay
            // in use.
            _toneGenerationParameters.Recalculate();
        }
    }

    public Frequency Frequency
    {
        get
        {
            if (!AcousticConstants.FrequencyArray.Contains(_toneGenerationParameters.BaseFrequency))
            {
                return Frequency.NotDefined;
            }

            return (Frequency)Array.IndexOf(AcousticConstants.FrequencyArray, _toneGenerationParameters.BaseFrequency);
        }
        set
        {
            if (value == Frequency.NotDefined)
            {
                throw new ValueIsInvalidException($"Tried to set to {nameof(Frequency.NotDefined)}");
            }

            _toneGenerationParameters.BaseFrequency = AcousticConstants.FrequencyArray[(int)value];
            // The burst frequencies are derived from the base frequency and rebuilt here.
            _toneGenerationParameters.Recalculate();
        }
    }

    public FrequencyBandSpace FrequencyBandSpace
    {
        get
        {
            if (!AcousticConstants.BandSpaceArray.Contains(_toneGenerationParameters.FrequencyBandSpace))
            {
                return FrequencyBandSpace.NotDefined;
            }

            return (FrequencyBandSpace)Array.IndexOf(AcousticConstants.BandSpaceArray, _toneGenerationParameters.FrequencyBandSpace);
        }
        set
        {
            if (value == FrequencyBandSpace.NotDefined)
            {
                throw new ValueIsInvalidException($"Tried to set to {nameof(FrequencyBandSpace.NotDefined)}");
            }

            _toneGenerationParameters.FrequencyBandSpace = AcousticConstants.BandSpaceArray[(int)value];
            // The band spacing sets how far apart the four frequencies lie, so the bursts are
            // rebuilt here.
            _toneGenerationParameters.Recalculate();
        }
    }

    public void ResetToDefault()
    {
        // Restores every default, including the XOR CRC flag, and rebuilds the bursts.
        _toneGenerationParameters.ResetToDefault();
    }
}
