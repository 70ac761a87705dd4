using DryIoc;
using RENBEVIA.Foundation.Locator.DryIoc;

namespace RENBEVIA.Foundation.Persistency.Tests;

/// <summary>
/// The foundation parts started once per process, on a container built with the app's rules
/// (their Init methods run only once).
/// </summary>
internal static class Foundation
{
    private static readonly Lazy<DryIocLocatorAdapter> Instance = new(() =>
    {
        var container = new Container(rules => rules.WithoutThrowOnRegisteringDisposableTransient()
            .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)
            .With(FactoryMethod.ConstructorWithResolvableArguments));
        var locator = new DryIocLocatorAdapter(container);
        General.Droid.General.Init(locator, locator);
        Droid.Persistency.Init(locator, locator);
        QrCode.QrCode.Init(locator, locator);
        ActivityDetection.Droid.ActivityDetection.Init(locator, locator);
        return locator;
    });

    public static T Resolve<T>() where T : class => Instance.Value.Resolve<T>();
}
