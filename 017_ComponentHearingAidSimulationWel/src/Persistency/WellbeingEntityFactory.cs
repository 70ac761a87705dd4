/*
 * Entity factory that creates the wellbeing tables and seeds data for a new hearing system. The
 * tables must exist before any rows can be inserted.
 */
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using DryIoc;

namespace Component.HearingAidSimulation.Wellbeing.Persistency
{
    internal class WellbeingEntityFactory : IEntityFactory
    {
        private readonly IContainer _container;
        private readonly IDatabaseFacade _database;

        public WellbeingEntityFactory(IContainer container, IDatabaseFacade database)
        {
            _container = container;
            _database = database;
        }

        public async Task CreateEntityTable()
        {
            await _database.CreateTableAsync(typeof(WellbeingEntity));
            await _database.CreateTableAsync(typeof(FitPacketEntity));
        }

        public async Task CreateEntity(HearingSystemEntity hearingSystem)
        {
            // Resolves a WellbeingCreator bound to this hearing system through the container, then
            // awaits its insertion of the entity.
            await _container.ResolveForHearingSystem<WellbeingCreator>(hearingSystem).InsertEntity();
        }
    }
}
