using System.Linq;
using Component.Telecare.Chat.Services;
using DRALADEX.Core.Services.ProgramManager;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.Utilities
{
    /// <summary>
    /// The chat's view of the aids' programs, as last read by the program facade; a chat message's
    /// program slot is the program's zero-based index.
    /// </summary>
    public class ProgramUtilities : IProgramUtilities
    {
        private readonly IProgramFacade _programFacade;

        public ProgramUtilities(IProgramFacade programFacade)
        {
            _programFacade = programFacade;
        }

        public string GetProgramName(int programSlot)
            => _programFacade.Programs.FirstOrDefault(program => program.ProgramID == programSlot)?.UserDefinedName ?? string.Empty;

        public ProgramId GetProgramId(int programSlot) => (ProgramId)programSlot;

        public int GetNumberOfPrograms() => _programFacade.Programs.Count;
    }
}
