/*
 * Contract to read, store and clear locally held HcpInformation, where Get returns a single
 * record.
 */
using Component.Telecare.Core.Abstractions.Models;
using System.Threading.Tasks;

namespace Component.Telecare.Core.Abstractions
{
    public interface IAudiologistLocalDataManager
    {
        Task<HcpInformation> Get();
        Task Set(HcpInformation hcpInformation);
        Task ClearHcpInformation();
    }
}
