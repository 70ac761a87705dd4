/*
 * Wraps IDataLogging around whole FAPI requests. GetRequest creates a read-only request generator,
 * lets IDataLogging add the patient ID read, and serializes the result. GetResponse builds a
 * settings viewer over a request and lets IDataLogging decode the ID from it.
 */
using FapiProtocol.Core.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Linq;
using RENBEVIA.Foundation.DataCollection.FapiServices;

namespace RENBEVIA.Foundation.DataCollection.Requests;

public class DataLoggerRequest : IDataLoggerRequest
{
    private readonly IDataLogging _datalogging;

    public DataLoggerRequest(IDataLogging datalogging)
    {
        _datalogging = datalogging;
    }

    public FapiRequest GetRequest(IEnumerable<IFapiContract> fapiContracts, IFapiRequestGeneratorFactory fapiRequestGeneratorFactory)
    {
        var readRequestGenerator = fapiRequestGeneratorFactory.Create().AsReadOnlySetting();

        var fapiContractsArray = fapiContracts as IFapiContract[] ?? fapiContracts.ToArray();
        
        _datalogging.AddIdRequest(fapiContractsArray, readRequestGenerator);

        // The request is serialized even when IDataLogging added nothing because the service was
        // missing or too old.
        return readRequestGenerator.SerializeFapiCommunicationRequest();

    }
    public string GetResponse(IEnumerable<IFapiContract> fapiContracts, IFapiSettingViewerFactory fapiSettingsViewerFactory, FapiRequest request)
    {        
        // Pass the same request that was written to the device, since the viewer is built from it.
        var readSettingsViewer = fapiSettingsViewerFactory.Create(request);

        var fapiContractsArray = fapiContracts as IFapiContract[] ?? fapiContracts.ToArray();

        return _datalogging.GetIdResult(fapiContractsArray, readSettingsViewer);
    }

    
}
