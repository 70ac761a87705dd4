namespace Component.Contracts
{
    /// <summary>
    /// Stores rows of one table per entity type in the app's database.
    /// </summary>
    public interface IDatabaseStorageService
    {
        /// <summary>
        /// Creates the table of <typeparamref name="T"/> unless it exists.
        /// </summary>
        void CreateTable<T>() where T : new();

        Task<List<T>> GetEntries<T>() where T : new();

        /// <summary>
        /// Inserts the row, or replaces the row with the same primary key; returns the rows written.
        /// </summary>
        Task<int> SaveEntry<T>(T entry);

        /// <summary>
        /// Deletes every row of the table; returns the rows deleted.
        /// </summary>
        Task<int> DeleteAllEntries<T>();
    }
}
