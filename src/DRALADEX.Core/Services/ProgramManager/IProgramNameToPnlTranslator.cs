using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.ProgramManager
{
    public interface IProgramNameToPnlTranslator
    {
        /// <summary>
        /// The name shown for a program name label (PNL).
        /// </summary>
        string GetProgramName(ProgramNameLabel programNameLabel);
    }
}
