/*
 * Registers the data collection services as singletons in the service locator, including the
 * adapter that resolves the unique patient id.
 */
using Apps.Component.DataCollection.Contracts;
using System.Diagnostics.CodeAnalysis;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.DataCollection;
using RENBEVIA.Foundation.DataCollection.Abstractions.Contracts;
using RENBEVIA.Foundation.DataCollection.FapiServices;
using RENBEVIA.Foundation.DataCollection.Requests;
using RENBEVIA.Foundation.Locator.Basic;

namespace Apps.Component.DataCollection
{
    [ExcludeFromCodeCoverage]
    public static class DataCollectionBase
    {
        public static void Init(IBasicServiceCollection collection)
        {
            collection.RegisterSingleton<IExtensionFactory<IDataLoggerExtension>, DataLoggerExtensionFactory>();
            // Singleton lifetime means every consumer shares one adapter; the id it resolves lives
            // in configuration, not in the instance.
            collection.RegisterSingleton<IDataCollectionAdapter, DataCollectionAdapter>();
            collection.RegisterSingleton<IDataLogging, DataLogging>();
            collection.RegisterSingleton<IDataLoggerRequest, DataLoggerRequest>();           
        }
    }
}
