/*
 * Builds the hearing aid context that is attached to crash reports, first from stored
 * configuration and device information and then from values read from the connected hearing
 * system. The constructor fills the stored fields synchronously. InitializeHearingAidContextAsync
 * refreshes those fields and then reads the platform, firmware and ruleset versions for each side
 * in parallel, writing each result into the shared context object as its read completes. Binaural
 * systems read both sides, while monaural systems read only the master side.
 */
using DRALADEX.Core.Interfaces.Services;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.Services.ProgramManager;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using DRALADEX.Core.Services.Extensions;

namespace DRALADEX.Maui.CrashReporting;

public class HearingAidContextProvider : IHearingAidContextProvider
{
    /// <summary>
    /// Only the constructor assigns this object; later calls update its properties in place, so
    /// anyone holding the reference sees the new values.
    /// </summary>
    public IHearingAidContext HearingAidContext { get; private set; }
    private readonly IDeviceInformationManager _deviceInformationManager;
    private readonly IHearingSystemProvider _hearingSystemProvider;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IHiPlatformService _hiPlatformService;

    public HearingAidContextProvider(
        IDeviceInformationManager deviceInformationManager,
        IHearingSystemProvider hearingSystemProvider,
        IFoundationConfigurationManager foundationConfigurationManager,
        IHiPlatformService hiPlatformService)
    {
        _deviceInformationManager = deviceInformationManager;
        _hearingSystemProvider = hearingSystemProvider;
        _foundationConfigurationManager = foundationConfigurationManager;
        _hiPlatformService = hiPlatformService;
        HearingAidContext = new HearingAidContext();
        // Filling the context at construction means it holds the pairing, serial, model and
        // manufacturer values before any asynchronous read runs.
        InitializeHearingAidContext();
    }

    public async Task InitializeHearingAidContextAsync()
    {
        // The stored values are read again on every call, before the device reads start.
        InitializeHearingAidContext();

        var hearingSystem = _hearingSystemProvider.BleHearingSystem;

        // When the system is neither binaural nor monaural, only the stored values are refreshed.
        if (_hearingSystemProvider.IsBinaural)
        {
            // All reads start together, and each continuation copies t.Result into the context; a
            // faulted read makes its continuation throw, so Task.WhenAll throws as well.
            var tasks = new List<Task>
            {
                hearingSystem.Platform().GetAsync(Side.Left).AsTask().ContinueWith(t => HearingAidContext.PlatformLeft = t.Result),
                hearingSystem.Platform().GetAsync(Side.Right).AsTask().ContinueWith(t => HearingAidContext.PlatformRight = t.Result),
                hearingSystem.FirmwareVersion().GetAsync(Side.Left).AsTask().ContinueWith(t => HearingAidContext.FirmwareVersionLeft = t.Result),
                hearingSystem.FirmwareVersion().GetAsync(Side.Right).AsTask().ContinueWith(t => HearingAidContext.FirmwareVersionRight = t.Result)
            };

            // On binaural systems, ruleset versions are read only when the platform is higher than
            // D10.
            if (_hiPlatformService.IsPlatformHigherThanD10())
            {
                tasks.Add(hearingSystem.RuleSetVersion().GetAsync(Side.Left).AsTask().ContinueWith(t => HearingAidContext.RulesetVersionLeft = t.Result));
                tasks.Add(hearingSystem.RuleSetVersion().GetAsync(Side.Right).AsTask().ContinueWith(t => HearingAidContext.RulesetVersionRight = t.Result));
            }

            await Task.WhenAll(tasks);
        }
        else if (_hearingSystemProvider.IsMonaural)
        {
            await Task.WhenAll(InitalizeHearingAidContextForMonorual(hearingSystem));
        }
    }

    /// <summary>
    /// Monaural reads include the ruleset version without the platform check used for binaural
    /// systems; a master side other than Left or Right gives an empty list, which Task.WhenAll
    /// completes at once.
    /// </summary>
    private List<Task> InitalizeHearingAidContextForMonorual(IHearingSystem hearingSystem)
    {
        var tasks = new List<Task>();

        if (_hearingSystemProvider.MasterSide == Side.Left)
        {
            tasks.Add(hearingSystem.Platform().GetAsync(Side.Left).AsTask().ContinueWith(t => HearingAidContext.PlatformLeft = t.Result));
            tasks.Add(hearingSystem.FirmwareVersion().GetAsync(Side.Left).AsTask().ContinueWith(t => HearingAidContext.FirmwareVersionLeft = t.Result));
            tasks.Add(hearingSystem.RuleSetVersion().GetAsync(Side.Left).AsTask().ContinueWith(t => HearingAidContext.RulesetVersionLeft = t.Result));
        }
        else if (_hearingSystemProvider.MasterSide == Side.Right)
        {
            tasks.Add(hearingSystem.Platform().GetAsync(Side.Right).AsTask().ContinueWith(t => HearingAidContext.PlatformRight = t.Result));
            tasks.Add(hearingSystem.FirmwareVersion().GetAsync(Side.Right).AsTask().ContinueWith(t => HearingAidContext.FirmwareVersionRight = t.Result));
            tasks.Add(hearingSystem.RuleSetVersion().GetAsync(Side.Right).AsTask().ContinueWith(t => HearingAidContext.RulesetVersionRight = t.Result));
        }

        return tasks;
    }

    private void InitializeHearingAidContext()
    {
        HearingAidContext.PairingType = _foundationConfigurationManager.PairingType;
        // Both values come from the same pairing type, so ConnectedToTelecare always agrees with
        // PairingType.
        HearingAidContext.ConnectedToTelecare = _foundationConfigurationManager.PairingType.IsTelecarePairing();
        HearingAidContext.SerialNumberLeft = _deviceInformationManager.SerialNumberLeft;
        HearingAidContext.SerialNumberRight = _deviceInformationManager.SerialNumberRight;
        // Model names are taken from the manager's model numbers.
        HearingAidContext.ModelNameLeft = _deviceInformationManager.ModelNumberLeft;
        HearingAidContext.ModelNameRight = _deviceInformationManager.ModelNumberRight;
        HearingAidContext.ManufacturerName = _deviceInformationManager.ManufacturerName;
    }
}
