/*
 * Numbers six programs as bytes 0 to 5, with Unknown at 255, plus aliases. The extensions map an
 * id to the ProgramSlot one higher, or throw on Unknown.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

public enum ProgramId : byte
{
    Program1 = 0,
    Program2 = 1,
    Program3 = 2,
    Program4 = 3,
    Program5 = 4,
    Program6 = 5,
    Unknown = 255,

    // Other names the callers use for the values above.
    None = Unknown,
    Universal = Program1,
    ProgramIdNone = Unknown,
    Program01 = Program1,
    One = Program1,
    Program0 = Program1
}

public static class ProgramIdExtension
{
    public static ProgramSlot ConvertToSlotInfo(this ProgramId programId)
    {
        // Program1 to Program6 map to Slot1 to Slot6. Unknown and its aliases None and
        // ProgramIdNone throw, and any other byte, such as a cast 7, falls to SlotIndependent.
        return programId switch
        {
            ProgramId.Program1 => ProgramSlot.Slot1,
            ProgramId.Program2 => ProgramSlot.Slot2,
            ProgramId.Program3 => ProgramSlot.Slot3,
            ProgramId.Program4 => ProgramSlot.Slot4,
            ProgramId.Program5 => ProgramSlot.Slot5,
            ProgramId.Program6 => ProgramSlot.Slot6,
            ProgramId.Unknown => throw new ArgumentOutOfRangeException(nameof(programId), programId, null),
            _ => ProgramSlot.SlotIndependent
        };
    }

    public static void ThrowIfUnknown(this ProgramId programId)
    {
        if(programId == ProgramId.Unknown)
        {
            // Unlike ConvertToSlotInfo, this throws the library's ValueIsInvalidException instead
            // of ArgumentOutOfRangeException.
            throw new ValueIsInvalidException("Value for programId is Unknown!");
        }
    }
}
