/*
 * Posts one HITelemetryData to an address synchronously; failures are reported through the
 * returned response.
 */
using System.Net.Http;
using Component.Contracts;

namespace Component.DataCollection.Services;

public interface IDataSender : ILogEvents
{
    string XFunctionsKey { get; set; }
    HttpResponseMessage Send(string address, HITelemetryData data);
}
