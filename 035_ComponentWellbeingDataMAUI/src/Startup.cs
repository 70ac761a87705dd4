/*
 * Registers the data module's debug and raw-data pages as singletons, hands the same service
 * collection to the Processing and DeviceReadout startups, and then maps each page type to a
 * navigation path in the view repository. ConfigureServices runs on the collection before the
 * provider is built, and Configure runs afterwards on the built provider.
 */
using Component.Contracts;
using Component.Wellbeing.Contracts;
using Component.Wellbeing.Data.DeviceReadout;
using Component.Wellbeing.Data.MAUI.Views;
using Component.Wellbeing.Data.Processing;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Component.Wellbeing.Data.MAUI
{
    [ExcludeFromCodeCoverage]
#pragma warning disable CA1822
    public static class Startup
    {
        public static void ConfigureServices(IServiceCollection services)
        {
            services.AddSingleton<RawDataPage>();
            services.AddSingleton<FitbitPackagePage>();
            services.AddSingleton<SyncReminderDebugPage>();
            services.AddSingleton<LongTermActivityDebugPage>();
            services.AddSingleton<DeviceReadoutDebugPage>();
            // The nested startups add their own registrations to this same collection.
            Component.Wellbeing.Data.Processing.Startup.ConfigureServices(services);
            Component.Wellbeing.Data.DeviceReadout.Startup.ConfigureServices(services);

            services.AddSingleton<DebugDataPage>();
        }

        public static void Configure(IServiceProvider serviceProvider)
        {
            // Configure calls DeviceReadout before Processing, the reverse of the order used in
            // ConfigureServices.
            Component.Wellbeing.Data.DeviceReadout.Startup.Configure(serviceProvider);
            Component.Wellbeing.Data.Processing.Startup.Configure(serviceProvider);

            // GetService returns null when IViewRepository is not registered, and the Register
            // call below would then throw a NullReferenceException.
            IViewRepository viewRepo = serviceProvider.GetService<IViewRepository>();
            viewRepo.Register<RawDataPage>(NavigationPaths.RawDataPage);
            viewRepo.Register<FitbitPackagePage>(NavigationPaths.FitbitPackagePage);
            viewRepo.Register<SyncReminderDebugPage>(NavigationPaths.SyncReminderDebugPage);
            viewRepo.Register<LongTermActivityDebugPage>(NavigationPaths.LongTermActivityDebugPage);
            viewRepo.Register<DeviceReadoutDebugPage>(NavigationPaths.DeviceReadoutDebugPage);
            viewRepo.Register<DebugDataPage>(NavigationPaths.DataDebugPage);
        }
    }
}
