namespace DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB
{
    public class ProgramRepository : IProgramRepository
    {
    }
}
