/*
 * Sends all stored events and reports whether the whole pass succeeded.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Component.Contracts;

namespace Component.DataCollection.Services;

public interface IDeferredDataSender : ILogEvents
{
    Task<bool> SendDeferredDataAsync();
}
