/*
 * Sets up storage for a simulated hearing system in two steps. CreateEntityTable creates one table
 * per type in EntityTypes. CreateEntity then resolves each creator in CreatorTypes from the DryIoc
 * container and lets it insert its rows. CreateEntityTable has to run before CreateEntity, because
 * the creators insert into those tables.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Creation;
using Component.HearingAidSimulation.Persistency.Entities;
using DryIoc;

namespace Component.HearingAidSimulation.Persistency.Core;

/// <summary>
/// Creates the tables of this module's entities, and their starting rows for a new simulated
/// hearing system through the creators that Startup registers.
/// </summary>
public class DefaultEntityFactory : IEntityFactory
{
    /// <summary>
    /// Adding an entity means listing its type here and its creator in CreatorTypes; the two arrays
    /// are walked separately and are not paired by position.
    /// </summary>
    private static readonly Type[] EntityTypes =
    {
        typeof(IsSupportedEntity), typeof(AcousticAddressEntity), typeof(BabyBoomerEntity), typeof(BatteryEntity),
        typeof(CallControlEntity), typeof(CrosVolumeEntity), typeof(DataLoggingEntity), typeof(DeviceStateEntity),
        typeof(DiscoveryInformationEntity), typeof(FirmwareEntity), typeof(IntelliZoomEntity), typeof(MaskModeEntity),
        typeof(ModelNumberEntity), typeof(MotionEntity), typeof(NeleEntity), typeof(OperationTimerEntity),
        typeof(PlatformEntity), typeof(ProgramEntity), typeof(RuleSetVersionEntity), typeof(SlnfEntity),
        typeof(SoundBalanceEntity), typeof(StreamingEntity), typeof(ThisEntity), typeof(TinnitusEntity),
        typeof(VolumeEntity), typeof(DeviceNameEntity)
    };

    private static readonly Type[] CreatorTypes =
    {
        typeof(SupportCreator), typeof(AcousticAddressCreator), typeof(BabyBoomerCreator), typeof(BatteryCreator),
        typeof(CallControlCreator), typeof(CrosVolumeCreator), typeof(DataLoggingCreator), typeof(DeviceStateCreator),
        typeof(DiscoveryInformationCreator), typeof(FirmwareCreator), typeof(IntelliZoomCreator), typeof(MaskModeCreator),
        typeof(ModelNumberCreator), typeof(MotionCreator), typeof(NeleCreator), typeof(OperationTimeCreator),
        typeof(PlatformCreator), typeof(ProgramCreator), typeof(RuleSetCreator), typeof(SlnfCreator),
        typeof(SoundBalanceCreator), typeof(StreamingCreator), typeof(ThisCreator), typeof(TinnitusCreator),
        typeof(VolumeCreator), typeof(DeviceNameCreator)
    };

    private readonly IContainer _container;
    private readonly IDatabaseFacade _database;

    public DefaultEntityFactory(IContainer container, IDatabaseFacade database)
    {
        _container = container;
        _database = database;
    }

    public async Task CreateEntityTable()
    {
        // Tables are created one after another in array order, so the first failure stops the loop
        // and leaves the later tables uncreated.
        foreach (var entityType in EntityTypes)
        {
            await _database.CreateTableAsync(entityType);
        }
    }

    public async Task CreateEntity(HearingSystemEntity hearingSystem)
    {
        foreach (var creatorType in CreatorTypes)
        {
            // The hearing system is passed as a resolve argument, which DryIoc uses for the
            // creator's HearingSystemEntity parameter while the container supplies the database
            // facade. Each creator's inserts finish before the next creator starts.
            await ((EntityCreator)_container.Resolve(creatorType, new object[] { hearingSystem })).InsertEntity();
        }
    }
}
