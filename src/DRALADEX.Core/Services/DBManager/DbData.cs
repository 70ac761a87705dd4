namespace DRALADEX.Core.Services.DBManager
{
    /// <summary>
    /// Where the app's database file lies, as the platform bootstrapper sets it.
    /// </summary>
    public static class DbData
    {
        public static string DbMainPath { get; set; }
    }
}
