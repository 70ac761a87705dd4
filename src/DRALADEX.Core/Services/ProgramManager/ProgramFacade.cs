using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.RemoteControl.Models;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.ProgramManager
{
    /// <summary>
    /// Keeps the program list of the paired aids, read through 058's program extension; a name the
    /// user gave a program is kept when the list is read again.
    /// </summary>
    public class ProgramFacade : IProgramFacade
    {
        private readonly IHearingSystemProvider _hearingSystemProvider;
        private readonly IProgramNameToPnlTranslator _programNameToPnlTranslator;
        private List<Program> _programs = new();

        public ProgramFacade(IHearingSystemProvider hearingSystemProvider, IProgramNameToPnlTranslator programNameToPnlTranslator)
        {
            _hearingSystemProvider = hearingSystemProvider;
            _programNameToPnlTranslator = programNameToPnlTranslator;
        }

        public IReadOnlyList<Program> Programs => _programs;

        public async Task<IReadOnlyList<Program>> ReadProgramsAsync(CancellationToken cancellationToken, IHearingSystem hearingSystem = null)
        {
            hearingSystem ??= _hearingSystemProvider.BleHearingSystem;
            var side = hearingSystem.MasterSide;
            var programExtension = hearingSystem.Program();
            var numberOfPrograms = await programExtension.GetNumberOfProgramsAsync(side, cancellationToken);
            var programs = new List<Program>();

            for (var index = 0; index < numberOfPrograms; index++)
            {
                var programId = (ProgramId)index;
                var label = await programExtension.GetNameLabelAsync(side, programId, cancellationToken);
                programs.Add(new Program
                {
                    ProgramID = index,
                    ProgramNameLabel = (int)label,
                    IsSelectable = await programExtension.IsSelectableAsync(side, programId, cancellationToken),
                    UserDefinedName = _programs.FirstOrDefault(p => p.ProgramID == index && p.ProgramNameLabel == (int)label)?.UserDefinedName
                                      ?? _programNameToPnlTranslator.GetProgramName(label)
                });
            }

            _programs = programs;
            return _programs;
        }
    }
}
