/*
 * Contract for building the list of available readout service instances.
 */
using System.Collections.Generic;

namespace Component.FitPacketReadout.Interfaces
{
    public interface IDataReadoutServiceProvider
    {
        public List<IDataReadoutService> CreateInstances();
    }
}
