using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.RemoteControl.Models;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using IHearingSystem = RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem;

namespace DRALADEX.Core.Services.ProgramManager
{
    /// <summary>
    /// Keeps the program list of the paired aids, read through the program extension of 058 or, for
    /// acoustic aids, of 054; a name the user gave a program is kept in the app database and taken when the list is read
    /// again, also after a restart.
    /// </summary>
    public class ProgramFacade : IProgramFacade
    {
        private readonly IHearingSystemProvider _hearingSystemProvider;
        private readonly IProgramNameToPnlTranslator _programNameToPnlTranslator;
        private readonly IProgramRepository _programRepository;
        private List<Program> _programs = new();
        private object _programsHearingSystem;

        public ProgramFacade(IHearingSystemProvider hearingSystemProvider, IProgramNameToPnlTranslator programNameToPnlTranslator,
            IProgramRepository programRepository)
        {
            _hearingSystemProvider = hearingSystemProvider;
            _programNameToPnlTranslator = programNameToPnlTranslator;
            _programRepository = programRepository;
        }

        /// <summary>
        /// Empty while the list was read from other aids than the paired ones: when the paired system changes, the
        /// program list and bar hold none of the old aids' programs.
        /// </summary>
        public IReadOnlyList<Program> Programs =>
            Equals(_programsHearingSystem, (object)_hearingSystemProvider.BleHearingSystem ?? _hearingSystemProvider.ArcHearingSystem) ? _programs : new List<Program>();

        public Task<IReadOnlyList<Program>> ReadProgramsAsync(CancellationToken cancellationToken, IHearingSystem hearingSystem = null)
        {
            hearingSystem ??= _hearingSystemProvider.BleHearingSystem;
            if (hearingSystem == null)
            {
                // Acoustic aids cannot be asked: 054 answers from what it keeps of them.
                var arcHearingSystem = _hearingSystemProvider.ArcHearingSystem;
                var arcPrograms = arcHearingSystem.Program();
                var arcSide = arcHearingSystem.MasterSide;
                return ReadProgramsAsync(arcHearingSystem, arcPrograms.GetNumberOfProgramsAsync(arcSide, cancellationToken),
                    async programId => await arcPrograms.GetNameLabelAsync(arcSide, programId, cancellationToken) ?? ProgramNameLabel.Unknown,
                    programId => arcPrograms.IsSelectableAsync(arcSide, programId, cancellationToken));
            }

            var side = hearingSystem.MasterSide;
            var programExtension = hearingSystem.Program();
            return ReadProgramsAsync(hearingSystem, programExtension.GetNumberOfProgramsAsync(side, cancellationToken),
                programId => programExtension.GetNameLabelAsync(side, programId, cancellationToken),
                programId => programExtension.IsSelectableAsync(side, programId, cancellationToken));
        }

        private async Task<IReadOnlyList<Program>> ReadProgramsAsync(object hearingSystem, ValueTask<int> numberOfProgramsRead,
            Func<ProgramId, ValueTask<ProgramNameLabel>> getNameLabel, Func<ProgramId, ValueTask<bool>> isSelectable)
        {
            var numberOfPrograms = await numberOfProgramsRead;
            var programs = new List<Program>();

            for (var index = 0; index < numberOfPrograms; index++)
            {
                var programId = (ProgramId)index;
                var label = await getNameLabel(programId);
                var program = new Program { ProgramID = index, ProgramNameLabel = (int)label, IsSelectable = await isSelectable(programId) };
                program.UserDefinedName = _programRepository.GetUserDefinedName(program) ?? _programNameToPnlTranslator.GetProgramName(label);
                programs.Add(program);
            }

            _programs = programs;
            _programsHearingSystem = hearingSystem;
            return _programs;
        }
    }
}
