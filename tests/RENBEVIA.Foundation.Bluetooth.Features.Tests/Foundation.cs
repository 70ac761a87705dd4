using DryIoc;
using FapiAccessLayer;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.DataCollection;
using RENBEVIA.Foundation.DataCollection.Abstractions.Contracts;
using RENBEVIA.Foundation.DataCollection.FapiServices;
using RENBEVIA.Foundation.DataCollection.Requests;
using RENBEVIA.Foundation.Locator.DryIoc;

namespace RENBEVIA.Foundation.Bluetooth.Features.Tests;

/// <summary>
/// The parts started once per process as the app's bootstrapper does (General, Persistency, FAPI protocol, then
/// HeadsetMode, HearingAsAService and Wellbeing Init), with 066 registered as 001's DataCollectionBase.Init does.
/// The logger factory and the unknown-step callback come from parts these tests do not start (045, 058).
/// </summary>
internal static class Foundation
{
    private sealed class IgnoredSteps : IUnknownStepCallback
    {
        public void OnUnknownStepValueDetected(string parameterName)
        {
        }
    }

    public static readonly DryIocLocatorAdapter Locator = Start();

    private static DryIocLocatorAdapter Start()
    {
        var container = new Container(rules => rules.WithoutThrowOnRegisteringDisposableTransient()
            .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)
            .With(FactoryMethod.ConstructorWithResolvableArguments));
        var locator = new DryIocLocatorAdapter(container);
        General.Droid.General.Init(locator, locator);
        Persistency.Droid.Persistency.Init(locator, locator);
        FapiProtocol.Droid.FapiProtocol.Init(locator);
        locator.RegisterInstance<ILoggerFactory>(NullLoggerFactory.Instance);
        locator.RegisterInstance<IUnknownStepCallback>(new IgnoredSteps());
        HeadsetMode.HeadsetMode.Init(locator);
        HearingAsAService.HearingAsAService.Init(locator);
        Wellbeing.Wellbeing.Init(locator);
        locator.RegisterSingleton<IExtensionFactory<IDataLoggerExtension>, DataLoggerExtensionFactory>();
        locator.RegisterSingleton<IDataLogging, DataLogging>();
        locator.RegisterSingleton<IDataLoggerRequest, DataLoggerRequest>();
        return locator;
    }
}
