using Component.RemoteControl.Models;
using DRALADEX.Core.Services.TableOperations;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB
{
    /// <summary>
    /// The names the user gave the aids' programs, in the program table of the app database, under each program's slot
    /// and name label.
    /// </summary>
    public class ProgramRepository : IProgramRepository
    {
        private readonly ProgramTable _table;

        public ProgramRepository(ProgramTable table)
        {
            _table = table;
        }

        public string GetUserDefinedName(Program program) => _table.Get(Key(program));

        public void SetUserDefinedName(Program program) => _table.Set(Key(program), program.UserDefinedName);

        private static string Key(Program program) => $"{program.ProgramID}:{program.ProgramNameLabel}";
    }
}
