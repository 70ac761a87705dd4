/*
 * Debug controls for simulated hearing aids. They switch the fake systems on or off and persist
 * that choice, rewrite the stored brand or platform of every saved hearing aid, and run raw SQL
 * text against the app database, showing the serialized result. Bound state lives in
 * CommunityToolkit observable properties and relay commands, alongside hand-written properties
 * that go through the base class. When the current BLE system is a fake, a nested control view
 * model handles per-side status and battery.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.HearingAidConnection.Abstractions;
using Component.HearingAidConnection.Models;
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Core;
using Component.HearingAidSimulation.Persistency.Entities;
using CommunityToolkit.Mvvm.ComponentModel;
using DRALADEX.Core.DebugPages.Contracts;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;
using CommunityToolkit.Mvvm.Input;

namespace DRALADEX.Core.DebugPages.ViewModels
{
    public partial class FakeHearingAidsViewModel : PropertyChangedHandlerBase
    {
        private readonly IFakeHearingSystemRepository _fakeHearingSystemRepository;
        private readonly IConfigurationService _configurationService;
        private readonly IFakeHearingAidsGlue _glue;
        private readonly IDatabaseFacade _database;
        private readonly ISqlDatabaseAccess _sqlAccess;
        private bool _fakeHearingSystemAvailable;

        public FakeHearingAidsViewModel(IFakeHearingSystemRepository fakeHearingSystemRepository,
                                        IConfigurationService configurationService,
                                        IBleHearingSystemProvider bleHearingSystemProvider,
                                        IFakeHearingAidsGlue glue,
                                        IDatabaseFacade database, ISqlDatabaseAccess sqlAccess)
        {
            _fakeHearingSystemRepository = fakeHearingSystemRepository;
            _configurationService = configurationService;
            _glue = glue;
            _database = database;
            _sqlAccess = sqlAccess;

            // The field is set directly rather than through the property, so construction does not
            // trigger the repository and configuration writes. A null fake list counts as
            // unavailable.
            _fakeHearingSystemAvailable = FakeHearingSystems.FakeBleHearingSystems?.Any() == true;
            SelectedBrand = Brand.UnknownBrand.ToString();

            // UnknownBrand is shown until the default brand lookup finishes, and then the
            // continuation assigns the result on the constructing thread's synchronization
            // context. The constructor must therefore run on a thread that has one, such as the UI
            // thread.
            _glue.FindDefaultHaBrand().ContinueWith(t => SelectedBrand = t.Result.ToString(),
                                                    TaskScheduler.FromCurrentSynchronizationContext());

            HasFakeHearingSystem = bleHearingSystemProvider.BleHearingSystem is IFakeBleHearingSystem;

            NavigateToSetupPageCommand = new AsyncCommand(_ => _glue.NavigateToSetupScreen());

            AllBrands = GetEnumOptions<Brand>();
            AllPlatforms = GetEnumOptions<Platform>();

            // Checked once at construction; with no fake system the control view model stays null.
            if (HasFakeHearingSystem)
            {
                HearingAidControl = new FakeHearingAidControlViewModel(bleHearingSystemProvider);
            }

            SqlQuery = string.Empty;
        }

        private static string[] GetEnumOptions<TEnum>() where TEnum : struct, Enum
        {
            // Names are sorted as strings, so the pickers list them alphabetically rather than in
            // declaration order.
            return Enum.GetValues<TEnum>()
                       .Select(x => x.ToString())
                       .OrderBy(x => x)
                       .ToArray();
        }

        public FakeHearingAidControlViewModel HearingAidControl { get; }

        public bool FakeHearingSystemAvailable
        {
            get => _fakeHearingSystemAvailable;
            set
            {
                // SetProperty reports a change only when the value differs, so setting the same
                // value again does not repeat the repository and configuration writes.
                if (SetProperty(ref _fakeHearingSystemAvailable, value))
                    UpdateFakesAvailability().AsFireAndForget();
            }
        }

        private async Task UpdateFakesAvailability()
        {
            // Reads the field when the task runs. In both branches the repository is updated first
            // and the configuration key is written afterwards.
            if (_fakeHearingSystemAvailable)
            {
                await _fakeHearingSystemRepository.MakeFakesAvailable(CancellationToken.None);
            }
            else
            {
                _fakeHearingSystemRepository.MakeFakesUnavailable();
            }

            await _configurationService.SetConfiguration(ConfigurationKeys.FakeHearingSystemEnabled, _fakeHearingSystemAvailable);
        }

        [ObservableProperty]
        private string _selectedBrand;

        [ObservableProperty]
        private string _selectedPlatform;

        [ObservableProperty]
        private string _sqlQuery;

        [ObservableProperty]
        private string _sqlResult;

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(FakeHearingSystemNotConnected))]
        private bool _hasFakeHearingSystem;

        [RelayCommand]
        private async Task UpdateHearingSystemBrands()
        {
            // SelectedBrand holds an enum name from AllBrands, and Enum.TryParse also accepts a
            // numeric string. Anything else aborts with an error notification and no database
            // writes.
            if(!Enum.TryParse<Brand>(SelectedBrand, out var selectedBrand))
            {
                await _glue.ShowNotification("Error", $"Could nor parse brand");
                return;
            }

            // Every DiscoveryInformationEntity row gets the brand and is saved one at a time; with
            // no rows the success message reports 0 hearing aid(s).
            var allInfos = await _database.AllAsync<DiscoveryInformationEntity>();
            foreach(var info in allInfos)
            {
                info.Brand = selectedBrand;
                await _database.UpdateAsync(info);
            }

            await _glue.ShowNotification("Success", $"Set the brand to {selectedBrand} on {allInfos.Count} hearing aid(s)");
        }

        [RelayCommand]
        private async Task UpdateHearingSystemPlatforms()
        {
            // SelectedPlatform is not set in the constructor, so until a platform is chosen it is
            // null and this reports the error.
            if(!Enum.TryParse<Platform>(SelectedPlatform, out var selectedPlatform))
            {
                await _glue.ShowNotification("Error", $"Could nor parse platform");
                return;
            }

            var allInfos = await _database.AllAsync<PlatformEntity>();
            foreach(var info in allInfos)
            {
                info.Platform = selectedPlatform;
                await _database.UpdateAsync(info);
            }

            await _glue.ShowNotification("Success", $"Set the platform to {selectedPlatform} on {allInfos.Count} hearing aid(s)");
        }

        [RelayCommand]
        private async Task ExecuteSqlAsync(object b)
        {
            // The query text is executed as typed, and the result is serialized into SqlResult for
            // display.
            SqlResult = (await _sqlAccess.ExecuteStatementAsync(SqlQuery, CancellationToken.None)).Serialize();
        }

        public IAsyncCommand NavigateToSetupPageCommand { get; }

        public IEnumerable<string> AllBrands { get; }
        public IEnumerable<string> AllPlatforms { get; }

        public bool FakeHearingSystemNotConnected => !HasFakeHearingSystem;
    }
}
