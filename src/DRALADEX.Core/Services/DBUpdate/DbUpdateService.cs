using DRALADEX.Core.Services.TableOperations;

namespace DRALADEX.Core.Services.DBUpdate
{
    /// <summary>
    /// Brings the app database up to this version: every table this version uses that the file
    /// does not hold yet is created; stored rows stay.
    /// </summary>
    public class DbUpdateService : IDbUpdateService
    {
        private readonly ITableFactory _tableFactory;

        public DbUpdateService(ITableFactory tableFactory)
        {
            _tableFactory = tableFactory;
        }

        public void Update()
        {
            foreach (var table in _tableFactory.GetTables())
            {
                table.Create();
            }
        }
    }
}
