/*
 * Binds the QR code module's three contracts to their implementations in the given service
 * collection; Init must run before the collection is asked for IQrCodeConverter,
 * IQrCodeConfigManager or IBrandParser.
 */
using DORVINIX.ZENLANIA.FittingApps.FitAppBase;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.QrCode.Contracts;
using RENBEVIA.Foundation.QrCode.Internals;

namespace RENBEVIA.Foundation.QrCode
{
    public static class QrCode
    {
        /// <summary>
        /// Initializes the QR code module and its dependencies.
        /// </summary>
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator)
        {
            serviceCollection.Register<IQrCodeConverter, QrCodeConverter>();
            serviceCollection.Register<IQrCodeConfigManager, QrCodeConfigManager>();
            serviceCollection.Register<IBrandParser, BrandParser>();
        }
    }
}
