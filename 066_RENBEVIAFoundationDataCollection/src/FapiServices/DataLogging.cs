/*
 * Builds and decodes the unique patient ID read of the Datalogging FAPI service. Both methods
 * require the service to appear in the contracts and its version to be 9.7 or newer; they then
 * work through the 9.9 communication and setting-viewer types. AddIdRequest adds the read to a
 * request generator, and GetIdResult turns the returned elements into a 32-character lowercase hex
 * string.
 */
using FapiAccessLayer.Abstractions;
using FapiProtocol.Core.Contracts;
using System;
using System.Linq;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.DataCollection.FapiServices
{
    public class DataLogging : IDataLogging
    {


        public void AddIdRequest(
            IEnumerable<IFapiContract> contracts,
            IFapiRequestGenerator fapiRequestGenerator)
        {
            // An array passed in is reused as is, and any other sequence is copied once so it is
            // not enumerated again.
            var contractsArray = contracts as IFapiContract[] ?? contracts.ToArray();

            if (contractsArray.All(x => x.Id != FapiAccessLayer.ProductFapiService.Datalogging.Service.Id))
            {
                Log.Message($"{FapiAccessLayer.ProductFapiService.Datalogging.Service.Name} not available.");
                return;
            }

            // Single throws if the service ID appears more than once in the contracts.
            var version = contractsArray.Single(x => x.Id == FapiAccessLayer.ProductFapiService.Datalogging.Service.Id).Version;

            // Version gate: 8.x and 9.6 are rejected, while 9.7, 9.9 and 10.0 pass.
            if (version.Major < 9 || version.Major == 9 && version.Minor < 7)
            {
                Log.Message("Feature not available.");
                return;
            }
            // When either check above fails, nothing is added, and the generator's request carries
            // no ID read.
            var service = fapiRequestGenerator.SelectService<FapiAccessLayer.ProductFapiService.Datalogging.Communication_9_9>();

            service.GetUniquePatientId();
        }
        
        
        public string GetIdResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer)
        {
            var contractsArray = contracts as IFapiContract[] ?? contracts.ToArray();

            if (contractsArray.All(x => x.Id != FapiAccessLayer.ProductFapiService.Datalogging.Service.Id))
            {
                Log.Message($"{FapiAccessLayer.ProductFapiService.Datalogging.Service.Name} not available.");
                // A missing service yields an empty string but a too-old version yields null, so
                // callers must treat both as no ID.
                return string.Empty;
            }

            var version = contractsArray.Single(x => x.Id == FapiAccessLayer.ProductFapiService.Datalogging.Service.Id).Version;
            if (version.Major < 9 || version.Major == 9 && version.Minor < 7)
            {
                Log.Message("Feature not available.");
                return null;
            }

            var service = settingsViewer
                .SelectService<FapiAccessLayer.ProductFapiService.Datalogging.SettingViewer_9_9>();
            
            var byteArray = service.UniquePatientId.GetElements()
                .Select(x => (byte)x)
                .ToArray();

            if (byteArray.Length < 1)
                return null;

            // Example: bytes 0x0A, 0xFF become "0A-FF", then "0a-ff", then "0aff". Sixteen bytes
            // give the 32 characters expected below.
            string patientId = BitConverter.ToString(byteArray).ToLower().Replace("-", "");

            // Any length other than 32 is rejected, as is text equal to the empty Guid in "n"
            // format.
            if (patientId.Length != 32 || patientId.Equals(Guid.Empty.ToString("n"))) return null;

            return patientId;
        }
    }
}
