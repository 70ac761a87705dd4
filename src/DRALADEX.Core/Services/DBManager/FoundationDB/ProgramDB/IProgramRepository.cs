namespace DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB
{
    public interface IProgramRepository
    {
    }
}
