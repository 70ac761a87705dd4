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
    Slot6 = 6
}
