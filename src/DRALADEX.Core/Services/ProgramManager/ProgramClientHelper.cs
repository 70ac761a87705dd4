using System.Collections.Generic;
using System.Linq;
using Component.RemoteControl.Contracts;
using Component.RemoteControl.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.ProgramManager
{
    /// <summary>
    /// The remote control's program list (021): the selectable programs read from the aids, each
    /// with its label's name and icon; renamed programs are taken over.
    /// </summary>
    public class ProgramClientHelper : IProgramClientHelper
    {
        private readonly IProgramFacade _programFacade;
        private readonly IProgramNameToPnlTranslator _programNameToPnlTranslator;

        public ProgramClientHelper(IProgramFacade programFacade, IProgramNameToPnlTranslator programNameToPnlTranslator)
        {
            _programFacade = programFacade;
            _programNameToPnlTranslator = programNameToPnlTranslator;
        }

        public IEnumerable<ProgramListModel> Programs => _programFacade.Programs
            .Where(program => program.IsSelectable)
            .Select(program => new ProgramListModel($"program_{((ProgramNameLabel)program.ProgramNameLabel).ToString().ToLowerInvariant()}")
            {
                ProgramId = program.ProgramID,
                ProgramName = _programNameToPnlTranslator.GetProgramName((ProgramNameLabel)program.ProgramNameLabel),
                Program = program
            });

        public int UpdatePrograms(params Program[] programs)
        {
            var updated = 0;
            foreach (var program in programs)
            {
                var stored = GetProgram(program.ProgramID);
                if (stored == null || ReferenceEquals(stored, program))
                {
                    updated += stored == null ? 0 : 1;
                    continue;
                }

                stored.UserDefinedName = program.UserDefinedName;
                updated++;
            }

            return updated;
        }

        public Program GetProgram(int id)
        {
            return _programFacade.Programs.FirstOrDefault(program => program.ProgramID == id);
        }
    }
}
