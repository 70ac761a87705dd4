namespace RENBEVIA.Foundation.Shared.Abstractions.Models;
/// <summary>
/// SlotIndependent is zero, and Slot1 to Slot6 match their numbers one-based.
/// </summary>
public enum ProgramSlot
{
    SlotIndependent = 0,
    Slot1 = 1,
    Slot2 = 2,
    Slot3 = 3,
    Slot4 = 4,
    Slot5 = 5,
    Slot6 = 6,
    Wireless = 7,
    Invalid = -1,

    // Other names the callers use for the same slots.
    Unspecified = SlotIndependent,
    None = SlotIndependent,
    Unknown = Invalid,
    Program1 = Slot1,
    P1 = Slot1,
    P2 = Slot2,
    P3 = Slot3,
    P4 = Slot4,
    P5 = Slot5,
    P6 = Slot6
}
