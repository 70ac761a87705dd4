using System.Collections.Generic;
using System.Linq;
using Component.RemoteControl.Contracts;
using Component.RemoteControl.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.ProgramManager
{
    /// <summary>
    /// The remote control's program list (021): the selectable programs read from the aids, each
    /// with its label's name and icon; renamed programs are taken over and kept in the app database.
    /// </summary>
    public class ProgramClientHelper : IProgramClientHelper
    {
        private readonly IProgramFacade _programFacade;
        private readonly IProgramNameToPnlTranslator _programNameToPnlTranslator;
        private readonly IProgramRepository _programRepository;
        private IReadOnlyList<Program> _listedPrograms;
        private List<ProgramListModel> _programListModels;

        public ProgramClientHelper(IProgramFacade programFacade, IProgramNameToPnlTranslator programNameToPnlTranslator,
            IProgramRepository programRepository)
        {
            _programFacade = programFacade;
            _programNameToPnlTranslator = programNameToPnlTranslator;
            _programRepository = programRepository;
        }

        /// <summary>
        /// The same models while the programs read stay: the program bar holds one of them, so a name saved in the
        /// program list shows there too.
        /// </summary>
        public IEnumerable<ProgramListModel> Programs
        {
            get
            {
                var programs = _programFacade.Programs;
                if (!ReferenceEquals(programs, _listedPrograms))
                {
                    _programListModels = programs
                        .Where(program => program.IsSelectable)
                        .Select(program => new ProgramListModel($"program_{((ProgramNameLabel)program.ProgramNameLabel).ToString().ToLowerInvariant()}")
                        {
                            ProgramId = program.ProgramID,
                            ProgramName = _programNameToPnlTranslator.GetProgramName((ProgramNameLabel)program.ProgramNameLabel),
                            Program = program
                        }).ToList();
                    _listedPrograms = programs;
                }

                return _programListModels;
            }
        }

        public int UpdatePrograms(params Program[] programs)
        {
            var updated = 0;
            foreach (var program in programs)
            {
                var stored = GetProgram(program.ProgramID);
                if (stored == null)
                {
                    continue;
                }

                stored.UserDefinedName = program.UserDefinedName;
                _programRepository.SetUserDefinedName(stored);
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
