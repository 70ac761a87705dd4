using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.Telecare.Chat.Services
{
    /// <summary>
    /// Maps program slot numbers to names and ids taken from local resources.
    /// </summary>
    public interface IProgramUtilities
    {
        /// <summary>
        /// Returns program name from local resource file
        /// </summary>
        /// <param name="programSlot">Program slot</param>
        /// <returns>Name of the program</returns>
        string GetProgramName(int programSlot);

        /// <summary>
        /// Gives the id for a slot, which is what WriteProgramAsync expects.
        /// </summary>
        ProgramId GetProgramId(int programSlot);

        /// <summary>
        /// Returns number of programs supported by hearing instruments from local resource file
        /// </summary>
        /// <returns>Number of Programs</returns>
        int GetNumberOfPrograms();

    }
}
