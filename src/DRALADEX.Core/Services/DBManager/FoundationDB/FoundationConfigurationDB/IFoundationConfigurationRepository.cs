namespace DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB
{
    public interface IFoundationConfigurationRepository
    {
        /// <summary>
        /// Null when nothing is stored under the key.
        /// </summary>
        string Get(string key);

        void Set(string key, string value);
    }
}
