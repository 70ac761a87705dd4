using System.Threading;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.HearingSystem
{
    public interface IHearingSystemInitializationService
    {
        /// <summary>
        /// Connects the paired aids again (after a start or a lost link); true when the hearing
        /// system is the app's current one.
        /// </summary>
        Task<bool> InitializeAsync(CancellationToken cancellationToken);
    }
}
