/*
 * Two-step patient ID exchange: GetRequest builds the FAPI request to write to the device.
 * GetResponse decodes the ID through that same request after it has been written.
 */
using FapiProtocol.Core.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace RENBEVIA.Foundation.DataCollection.Requests;

public interface IDataLoggerRequest
{
    FapiRequest GetRequest(IEnumerable<IFapiContract> fapiContracts, IFapiRequestGeneratorFactory fapiRequestGeneratorFactory);

    string GetResponse(IEnumerable<IFapiContract> fapiContracts, IFapiSettingViewerFactory fapiSettingsViewerFactory, FapiRequest request);
}
