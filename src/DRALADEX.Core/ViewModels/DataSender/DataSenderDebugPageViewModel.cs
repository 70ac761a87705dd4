using System.Linq;
using System.Threading.Tasks;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.DataCollection.Services;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.DataSender
{
    /// <summary>
    /// The collected data still waiting in the store, and a send of it now through the tracking service, which stores
    /// no event while a batch is sent and then deleted.
    /// </summary>
    public class DataSenderDebugPageViewModel : PropertyChangedHandlerBase, INavigableTo
    {
        private readonly IStorageService _storageService;
        private int _storedDataCount;

        public DataSenderDebugPageViewModel(IStorageService storageService, IDataTrackingService dataTrackingService)
        {
            _storageService = storageService;
            SendCommand = new AsyncCommand(async _ =>
            {
                await dataTrackingService.TrySendingDataToRemote(true);
                await CountStoredDataAsync();
            });
        }

        public int StoredDataCount
        {
            get => _storedDataCount;
            private set => SetValue(ref _storedDataCount, value);
        }

        public IAsyncCommand SendCommand { get; }

        public Task OnNavigatedTo(INavigationParameters parameters) => CountStoredDataAsync();

        private async Task CountStoredDataAsync() => StoredDataCount = (await _storageService.GetAllAsync()).Count();
    }
}
