// Written for this build in place of the HIDB's generated capability enums, which are not in the tree:
// only the members that this code names. CapabilityHelper finds a value enum as "T" + capability name
// in this assembly, and value members are named "<capability name>_<value>" where callers allow it.
namespace DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated
{
    /// <summary>
    /// Capability keys; names carry the "cap" prefix that CapabilityHelper drops.
    /// </summary>
    public enum TCapabilities
    {
        capHiTypeFormat,
        capRunningNo,
        capFamilyNo,
        capIteShell,
        capHICategory,
        capSpecialDevice,
        capReceiverType,
        capDirMicAvailable,
        capVcLocal,
        capTelecoilAvailable,
        capAudioshoeAvailable,
        capProgramControlLocal,
        capPricePoint,
    }

    /// <summary>
    /// Bits 46 and 47 of a hi type. A hi type without format bits is a legacy one.
    /// </summary>
    public enum THiTypeFormat
    {
        HiTypeFormat_Legacy = 0,
        HiTypeFormat_HwCapability = 1,
    }

    /// <summary>
    /// 2 is RIC (see LegacyHiTypeEnDecoder.IsRicHI).
    /// </summary>
    public enum THICategory
    {
        HICategory_RIC = 2,
    }

    /// <summary>
    /// 2 is the CROS sender, which is never a RIC (see LegacyHiTypeEnDecoder.IsRicHI).
    /// </summary>
    public enum TSpecialDevice
    {
        AudioCros = 2,
    }

    /// <summary>
    /// Receiver sizes in ascending order; the device's own receiver size index is mapped onto these
    /// by the Bluetooth HiTypeParser.
    /// </summary>
    public enum TReceiverType
    {
        HI150,
        HI300,
        HI400,
        HI800,
        HI1000,
        HI1125,
        HI1177,
    }

    public enum TVcLocal
    {
        VcLocal_noVC = 0,
    }

    public enum TProgramControlLocal
    {
        ProgramControlLocal_none = 0,
    }

    // Values of these capabilities are defined by the HIDB and named nowhere in this code.
    public enum TIteShell
    {
    }

    public enum TPricePoint
    {
    }

    public enum TDirMicAvailable
    {
    }

    public enum TTelecoilAvailable
    {
    }

    public enum TAudioshoeAvailable
    {
    }
}
