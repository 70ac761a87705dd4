/*
 * Byte codes for the hearing loss assessment: enter and exit, four coupling settings, ten sequence
 * numbers at 0xe0 to 0xe9, four frequency levels at 0xea to 0xed, and a keep-alive.
 * ExtensionMethods.ToByte returns bytes from these same ranges.
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal enum HearingLossAssessment : byte
{
    Enter = 0x48,
    Exit = 0x49,
    SetCoupling01 = 0x7b,
    SetCoupling02 = 0x7c,
    SetCoupling03 = 0x7d,
    SetCoupling04 = 0x7e,
    SequenceNumber00 = 0xe0,
    SequenceNumber01 = 0xe1,
    SequenceNumber02 = 0xe2,
    SequenceNumber03 = 0xe3,
    SequenceNumber04 = 0xe4,
    SequenceNumber05 = 0xe5,
    SequenceNumber06 = 0xe6,
    SequenceNumber07 = 0xe7,
    SequenceNumber08 = 0xe8,
    SequenceNumber09 = 0xe9,
    FrequencyLevel01 = 0xea,
    FrequencyLevel02 = 0xeb,
    FrequencyLevel03 = 0xec,
    FrequencyLevel04 = 0xed,
    KeepAlive = 0xee,
}
