/*
 * Byte command codes for EasyFit. Besides two reset codes there are six cluster selectors at 0xd0
 * to 0xd5 and sixteen master gain steps filling 0xc0 to 0xcf in declaration order. Four coupling
 * types sit at 0x7b to 0x7e, the same bytes as the SetCoupling codes in HearingLossAssessment.
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal enum EasyFit : byte
{
    ResetToDefault = 0x46,
    FactoryReset = 0x6a,
    SelectCluster01 = 0xd0,
    SelectCluster02 = 0xd1,
    SelectCluster03 = 0xd2,
    SelectCluster04 = 0xd3,
    SelectCluster05 = 0xd4,
    SelectCluster06 = 0xd5,
    MasterGainStep00 = 0xc0,
    MasterGainStep01 = 0xc1,
    MasterGainStep02 = 0xc2,
    MasterGainStep03 = 0xc3,
    MasterGainStep04 = 0xc4,
    MasterGainStep05 = 0xc5,
    MasterGainStep06 = 0xc6,
    MasterGainStep07 = 0xc7,
    MasterGainStep08 = 0xc8,
    MasterGainStep09 = 0xc9,
    MasterGainStep0A = 0xca,
    MasterGainStep0B = 0xcb,
    MasterGainStep0C = 0xcc,
    MasterGainStep0D = 0xcd,
    MasterGainStep14 = 0xce,
    MasterGainStep15 = 0xcf,
    CouplingTyp1 = 0x7b,
    CouplingTyp2 = 0x7c,
    CouplingTyp3 = 0x7d,
    CouplingTyp4 = 0x7e,
}
