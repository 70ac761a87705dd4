/*
 * Contract to show a busy loader, with or without a message, and hide it.
 */
using System.Threading.Tasks;

namespace Component.Telecare.Core.Abstractions
{
    public interface IActivityLoaderService
    {
        Task ShowLoader();
        Task ShowLoader(string message);
        Task HideLoader();
    }
}
