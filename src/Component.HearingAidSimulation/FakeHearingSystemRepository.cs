/*
 * Prepares the simulation database and publishes the simulated hearing systems. MakeFakesAvailable
 * creates all tables and seeds one hearing system with rows from every IEntityFactory, but only
 * when none exists yet. It then passes on one discovery result per stored system, and
 * MakeFakesUnavailable withdraws them.
 */
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using DryIoc;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

/// <summary>
/// Creates the simulation's tables and, on first use, one simulated hearing system with the rows
/// of every registered entity factory; then hands the simulated systems to hearing-aid discovery.
/// </summary>
public class FakeHearingSystemRepository : IFakeHearingSystemRepository
{
    private readonly IContainer _container;
    private readonly IDatabaseFacade _database;

    public FakeHearingSystemRepository(IContainer container, IDatabaseFacade database)
    {
        _container = container;
        _database = database;
    }

    public async Task MakeFakesAvailable(CancellationToken cancellationToken)
    {
        // Materialised once so that table creation and seeding iterate the same factory instances
        // in the same order.
        var entityFactories = _container.Resolve<IEnumerable<IEntityFactory>>().ToArray();

        await _database.CreateTableAsync(typeof(HearingSystemEntity));
        foreach (var entityFactory in entityFactories)
            await entityFactory.CreateEntityTable();

        var hearingSystems = await _database.AllAsync<HearingSystemEntity>();
        // Seeding only happens on an empty table; later runs reuse the stored systems and their
        // rows unchanged.
        if (hearingSystems.Count == 0)
        {
            var hearingSystem = new HearingSystemEntity();
            // Inserted before the factories run, so the rows they create belong to a stored
            // hearing system.
            await _database.InsertAsync(hearingSystem);
            foreach (var entityFactory in entityFactories)
                await entityFactory.CreateEntity(hearingSystem);
            hearingSystems.Add(hearingSystem);
        }

        // Cancellation is checked once, after all database work, so a cancelled call may still
        // have created tables and seeded rows but publishes nothing.
        cancellationToken.ThrowIfCancellationRequested();
        HearingAidConnection.Startup.SetFakeBleHearingSystems(hearingSystems.Select(CreateDiscoveryResult).ToArray());
    }

    public void MakeFakesUnavailable() => HearingAidConnection.Startup.DeleteFakeBleHearingSystems();

    private IDiscoveryResult CreateDiscoveryResult(HearingSystemEntity hearingSystem)
    {
        var information = _container.Resolve<IDiscoveryInformationRepository>(new object[] { hearingSystem });
        // With left serial 111 and right serial 222 the description reads 111 / 222; the displayed
        // name comes from the left side only.
        var description = $"{information.GetSerialNumber(Side.Left)} / {information.GetSerialNumber(Side.Right)}";

        return new FakeDiscoveryResult(new FakeBleHearingSystem(_container, hearingSystem), hearingSystem.Id,
            information.GetName(Side.Left), description);
    }
}
