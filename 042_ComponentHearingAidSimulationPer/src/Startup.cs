/*
 * DryIoc extension methods that set up the persistence part of the hearing aid simulation.
 * AddFakesDatabase opens two connections to the same SQLite file and registers a database facade
 * and a raw SQL access object as ready-made instances. AddRepositories maps each repository
 * interface to its implementation. Every repository uses DryIoc's default transient reuse except
 * the streaming repository, which is a singleton. AddEntityCreators registers the default entity
 * factory alongside any existing ones, registers the custom factory, and then registers each
 * creator type by its own concrete type. A creator that is already registered is left in place, so
 * a replacement registered before this call wins.
 */
using System;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using Component.HearingAidSimulation.Persistency.Core;
using Component.HearingAidSimulation.Persistency.Creation;
using Component.HearingAidSimulation.Persistency.Repositories;
using Component.HearingAidSimulation.Persistency.SqlAccess;
using DryIoc;
using SQLite;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class Startup
    {
        /// <summary>
        /// The async connection is used only by the facade. The sync connection is shared by the
        /// facade and by SqlDatabaseAccess, which prepares its statements directly on that
        /// connection.
        /// </summary>
        public static IContainer AddFakesDatabase(this IContainer container, string databasePath)
        {
            SQLiteAsyncConnection asyncConnection = new SQLiteAsyncConnection(databasePath);
            SQLiteConnection syncConnection = new SQLiteConnection(databasePath);

            container.RegisterInstance<IDatabaseFacade>(new DatabaseFacade(syncConnection, asyncConnection));
            container.RegisterInstance<ISqlDatabaseAccess>(new SqlDatabaseAccess(syncConnection));

            return container;
        }

        /// <summary>
        /// The generic IRepository registrations are told apart only by their value type, so
        /// Version, IntelliZoom, string and uint each map to a single repository.
        /// </summary>
        public static IContainer AddRepositories(this IContainer container)
        {
            container.Register<IAcousticAddressRepository, AcousticAddressRepository>();
            container.Register<IBabyBoomerRepository, BabyBoomerRepository>();
            container.Register<IBatteryRepository, BatteryRepository>();
            container.Register<IOptionalRepository<CallControlSupport>, CallControlRepository>();
            container.Register<ICrosVolumeRepository, CrosVolumeRepository>();
            container.Register<IDataLoggingRepository, DataLoggingRepository>();
            container.Register<IDeviceStateRepository, DeviceStateRepository>();
            container.Register<IDiscoveryInformationRepository, DiscoveryInformationRepository>();
            container.Register<IRepository<Version>, FirmwareRepository>();
            container.Register<IRepository<IntelliZoom>, IntelliZoomRepository>();
            container.Register<IIsSupportedRepository, IsSupportedRepository>();
            container.Register<IMaskModeRepository, MaskModeRepository>();
            container.Register<IRepository<string>, ModelNumberRepository>();
            container.Register<IMotionRepository, MotionRepository>();
            container.Register<IOptionalRepository<NeleState>, NeleRepository>();
            container.Register<IRepository<uint>, OperationTimerRepository>();
            container.Register<IPlatformRepository, PlatformRepository>();
            container.Register<IProgramRepository, ProgramRepository>();
            container.Register<IRuleSetVersionRepository, RuleSetVersionRepository>();
            container.Register<ISlnfRepository, SlnfRepository>();
            container.Register<ISliderRepository<ISoundBalance>, SoundBalanceRepository>();
            // This is the only repository with singleton reuse, so every consumer shares one
            // instance. All the others are created anew on each resolve.
            container.Register<IStreamingRepository, StreamingRepository>(Reuse.Singleton);
            container.Register<IThisRepository, ThisRepository>();
            container.Register<ITinnitusRepository, TinnitusRepository>();
            container.Register<IVolumeRepository, VolumeRepository>();
            container.Register<IDeviceNameRepository, DeviceNameRepository>();

            return container;
        }

        public static IContainer AddEntityCreators(this IContainer container)
        {
            // AppendNewImplementation adds DefaultEntityFactory next to any IEntityFactory
            // implementations already present, and skips it only if that same type is already
            // registered.
            container.Register<IEntityFactory, DefaultEntityFactory>(ifAlreadyRegistered: IfAlreadyRegistered.AppendNewImplementation);
            container.Register<ICustomEntityFactory, CustomEntityFactory>();
            CreatorRegistrations();

            return container;

            void CreatorRegistrations()
            {
                container
                    .RegisterIfMissing<AcousticAddressCreator>()
                    .RegisterIfMissing<BabyBoomerCreator>()
                    .RegisterIfMissing<BatteryCreator>()
                    .RegisterIfMissing<CallControlCreator>()
                    .RegisterIfMissing<CrosVolumeCreator>()
                    .RegisterIfMissing<DataLoggingCreator>()
                    .RegisterIfMissing<DeviceStateCreator>()
                    .RegisterIfMissing<DiscoveryInformationCreator>()
                    .RegisterIfMissing<FirmwareCreator>()
                    .RegisterIfMissing<IntelliZoomCreator>()
                    .RegisterIfMissing<MaskModeCreator>()
                    .RegisterIfMissing<ModelNumberCreator>()
                    .RegisterIfMissing<MotionCreator>()
                    .RegisterIfMissing<NeleCreator>()
                    .RegisterIfMissing<OperationTimeCreator>()
                    .RegisterIfMissing<PlatformCreator>()
                    .RegisterIfMissing<ProgramCreator>()
                    .RegisterIfMissing<RuleSetCreator>()
                    .RegisterIfMissing<SlnfCreator>()
                    .RegisterIfMissing<SoundBalanceCreator>()
                    .RegisterIfMissing<StreamingCreator>()
                    .RegisterIfMissing<ThisCreator>()
                    .RegisterIfMissing<TinnitusCreator>()
                    .RegisterIfMissing<VolumeCreator>()
                    .RegisterIfMissing<SupportCreator>()
                    .RegisterIfMissing<DeviceNameCreator>();
            }
        }

        /// <summary>
        /// Each creator is registered as its own concrete type with IfAlreadyRegistered.Keep, so an
        /// earlier registration of that type is left untouched. The container is returned so the
        /// calls can be chained.
        /// </summary>
        private static IContainer RegisterIfMissing<TService>(this IContainer container)
        { container.Register<TService>(ifAlreadyRegistered: IfAlreadyRegistered.Keep); return container; }
    }
}
