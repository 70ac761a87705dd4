/*
 * Contract for a service that is started asynchronously, can be stopped, and raises Polled.
 */
using System;
using System.Threading.Tasks;

namespace Component.FitPacketReadout.Interfaces
{
    public interface IDataPollingService  // Interface for abstraction
    {

        Task Start();
        void Stop();
        event EventHandler<EventArgs> Polled;

    }
}
