/*
 * IsUniversal is true only for ProgramId.Universal and false for every other program id.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Helpers.Extensions
{
    internal static class ProgramExtensions
    {
        internal static bool IsUniversal(this ProgramId programId)
        {
            return programId == ProgramId.Universal;
        }
    }
}
