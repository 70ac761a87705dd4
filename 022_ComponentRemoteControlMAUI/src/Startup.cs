/*
 * Wires the remote control component into a MAUI app in two phases. AddRemoteControl runs on the
 * builder before the app is built: it registers the core services, two fonts and the transient
 * views. ConfigureRemoteControl runs afterwards on the built provider: it keeps that provider in
 * the static ServiceProvider, configures the core and maps two views to keys in the view
 * repository. The second call needs the provider that results from building after the first.
 */
using Component.Contracts;
using Component.RemoteControl.MAUI.Helpers;
using Component.RemoteControl.MAUI.Views;
using Microsoft.Extensions.DependencyInjection;

namespace Component.RemoteControl.MAUI;

internal static class Startup
{
    /// <summary>
    /// Null until ConfigureRemoteControl runs, and set nowhere else.
    /// </summary>
    public static IServiceProvider ServiceProvider { get; private set; }

    /// <summary>
    /// This extension method is invoked on application startup and registers the types that are queried for, when a type
    /// that implements them is requested.
    /// </summary>
    public static MauiAppBuilder AddRemoteControl(
      this MauiAppBuilder builder)
    {
        ArgumentNullException.ThrowIfNull(builder, nameof(builder));

        Component.RemoteControl.Startup.RegisterRemoteControlCore(builder.Services);
        RegisterMauiResources(builder);
        RegisterViews(builder.Services);

        return builder;
    }

    /// <summary>
    /// This extension method should be invoked on application startup and will initialize the Component.
    /// </summary>
    public static IServiceProvider ConfigureRemoteControl(
      this IServiceProvider serviceProvider)
    {
        ArgumentNullException.ThrowIfNull(serviceProvider, nameof(serviceProvider));

        ServiceProvider = serviceProvider;
        Component.RemoteControl.Startup.ConfigureRemoteControlCore(serviceProvider);
        RegisterViewPaths(serviceProvider);

        return serviceProvider;
    }

    private static void RegisterViews(IServiceCollection serviceCollection)
    {
        // Transient registration, so each resolution creates a new view instance.
        serviceCollection.AddTransient<VolumeView>();
        serviceCollection.AddTransient<CrosBiCrosView>();
        serviceCollection.AddTransient<ProgramListingView>();
        serviceCollection.AddTransient<TinnitusVolumeView>();
        serviceCollection.AddTransient<SoundBalanceView>();
        serviceCollection.AddTransient<StreamingView>();
        serviceCollection.AddTransient<DirectionalHearingView>();
        serviceCollection.AddTransient<MyModeListView>();
    }

    private static void RegisterViewPaths(IServiceProvider serviceProvider)
    {
        // GetService returns null when IViewRepository is not registered, so the next line would
        // then throw a NullReferenceException.
        var viewRepository = serviceProvider.GetService<IViewRepository>();
        // The keys differ in form: this one is path-like, while the next is a bare type name.
        viewRepository!.Register<ProgramListingView>("Component.RemoteControl/view/programlistingview");
        viewRepository.Register<MyModeListView>("MyModeListView");
    }

    private static void RegisterMauiResources(MauiAppBuilder builder)
    {
        // In each AddFont call, the first argument is the font file name and the second is the
        // alias the app uses to refer to it.
        builder.ConfigureFonts(fonts => fonts
            .AddFont("RC-Large(v2).ttf", "Rc-Large")
            .AddFont("Rc-Regular(v6).ttf", "Rc-Regular")
        );
    }

    public static void Apply(ResourceDictionary resources)
    {
        ResourceDictionaryLoader.Init(resources);
    }
}
