using Component.RemoteControl.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB
{
    public interface IProgramRepository
    {
        /// <summary>
        /// Null when no name is stored for the program's slot and name label.
        /// </summary>
        string GetUserDefinedName(Program program);

        void SetUserDefinedName(Program program);
    }
}
