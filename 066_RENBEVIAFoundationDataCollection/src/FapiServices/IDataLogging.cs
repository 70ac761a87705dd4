/*
 * Declares the two halves of the patient ID exchange: adding the read to a request generator and
 * decoding the reply through a settings viewer.
 */
using FapiAccessLayer.Abstractions;
using FapiProtocol.Core.Contracts;

namespace RENBEVIA.Foundation.DataCollection.FapiServices;

public interface IDataLogging
{

    void AddIdRequest(
        IEnumerable<IFapiContract> contracts,
        IFapiRequestGenerator fapiRequestGenerator);

    
    string GetIdResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer);
    

}
