using SQLite;

namespace Component.Wellbeing.Data.DeviceReadout;

/// <summary>
/// The read-out fit packets in the app's SQLite database; the table is made on first use.
/// </summary>
public class FitPacketRepository
{
    private readonly SQLiteAsyncConnection _connection;
    private bool _tableCreated;

    public FitPacketRepository(SQLiteAsyncConnection connection)
    {
        _connection = connection;
    }

    /// <summary>
    /// Raised after packets were stored.
    /// </summary>
    public event EventHandler<IReadOnlyList<StoredFitPacket>> PacketsAdded;

    public async Task AddAsync(IReadOnlyList<StoredFitPacket> packets)
    {
        await EnsureTableAsync();
        await _connection.InsertAllAsync(packets);
        PacketsAdded?.Invoke(this, packets);
    }

    /// <summary>
    /// The newest packets first, at most <paramref name="count"/> of them.
    /// </summary>
    public async Task<List<StoredFitPacket>> GetLatestAsync(int count)
    {
        await EnsureTableAsync();
        return await _connection.Table<StoredFitPacket>().OrderByDescending(p => p.EndUtc).Take(count).ToListAsync();
    }

    public async Task<List<StoredFitPacket>> GetAllAsync()
    {
        await EnsureTableAsync();
        return await _connection.Table<StoredFitPacket>().OrderBy(p => p.EndUtc).ToListAsync();
    }

    private async Task EnsureTableAsync()
    {
        if (!_tableCreated)
        {
            await _connection.CreateTableAsync<StoredFitPacket>();
            _tableCreated = true;
        }
    }
}
