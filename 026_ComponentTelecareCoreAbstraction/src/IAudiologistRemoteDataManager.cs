/*
 * Contract to fetch HcpInformation remotely, wrapped with its HTTP result state and message.
 */
using Component.Telecare.Core.Abstractions.Models;
using System.Threading.Tasks;

namespace Component.Telecare.Core.Abstractions
{
    public interface IAudiologistRemoteDataManager
    {
        Task<HcpInformationWrapper> Get();
    }
}
