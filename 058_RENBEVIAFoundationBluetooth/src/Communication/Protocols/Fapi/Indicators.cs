/*
 * Reads and writes indicator settings on one side of a hearing system over FAPI: the call
 * indicator state, the low-battery beep interval, the low-battery indicator, the indicator
 * loudness, and the sound ID for each indicator event, plus a command to play a sound by ID. Every
 * public method takes the same path. It fetches that side's FAPI contracts and looks up the
 * version of the Service imported from ProductFapiService.Indicators. It then picks the generator
 * and viewer types for that major.minor pair, writes one serialized request and checks the write.
 * Finally it reads the outcome through a viewer built from that same request. Version pairs that
 * no switch lists fall through to the 4.1 types.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FapiAccessLayer;
using ProductFapiConfiguration = FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.Abstractions;
using static FapiAccessLayer.ProductFapiService.Indicators;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi;

/// <summary>
/// The only fields are the two factories, both set once in the constructor. Each public method
/// creates a fresh request generator and a fresh setting viewer for its own call, so this class
/// keeps nothing from one request for the next.
/// </summary>
internal class Indicators : IIndicators
{
    /// <summary>
    /// Supplies request generators. Create is called once per public call and then narrowed with
    /// AsReadOnlySetting for the getters, or with AsPermanentSetting for the setters and the play
    /// command.
    /// </summary>
    private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
    /// <summary>
    /// Supplies setting viewers. Each viewer is created from the request that was just written, and
    /// the viewer's SelectService type must carry the same version as the generator's, for example
    /// Communication_3_3 with SettingViewer_3_3.
    /// </summary>
    private readonly IFapiSettingViewerFactory _fapiSettingViewerFactory;

    /// <summary>
    /// Both factories are stored exactly as passed and not checked for null here. A null factory
    /// would only fail when a public method first calls Create on it.
    /// </summary>
    public Indicators(
            IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
            IFapiSettingViewerFactory fapiSettingViewerFactory)
    {
        _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
        _fapiSettingViewerFactory = fapiSettingViewerFactory;
    }

    // GetCallIndicatorState
    public async Task<State> GetCallIndicatorStateAsync(
                    IHearingSystemInternal hearingSystem,
                    Side side,
                    CancellationToken cancellationToken)
    {
        // The contracts are fetched again on every call and for the given side only, so the left
        // and right sides can resolve different service versions and this class caches none of
        // them.
        var fapiContracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken).ConfigureAwait(false);
        // A null contract list stops the read with an OperationFailedException before any
        // generator or request exists. Every public method in this class throws in this case,
        // including the ones that return false when only the version is absent.
        if (fapiContracts == null) throw new OperationFailedException("Fapi Services cannot be discovered.");
        // FirstOrDefault yields null when no contract carries the Indicators service ID, and the
        // null-conditional ?.Version then yields null as well. An empty list ends the same way. If
        // several contracts share the ID, the first one in list order decides the version.
        var serviceVersion = fapiContracts.FirstOrDefault(c => c.Id == (ushort)Service.Id)?.Version;
        // For this getter an absent service version is logged against the side's description and
        // then thrown. PlayIndicatorAsync and the three write methods log the same case but return
        // false instead.
        if (serviceVersion == null)
        {
            Log.Error($"{Service.Name} Service version is null.", hearingSystem.ToString(side));
            throw new OperationFailedException("Fapi Services is null.");
        }

        Log.Message(
            $"Getting Call Indicator state via FAPI {Service.Name} Service {serviceVersion}.",
            hearingSystem.ToString(side));

        // The read-only form is used by every getter in this class. The setters and the play
        // command build their requests from AsPermanentSetting instead.
        var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();

        FapiRequest request;
        // Only Major and Minor are matched, so a service version 3.2.7 takes the 3.2 branch. The
        // pairs 2.1 through 3.1 throw before anything is written. Any pair not listed, such as
        // 4.0, 4.1 or 5.0, takes the 4.1 default.
        switch (serviceVersion.Major, serviceVersion.Minor)
        {
            // These four versions have no call-indicator request in this class. The exception is
            // raised after the contract lookup but before WriteDataAsync, so the device receives
            // no request.
            case (2, 1):
            case (2, 2):
            case (3, 0):
            case (3, 1):
                throw new OperationFailedException($"Call Indicator is not supported for {Service.Name} version {serviceVersion}.");
            case (3, 2):
                // The chain SelectService, then the call-control read, then
                // SerializeFapiCommunicationRequest gives the FapiRequest that is written and
                // later handed to the viewer factory. The same request object serves both
                // purposes.
                request = fapiCommunication.SelectService<Communication_3_2>()
                                           .GetIndicatorCallControl()
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 3):
                request = fapiCommunication.SelectService<Communication_3_3>()
                                           .GetIndicatorCallControl()
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 4):
                request = fapiCommunication.SelectService<Communication_3_4>()
                                           .GetIndicatorCallControl()
                                           .SerializeFapiCommunicationRequest();
                break;
            default:
                // The default covers every pair not listed above, including untested ones such as
                // 2.0 or 3.5. Those are built with the 4.1 generator, and the viewer selection
                // below reads them with the 4.1 viewer.
                request = fapiCommunication.SelectService<Communication_4_1>()
                                           .GetIndicatorCallControl()
                                           .SerializeFapiCommunicationRequest();
                break;
        }

        (await hearingSystem.Fapi()
                            .WriteDataAsync(side, request, cancellationToken)
                            .ConfigureAwait(false))
        .ThrowOnWriteFailure();
        // ThrowOnWriteFailure has already raised for a failed write, so the viewer is built only
        // after a checked write. It is built from the same request instance that was sent, not
        // from a new one.
        var settingsViewer = _fapiSettingViewerFactory.Create(request);
        OnOffLowercaseStep state;
        // The viewer choice must mirror the request switch. Major 3 with minor 2, 3 or 4 uses its
        // own viewer. Every other pair that gets this far was built with the 4.1 generator and so
        // reads with the 4.1 viewer. Major 3 with minor 0 or 1 never arrives here because it threw
        // above.
        if (serviceVersion.Major == 3)
        {
            if (serviceVersion.Minor == 2)
                state = settingsViewer.SelectService<SettingViewer_3_2>().IndicatorCallControl.EnsureSuccessValue;
            else if (serviceVersion.Minor == 3)
                state = settingsViewer.SelectService<SettingViewer_3_3>().IndicatorCallControl.EnsureSuccessValue;
            else if (serviceVersion.Minor == 4)
                state = settingsViewer.SelectService<SettingViewer_3_4>().IndicatorCallControl.EnsureSuccessValue;
            else state = settingsViewer.SelectService<SettingViewer_4_1>().IndicatorCallControl.EnsureSuccessValue;
        }
        else state = settingsViewer.SelectService<SettingViewer_4_1>().IndicatorCallControl.EnsureSuccessValue;

        // The log shows the raw step value as read, before it is folded into State.
        Log.Message(
            $"Got Call Indicator via FAPI {Service.Name} Service {serviceVersion} with Result {state}.",
            hearingSystem.ToString(side));
        // Only OnOffLowercaseStep.On maps to State.On. Off and any other step value that the
        // device might report become State.Off, so this method never returns a third state.
        return state == OnOffLowercaseStep.On ? State.On : State.Off;
    }

    // GetBatteryInterval
    public async Task<BeepInterval> GetBatteryIntervalAsync(
                    IHearingSystemInternal hearingSystem,
                    Side side,
                    CancellationToken cancellationToken)
    {
        // The discovery and version lookup are the same as in GetCallIndicatorStateAsync. A null
        // contract list and an absent Indicators contract both end in OperationFailedException
        // here.
        var fapiContracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken).ConfigureAwait(false);
        if (fapiContracts == null) throw new OperationFailedException("Fapi Services cannot be discovered.");
        var serviceVersion = fapiContracts.FirstOrDefault(c => c.Id == (ushort)Service.Id)?.Version;
        if (serviceVersion == null)
        {
            Log.Error($"{Service.Name} Service version is null.", hearingSystem.ToString(side));
            throw new OperationFailedException("Fapi Services is null.");
        }

        Log.Message(
            $"Getting Indicator Battery Interval via FAPI {Service.Name} Service {serviceVersion}.",
            hearingSystem.ToString(side));

        // One read-only generator serves whichever branch runs. Each branch writes, checks, reads
        // and returns inside itself, so no code follows the switch and every path either returns
        // or throws.
        var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();

        // The version gate matches the call-indicator read: 2.1 through 3.1 are refused and 3.2 to
        // 3.4 have their own types. Here, though, each case keeps its request, viewer and cast
        // together, so the two versions are paired within one block.
        switch (serviceVersion.Major, serviceVersion.Minor)
        {
            case (2, 1):
            case (2, 2):
            case (3, 0):
            case (3, 1):
                throw new OperationFailedException($"Indicator Battery Interval is not supported for {Service.Name} version {serviceVersion}.");
            case (3, 2):
                // This builds the 3.2 battery-interval read. It is written and checked before the
                // viewer for that same request is created.
                var request3_2 = fapiCommunication.SelectService<Communication_3_2>()
                                                  .GetIndicatorBatteryInterval()
                                                  .SerializeFapiCommunicationRequest();
                (await hearingSystem.Fapi()
                                    .WriteDataAsync(side, request3_2, cancellationToken)
                                    .ConfigureAwait(false))
                .ThrowOnWriteFailure();
                // The viewer is created from request3_2, the request just written. The
                // SettingViewer_3_2 selected next must match the Communication_3_2 used to build
                // it.
                var settingsViewer3_2 = _fapiSettingViewerFactory.Create(request3_2);
                // This yields the interval step as the device reports it. Only its ID is used
                // below, by the cast described in the comment that follows.
                var result3_2 = settingsViewer3_2.SelectService<SettingViewer_3_2>().IndicatorBatteryInterval.EnsureSuccessValue;
                Log.Message(
                    $"Got Indicator Battery Interval via FAPI {Service.Name} Service {serviceVersion} with Result {result3_2}.",
                    hearingSystem.ToString(side));
                // The device's step ID is cast straight to BeepInterval.
                // WriteLowBatteryBeepIntervalAsync maps the other way with Minutes1=0, Minutes3=1,
                // Minutes5=2 and Minutes7=3. A read and a write only agree while the ID numbering
                // keeps to that table.
                return (BeepInterval)result3_2.ID;


            case (3, 3):
                // This follows the same sequence as the 3.2 branch with the 3.3 generator and
                // viewer. Both types inside one case must carry the same version number.
                var request3_3 = fapiCommunication.SelectService<Communication_3_3>()
                                                  .GetIndicatorBatteryInterval()
                                                  .SerializeFapiCommunicationRequest();
                (await hearingSystem.Fapi()
                                    .WriteDataAsync(side, request3_3, cancellationToken)
                                    .ConfigureAwait(false))
                .ThrowOnWriteFailure();
                // The viewer is created from request3_3 only after ThrowOnWriteFailure has passed
                // for that write.
                var settingsViewer3_3 = _fapiSettingViewerFactory.Create(request3_3);
                var result3_3 = settingsViewer3_3.SelectService<SettingViewer_3_3>().IndicatorBatteryInterval.EnsureSuccessValue;
                Log.Message(
                    $"Got Indicator Battery Interval via FAPI {Service.Name} Service {serviceVersion} with Result {result3_3}.",
                    hearingSystem.ToString(side));
                // The enum cast does no range check. An ID outside BeepInterval's named values
                // gives an unnamed BeepInterval rather than an exception, and that value reaches
                // the caller unchanged.
                return (BeepInterval)result3_3.ID;


            case (3, 4):
                // This is the 3.4 branch, with the same order: build, write, check, then read
                // through the viewer of the same version.
                var request3_4 = fapiCommunication.SelectService<Communication_3_4>()
                                                  .GetIndicatorBatteryInterval()
                                                  .SerializeFapiCommunicationRequest();
                (await hearingSystem.Fapi()
                                    .WriteDataAsync(side, request3_4, cancellationToken)
                                    .ConfigureAwait(false))
                .ThrowOnWriteFailure();
                var settingsViewer3_4 = _fapiSettingViewerFactory.Create(request3_4);
                var result3_4 = settingsViewer3_4.SelectService<SettingViewer_3_4>().IndicatorBatteryInterval.EnsureSuccessValue;
                Log.Message(
                    $"Got Indicator Battery Interval via FAPI {Service.Name} Service {serviceVersion} with Result {result3_4}.",
                    hearingSystem.ToString(side));
                // The ID-to-BeepInterval cast is the same as in the other branches, so all
                // versions share one numbering.
                return (BeepInterval)result3_4.ID;

            default:
                // Any pair not matched above, for example 4.1 or 5.0, reads through the 4.1
                // generator and viewer.
                var request4_1 = fapiCommunication.SelectService<Communication_4_1>()
                                                  .GetIndicatorBatteryInterval()
                                                  .SerializeFapiCommunicationRequest();
                (await hearingSystem.Fapi()
                                    .WriteDataAsync(side, request4_1, cancellationToken)
                                    .ConfigureAwait(false))
                .ThrowOnWriteFailure();
                var settingsViewer4_1 = _fapiSettingViewerFactory.Create(request4_1);
                var result4_1 = settingsViewer4_1.SelectService<SettingViewer_4_1>().IndicatorBatteryInterval.EnsureSuccessValue;
                Log.Message(
                    $"Got Indicator Battery Interval via FAPI {Service.Name} Service {serviceVersion} with Result {result4_1}.",
                    hearingSystem.ToString(side));
                // The same unchecked cast as in the branches above, with the ID taken from the 4.1
                // viewer.
                return (BeepInterval)result4_1.ID;
        }
    }

    // GetIndicatorLowBattery
    public async Task<State> GetIndicatorLowBatteryAsync(
                    IHearingSystemInternal hearingSystem,
                    Side side,
                    CancellationToken cancellationToken)
    {
        var fapiContracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken).ConfigureAwait(false);
        if (fapiContracts == null) throw new OperationFailedException("Fapi Services cannot be discovered.");
        // Only the Indicators contract's version decides which generated types are used. Contracts
        // of other services in the list are ignored.
        var serviceVersion = fapiContracts.FirstOrDefault(c => c.Id == (ushort)Service.Id)?.Version;
        if (serviceVersion == null)
        {
            Log.Error($"{Service.Name} Service version is null.", hearingSystem.ToString(side));
            throw new OperationFailedException("Fapi Services is null.");
        }

        Log.Message(
            $"Getting Indicator Low Battery via FAPI {Service.Name} Service {serviceVersion}.",
            hearingSystem.ToString(side));

        // A read-only generator, since this method only queries whether the low-battery indicator
        // is enabled and changes nothing on the device.
        var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();

        // The structure matches GetBatteryIntervalAsync: 2.1 through 3.1 throw before any write,
        // and each supported case writes, checks and reads within its own branch. The 4.1 types
        // serve every pair not listed.
        switch (serviceVersion.Major, serviceVersion.Minor)
        {
            case (2, 1):
            case (2, 2):
            case (3, 0):
            case (3, 1):
                throw new OperationFailedException($"Indicator Low Battery is not supported for {Service.Name} version {serviceVersion}.");
            case (3, 2):
                var request3_2 = fapiCommunication.SelectService<Communication_3_2>()
                                                  .GetIndicatorLowBattery()
                                                  .SerializeFapiCommunicationRequest();
                (await hearingSystem.Fapi()
                                    .WriteDataAsync(side, request3_2, cancellationToken)
                                    .ConfigureAwait(false))
                .ThrowOnWriteFailure();
                var settingsViewer3_2 = _fapiSettingViewerFactory.Create(request3_2);
                // IndicatorLowBattery comes back as the same OnOffLowercaseStep type that the call
                // indicator uses, so it folds to State in the same way.
                var result3_2 = settingsViewer3_2.SelectService<SettingViewer_3_2>().IndicatorLowBattery.EnsureSuccessValue;
                Log.Message(
                    $"Got Indicator Low Battery via FAPI {Service.Name} Service {serviceVersion} with Result {result3_2}.",
                    hearingSystem.ToString(side));
                // Only On gives State.On. Every other step becomes State.Off, and the same rule
                // holds in every version branch of this method.
                return result3_2 == OnOffLowercaseStep.On ? State.On : State.Off;

            case (3, 3):
                var request3_3 = fapiCommunication.SelectService<Communication_3_3>()
                                                  .GetIndicatorLowBattery()
                                                  .SerializeFapiCommunicationRequest();
                (await hearingSystem.Fapi()
                                    .WriteDataAsync(side, request3_3, cancellationToken)
                                    .ConfigureAwait(false))
                .ThrowOnWriteFailure();
                var settingsViewer3_3 = _fapiSettingViewerFactory.Create(request3_3);
                // This is the 3.3 read. The viewer type must be SettingViewer_3_3 to match the
                // Communication_3_3 request written just above.
                var result3_3 = settingsViewer3_3.SelectService<SettingViewer_3_3>().IndicatorLowBattery.EnsureSuccessValue;
                Log.Message(
                    $"Got Indicator Low Battery via FAPI {Service.Name} Service {serviceVersion} with Result {result3_3}.",
                    hearingSystem.ToString(side));
                return result3_3 == OnOffLowercaseStep.On ? State.On : State.Off;


            case (3, 4):
                var request3_4 = fapiCommunication.SelectService<Communication_3_4>()
                                                  .GetIndicatorLowBattery()
                                                  .SerializeFapiCommunicationRequest();
                (await hearingSystem.Fapi()
                                    .WriteDataAsync(side, request3_4, cancellationToken)
                                    .ConfigureAwait(false))
                .ThrowOnWriteFailure();
                var settingsViewer3_4 = _fapiSettingViewerFactory.Create(request3_4);
                // This is the 3.4 read, with its request and viewer paired inside this case as in
                // the branches above.
                var result3_4 = settingsViewer3_4.SelectService<SettingViewer_3_4>().IndicatorLowBattery.EnsureSuccessValue;
                Log.Message(
                    $"Got Indicator Low Battery via FAPI {Service.Name} Service {serviceVersion} with Result {result3_4}.",
                    hearingSystem.ToString(side));
                return result3_4 == OnOffLowercaseStep.On ? State.On : State.Off;


            default:
                var request4_1 = fapiCommunication.SelectService<Communication_4_1>()
                                                  .GetIndicatorLowBattery()
                                                  .SerializeFapiCommunicationRequest();
                (await hearingSystem.Fapi()
                                    .WriteDataAsync(side, request4_1, cancellationToken)
                                    .ConfigureAwait(false))
                .ThrowOnWriteFailure();
                var settingsViewer4_1 = _fapiSettingViewerFactory.Create(request4_1);
                // The default branch reads through SettingViewer_4_1, which matches the 4.1
                // request this branch built.
                var result4_1 = settingsViewer4_1.SelectService<SettingViewer_4_1>().IndicatorLowBattery.EnsureSuccessValue;
                Log.Message(
                    $"Got Indicator Low Battery via FAPI {Service.Name} Service {serviceVersion} with Result {result4_1}.",
                    hearingSystem.ToString(side));
                // The same On-versus-everything-else rule as the versioned branches.
                return result4_1 == OnOffLowercaseStep.On ? State.On : State.Off;
        }
    }

    // GetSoundId
    public async Task<double> GetSoundIdAsync(
                    IndicatorSound indicatorSound,
                    Side side,
                    IHearingSystemInternal hearingSystem,
                    CancellationToken cancellationToken)
    {
        // Unlike PlayIndicatorAsync, this lookup throws on both a null contract list and an absent
        // Indicators contract, so a caller never receives a default ID.
        var fapiContracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken).ConfigureAwait(false);
        if (fapiContracts == null) throw new OperationFailedException("Fapi Services cannot be discovered.");
        var serviceVersion = fapiContracts.FirstOrDefault(c => c.Id == (ushort)Service.Id)?.Version;
        if (serviceVersion == null)
        {
            // This is logged before the throw, with the side's description as context.
            Log.Error($"Indicators Service version is null.", hearingSystem.ToString(side));
            throw new OperationFailedException($"Indicators Service version is null.");
        }

        Log.Message(
            $"Getting Sound Id for {indicatorSound} via FAPI {Service.Name} Service {serviceVersion}.",
            hearingSystem.ToString(side));

        // A read-only generator, because the sound ID is only queried here and never changed.
        var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();

        // GetSoundIdRequest picks the request by sound and then by version. GetSoundIdResult below
        // must pick the matching property for the same pair, so a new sound or version has to be
        // added to both dispatchers and to both helpers.
        var request = GetSoundIdRequest(indicatorSound, serviceVersion, fapiCommunication);

        (await hearingSystem.Fapi()
                            .WriteDataAsync(side, request, cancellationToken)
                            .ConfigureAwait(false))
        .ThrowOnWriteFailure();
        // The viewer wraps the request just written, and the ID is read only after
        // ThrowOnWriteFailure has passed.
        var settingsViewer = _fapiSettingViewerFactory.Create(request);
        // The ID is returned as a double, the same type PlayIndicatorAsync takes, so a caller can
        // pass it straight on to play that sound.
        var id = GetSoundIdResult(indicatorSound, serviceVersion, settingsViewer);
        Log.Message(
            $"Got Sound Id ({id}) for {indicatorSound} via FAPI {Service.Name} Service {serviceVersion}.",
            hearingSystem.ToString(side));
        return id;
    }

    // IndicatorSoundPlay
    public async Task<bool> PlayIndicatorAsync(double id, Side side, IHearingSystemInternal hearingSystem,
                                               CancellationToken cancellationToken)
    {
        // Contracts are read again here even if GetSoundIdAsync just did so. A null list throws,
        // while an absent Indicators contract returns false after logging.
        var fapiContracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken).ConfigureAwait(false);
        if (fapiContracts == null) throw new OperationFailedException("Fapi Services cannot be discovered.");
        var serviceVersion = fapiContracts.FirstOrDefault(c => c.Id == (ushort)Service.Id)?.Version;
        if (serviceVersion == null)
        {
            Log.Error($"Indicators Service version is null.", hearingSystem.ToString(side));
            return false;
        }

        Log.Message(
            $"Playing Indicator for sound Id {id} via FAPI {Service.Name} Service {serviceVersion}.",
            hearingSystem.ToString(side));

        // The play command is built from the permanent-setting generator, the same as the three
        // write methods.
        var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();

        FapiRequest request;
        // All eight arms support the play command, so no version is refused here. The id is passed
        // through exactly as received, with no range or validity check in this class.
        switch (serviceVersion.Major, serviceVersion.Minor)
        {
            case (2, 1):
                request = fapiCommunication.SelectService<Communication_2_1>()
                                           .SendPlayIndicatorCommand(id)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (2, 2):
                request = fapiCommunication.SelectService<Communication_2_2>()
                                           .SendPlayIndicatorCommand(id)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 0):
                request = fapiCommunication.SelectService<Communication_3_0>()
                                           .SendPlayIndicatorCommand(id)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 1):
                request = fapiCommunication.SelectService<Communication_3_1>()
                                           .SendPlayIndicatorCommand(id)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 2):
                request = fapiCommunication.SelectService<Communication_3_2>()
                                           .SendPlayIndicatorCommand(id)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 3):
                request = fapiCommunication.SelectService<Communication_3_3>()
                                           .SendPlayIndicatorCommand(id)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 4):
                request = fapiCommunication.SelectService<Communication_3_4>()
                                           .SendPlayIndicatorCommand(id)
                                           .SerializeFapiCommunicationRequest();
                break;
            default:
                request = fapiCommunication.SelectService<Communication_4_1>()
                                           .SendPlayIndicatorCommand(id)
                                           .SerializeFapiCommunicationRequest();
                break;
        }

        (await hearingSystem.Fapi()
                            .WriteDataAsync(side, request, cancellationToken)
                            .ConfigureAwait(false))
        .ThrowOnWriteFailure();
        // The outcome is judged by ErrorCode alone, unlike the getters, which read a value through
        // EnsureSuccessValue. The viewer switch has the same arms as the request switch, so both
        // always use one version.
        var settingsViewer = _fapiSettingViewerFactory.Create(request);
        int success;
        switch (serviceVersion.Major, serviceVersion.Minor)
        {
            case (2, 1):
                // GetValueOrDefault turns an error code with no value into 0, which the return
                // below counts as success.
                success = settingsViewer.SelectService<SettingViewer_2_1>().PlayIndicator.ErrorCode.GetValueOrDefault();
                break;
            case (2, 2):
                success = settingsViewer.SelectService<SettingViewer_2_2>().PlayIndicator.ErrorCode.GetValueOrDefault();
                break;
            case (3, 0):
                success = settingsViewer.SelectService<SettingViewer_3_0>().PlayIndicator.ErrorCode.GetValueOrDefault();
                break;
            case (3, 1):
                success = settingsViewer.SelectService<SettingViewer_3_1>().PlayIndicator.ErrorCode.GetValueOrDefault();
                break;
            case (3, 2):
                success = settingsViewer.SelectService<SettingViewer_3_2>().PlayIndicator.ErrorCode.GetValueOrDefault();
                break;
            case (3, 3):
                success = settingsViewer.SelectService<SettingViewer_3_3>().PlayIndicator.ErrorCode.GetValueOrDefault();
                break;
            case (3, 4):
                success = settingsViewer.SelectService<SettingViewer_3_4>().PlayIndicator.ErrorCode.GetValueOrDefault();
                break;
            default:
                success = settingsViewer.SelectService<SettingViewer_4_1>().PlayIndicator.ErrorCode.GetValueOrDefault();
                break;
        }

        Log.Message(
            $"Played Sound Indicator for sound id {id} via FAPI {Service.Name} Service {serviceVersion} with Error Code {success}.",
            hearingSystem.ToString(side));
        // This returns true only when the error code is 0. A nonzero code gives false without an
        // exception, while a failed write has already thrown above.
        return success == 0;
    }

    // SetCallIndicatorState
    public async Task<bool> SetCallIndicatorStateAsync(State state, IHearingSystemInternal hearingSystem, Side side,
                                                       CancellationToken cancellationToken)
    {
        // Parameter order follows the getters, with hearingSystem before side. GetSoundIdAsync and
        // PlayIndicatorAsync take side first.
        var fapiContracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken).ConfigureAwait(false);
        if (fapiContracts == null) throw new OperationFailedException("Fapi Services cannot be discovered.");
        var serviceVersion = fapiContracts.FirstOrDefault(c => c.Id == (ushort)Service.Id)?.Version;
        // An absent version returns false here, but versions 2.1 to 3.1 still throw below. Callers
        // therefore have to handle both a false result and an OperationFailedException.
        if (serviceVersion == null)
        {
            Log.Error($"{Service.Name} Service version is null.", hearingSystem.ToString(side));
            return false;
        }

        Log.Message(
            $"Setting Call Indicator state to {state} via FAPI {Service.Name} Service {serviceVersion}.",
            hearingSystem.ToString(side));

        // This is a permanent-setting request, unlike the read-only one in
        // GetCallIndicatorStateAsync, which targets the same call-control setting.
        var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();
        // Only State.Off sends Off, and every other State value sends On. For example, if the enum
        // gains a third value, that value switches the indicator on.
        var valueToSet = state == State.Off
            ? OnOffLowercaseStep.Off
            : OnOffLowercaseStep.On;

        FapiRequest request;
        // This uses the same version gate as the call-indicator read. The pairs 2.1 through 3.1
        // throw before anything is written, 3.2 to 3.4 use their own types, and every other pair
        // uses 4.1.
        switch (serviceVersion.Major, serviceVersion.Minor)
        {
            case (2, 1):
            case (2, 2):
            case (3, 0):
            case (3, 1):
                throw new OperationFailedException($"Call Indicator is not supported for {Service.Name} version {serviceVersion}.");
            case (3, 2):
                request = fapiCommunication.SelectService<Communication_3_2>()
                                           .SetIndicatorCallControl(valueToSet)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 3):
                request = fapiCommunication.SelectService<Communication_3_3>()
                                           .SetIndicatorCallControl(valueToSet)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 4):
                request = fapiCommunication.SelectService<Communication_3_4>()
                                           .SetIndicatorCallControl(valueToSet)
                                           .SerializeFapiCommunicationRequest();
                break;
            default:
                request = fapiCommunication.SelectService<Communication_4_1>()
                                           .SetIndicatorCallControl(valueToSet)
                                           .SerializeFapiCommunicationRequest();
                break;
        }

        (await hearingSystem.Fapi()
                            .WriteDataAsync(side, request, cancellationToken)
                            .ConfigureAwait(false))
        .ThrowOnWriteFailure();
        var settingsViewer = _fapiSettingViewerFactory.Create(request);
        // The initial 0 never reaches the return, because every branch below assigns success.
        var success = 0;
        // The viewer selection mirrors the request switch as in GetCallIndicatorStateAsync. For
        // example, version 3.6 built a 4.1 request and so reads the 4.1 viewer.
        if (serviceVersion.Major == 3)
        {
            if (serviceVersion.Minor == 2)
                success = settingsViewer.SelectService<SettingViewer_3_2>().IndicatorCallControl.ErrorCode.GetValueOrDefault();
            else if (serviceVersion.Minor == 3)
                success = settingsViewer.SelectService<SettingViewer_3_3>().IndicatorCallControl.ErrorCode.GetValueOrDefault();
            else if (serviceVersion.Minor == 4)
                success = settingsViewer.SelectService<SettingViewer_3_4>().IndicatorCallControl.ErrorCode.GetValueOrDefault();
            else success = settingsViewer.SelectService<SettingViewer_4_1>().IndicatorCallControl.ErrorCode.GetValueOrDefault();
        }
        else success = settingsViewer.SelectService<SettingViewer_4_1>().IndicatorCallControl.ErrorCode.GetValueOrDefault();

        // The log shows the step that was sent, not the State the caller passed.
        Log.Message(
            $"Set Call Indicator to {valueToSet} via FAPI {Service.Name} Service {serviceVersion} with Error Code {success}.",
            hearingSystem.ToString(side));
        // This returns true only for error code 0, and an error code with no value also becomes 0
        // through GetValueOrDefault.
        return success == 0;
    }

    // WriteLowBatteryBeepInterval
    public async Task<bool> WriteLowBatteryBeepIntervalAsync(
                    BeepInterval beepInterval,
                    IHearingSystemInternal hearingSystem,
                    Side side,
                    CancellationToken cancellationToken)
    {
        // A null contract list throws, while an absent Indicators contract returns false, which is
        // the same split as in the other write methods.
        var fapiContracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken).ConfigureAwait(false);
        if (fapiContracts == null) throw new OperationFailedException("Fapi Services cannot be discovered.");
        var serviceVersion = fapiContracts.FirstOrDefault(c => c.Id == (ushort)Service.Id)?.Version;
        if (serviceVersion == null)
        {
            Log.Error($"Indicators Service version is null.", hearingSystem.ToString(side));
            return false;
        }

        Log.Message(
            $"Writing LowBatteryBeepInterval {beepInterval} via FAPI {Service.Name} Service {serviceVersion}.",
            hearingSystem.ToString(side));

        // A permanent-setting generator, as for every write in this class. It is created before
        // the interval is mapped, so the mapping's exception leaves it unused.
        var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();

        // The numbers are the step values sent to the device: Minutes1=0, Minutes3=1, Minutes5=2,
        // Minutes7=3. GetBatteryIntervalAsync casts the ID it reads straight back to
        // BeepInterval. Any other enum value throws before a request is built.
        var step = beepInterval switch
        {
            BeepInterval.Minutes1 => 0,
            BeepInterval.Minutes3 => 1,
            BeepInterval.Minutes5 => 2,
            BeepInterval.Minutes7 => 3,
            _ => throw new ArgumentOutOfRangeException(nameof(beepInterval), beepInterval, null)
        };

        FapiRequest request;
        // Every listed version accepts this write, including 2.1 to 3.1, which
        // GetBatteryIntervalAsync refuses to read. An interval written to a 3.0 device therefore
        // cannot be read back through this class.
        switch (serviceVersion.Major, serviceVersion.Minor)
        {
            case (2, 1):
                // The int step is cast to this version's own step enum. The cast itself checks no
                // range, but the switch above already limits step to 0 through 3.
                request = fapiCommunication.SelectService<Communication_2_1>()
                                           .SetIndicatorBatteryInterval(
                                               (ProductFapiConfiguration.Indicators.IndicatorBatteryIntervalStep_2_1)
                                               step)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (2, 2):
                request = fapiCommunication.SelectService<Communication_2_2>()
                                           .SetIndicatorBatteryInterval(
                                               (ProductFapiConfiguration.Indicators.IndicatorBatteryIntervalStep_2_2)
                                               step)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 0):
                request = fapiCommunication.SelectService<Communication_3_0>()
                                           .SetIndicatorBatteryInterval(
                                               (ProductFapiConfiguration.Indicators.IndicatorBatteryIntervalStep_3_0)
                                               step)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 1):
                request = fapiCommunication.SelectService<Communication_3_1>()
                                           .SetIndicatorBatteryInterval(
                                               (ProductFapiConfiguration.Indicators.IndicatorBatteryIntervalStep_3_1)
                                               step)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 2):
                request = fapiCommunication.SelectService<Communication_3_2>()
                                           .SetIndicatorBatteryInterval(
                                               (ProductFapiConfiguration.Indicators.IndicatorBatteryIntervalStep_3_2)
                                               step)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 3):
                request = fapiCommunication.SelectService<Communication_3_3>()
                                           .SetIndicatorBatteryInterval(
                                               (ProductFapiConfiguration.Indicators.IndicatorBatteryIntervalStep_3_3)
                                               step)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 4):
                request = fapiCommunication.SelectService<Communication_3_4>()
                                           .SetIndicatorBatteryInterval(
                                               (ProductFapiConfiguration.Indicators.IndicatorBatteryIntervalStep_3_4)
                                               step)
                                           .SerializeFapiCommunicationRequest();
                break;
            default:
                // Unlisted versions write through the 4.1 step enum and generator. The step
                // numbers are the same as for every other version.
                request = fapiCommunication.SelectService<Communication_4_1>()
                                           .SetIndicatorBatteryInterval(
                                               (ProductFapiConfiguration.Indicators.IndicatorBatteryIntervalStep_4_1)
                                               step)
                                           .SerializeFapiCommunicationRequest();
                break;
        }

        (await hearingSystem.Fapi()
                            .WriteDataAsync(side, request, cancellationToken)
                            .ConfigureAwait(false))
        .ThrowOnWriteFailure();
        // The viewer is created from the written request only after the write check has passed.
        var settingsViewer = _fapiSettingViewerFactory.Create(request);
        int success;
        // This switch has the same eight arms as the request switch, so the error code is read
        // from the viewer of the version that built the request.
        switch (serviceVersion.Major, serviceVersion.Minor)
        {
            case (2, 1):
                // An error code with no value becomes 0 here and is therefore reported as success.
                success = settingsViewer.SelectService<SettingViewer_2_1>().IndicatorBatteryInterval.ErrorCode.GetValueOrDefault();
                break;
            case (2, 2):
                success = settingsViewer.SelectService<SettingViewer_2_2>().IndicatorBatteryInterval.ErrorCode.GetValueOrDefault();
                break;
            case (3, 0):
                success = settingsViewer.SelectService<SettingViewer_3_0>().IndicatorBatteryInterval.ErrorCode.GetValueOrDefault();
                break;
            case (3, 1):
                success = settingsViewer.SelectService<SettingViewer_3_1>().IndicatorBatteryInterval.ErrorCode.GetValueOrDefault();
                break;
            case (3, 2):
                success = settingsViewer.SelectService<SettingViewer_3_2>().IndicatorBatteryInterval.ErrorCode.GetValueOrDefault();
                break;
            case (3, 3):
                success = settingsViewer.SelectService<SettingViewer_3_3>().IndicatorBatteryInterval.ErrorCode.GetValueOrDefault();
                break;
            case (3, 4):
                success = settingsViewer.SelectService<SettingViewer_3_4>().IndicatorBatteryInterval.ErrorCode.GetValueOrDefault();
                break;
            default:
                success = settingsViewer.SelectService<SettingViewer_4_1>().IndicatorBatteryInterval.ErrorCode.GetValueOrDefault();
                break;
        }

        Log.Message(
            $"Wrote LowBatteryBeepInterval {beepInterval} via FAPI {Service.Name} Service {serviceVersion} with Error Code {success}.",
            hearingSystem.ToString(side));
        // This returns true only for error code 0. A failed write has already thrown rather than
        // returning false.
        return success == 0;
    }

    // WriteSoundVolume
    public async Task<bool> WriteSystemLoudnessAsync(
                    SystemSoundLoudness loudness,
                    IHearingSystemInternal hearingSystem,
                    Side side,
                    CancellationToken cancellationToken)
    {
        // Same contract handling as the other writes: a null list throws and an absent version
        // returns false.
        var fapiContracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken).ConfigureAwait(false);
        if (fapiContracts == null) throw new OperationFailedException("Fapi Services cannot be discovered.");
        var serviceVersion = fapiContracts.FirstOrDefault(c => c.Id == (ushort)Service.Id)?.Version;
        if (serviceVersion == null)
        {
            Log.Error($"Indicators Service version is null.", hearingSystem.ToString(side));
            return false;
        }

        Log.Message($"Writing SystemSoundLoudness {loudness} via FAPI {Service.Name} Service {serviceVersion}.",
                    hearingSystem.ToString(side));

        // This maps loudness to a step from 0 for Off up to 5 for L5. An unlisted value throws
        // ArgumentOutOfRangeException after the contracts were fetched but before the generator
        // exists, so nothing is written.
        var step = loudness switch
        {
            SystemSoundLoudness.Off => 0,
            SystemSoundLoudness.L1 => 1,
            SystemSoundLoudness.L2 => 2,
            SystemSoundLoudness.L3 => 3,
            SystemSoundLoudness.L4 => 4,
            SystemSoundLoudness.L5 => 5,
            _ => throw new ArgumentOutOfRangeException(nameof(loudness), loudness, null)
        };

        // The generator is created only once the step is known, the reverse order from
        // WriteLowBatteryBeepIntervalAsync, with the same outcome that nothing is written for a
        // bad value.
        var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();

        FapiRequest request;
        // Loudness is writable for all versions. The int step is cast to each version's
        // IndicatorLoudnessStep enum, so L3, for example, sends step 3 whatever the version.
        switch (serviceVersion.Major, serviceVersion.Minor)
        {
            case (2, 1):
                request = fapiCommunication.SelectService<Communication_2_1>()
                                           .SetIndicatorLoudness(
                                               (ProductFapiConfiguration.Indicators.IndicatorLoudnessStep_2_1)step)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (2, 2):
                request = fapiCommunication.SelectService<Communication_2_2>()
                                           .SetIndicatorLoudness(
                                               (ProductFapiConfiguration.Indicators.IndicatorLoudnessStep_2_2)step)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 0):
                request = fapiCommunication.SelectService<Communication_3_0>()
                                           .SetIndicatorLoudness(
                                               (ProductFapiConfiguration.Indicators.IndicatorLoudnessStep_3_0)step)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 1):
                request = fapiCommunication.SelectService<Communication_3_1>()
                                           .SetIndicatorLoudness(
                                               (ProductFapiConfiguration.Indicators.IndicatorLoudnessStep_3_1)step)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 2):
                request = fapiCommunication.SelectService<Communication_3_2>()
                                           .SetIndicatorLoudness(
                                               (ProductFapiConfiguration.Indicators.IndicatorLoudnessStep_3_2)step)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 3):
                request = fapiCommunication.SelectService<Communication_3_3>()
                                           .SetIndicatorLoudness(
                                               (ProductFapiConfiguration.Indicators.IndicatorLoudnessStep_3_3)step)
                                           .SerializeFapiCommunicationRequest();
                break;
            case (3, 4):
                request = fapiCommunication.SelectService<Communication_3_4>()
                                           .SetIndicatorLoudness(
                                               (ProductFapiConfiguration.Indicators.IndicatorLoudnessStep_3_4)step)
                                           .SerializeFapiCommunicationRequest();
                break;
            default:
                request = fapiCommunication.SelectService<Communication_4_1>()
                                           .SetIndicatorLoudness(
                                               (ProductFapiConfiguration.Indicators.IndicatorLoudnessStep_4_1)step)
                                           .SerializeFapiCommunicationRequest();
                break;
        }

        (await hearingSystem.Fapi()
                            .WriteDataAsync(side, request, cancellationToken)
                            .ConfigureAwait(false))
        .ThrowOnWriteFailure();
        var settingsViewer = _fapiSettingViewerFactory.Create(request);
        int success;
        // The error code is read from the viewer of the version that matches the request switch
        // above.
        switch (serviceVersion.Major, serviceVersion.Minor)
        {
            case (2, 1):
                success = settingsViewer.SelectService<SettingViewer_2_1>().IndicatorLoudness.ErrorCode.GetValueOrDefault();
                break;
            case (2, 2):
                success = settingsViewer.SelectService<SettingViewer_2_2>().IndicatorLoudness.ErrorCode.GetValueOrDefault();
                break;
            case (3, 0):
                success = settingsViewer.SelectService<SettingViewer_3_0>().IndicatorLoudness.ErrorCode.GetValueOrDefault();
                break;
            case (3, 1):
                success = settingsViewer.SelectService<SettingViewer_3_1>().IndicatorLoudness.ErrorCode.GetValueOrDefault();
                break;
            case (3, 2):
                success = settingsViewer.SelectService<SettingViewer_3_2>().IndicatorLoudness.ErrorCode.GetValueOrDefault();
                break;
            case (3, 3):
                success = settingsViewer.SelectService<SettingViewer_3_3>().IndicatorLoudness.ErrorCode.GetValueOrDefault();
                break;
            case (3, 4):
                success = settingsViewer.SelectService<SettingViewer_3_4>().IndicatorLoudness.ErrorCode.GetValueOrDefault();
                break;
            default:
                success = settingsViewer.SelectService<SettingViewer_4_1>().IndicatorLoudness.ErrorCode.GetValueOrDefault();
                break;
        }

        Log.Message(
            $"Wrote SystemSoundLoudness {loudness} via FAPI {Service.Name} Service {serviceVersion} with Error Code {success}.",
            hearingSystem.ToString(side));
        // This returns true only for error code 0, and a missing code counts as 0.
        return success == 0;
    }

    /// <summary>
    /// Builds the read request for the Bluetooth-on sound ID. Its eight arms must stay aligned with
    /// GetSoundIdBluetoothOnResult, which reads the reply with the same version.
    /// </summary>
    private static FapiRequest GetSoundIdBluetoothOnRequest(Version version, IFapiRequestGenerator fapiCommunication)
    {
        // Only major.minor is matched, so 2.2.1, for example, uses Communication_2_2. Every
        // version is supported for sound IDs, unlike the call-indicator and battery reads.
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return fapiCommunication.SelectService<Communication_2_1>()
                                        .GetSoundIdForBluetoothOn()
                                        .SerializeFapiCommunicationRequest();
            case (2, 2):
                return fapiCommunication.SelectService<Communication_2_2>()
                                        .GetSoundIdForBluetoothOn()
                                        .SerializeFapiCommunicationRequest();
            case (3, 0):
                return fapiCommunication.SelectService<Communication_3_0>()
                                        .GetSoundIdForBluetoothOn()
                                        .SerializeFapiCommunicationRequest();
            case (3, 1):
                return fapiCommunication.SelectService<Communication_3_1>()
                                        .GetSoundIdForBluetoothOn()
                                        .SerializeFapiCommunicationRequest();
            case (3, 2):
                return fapiCommunication.SelectService<Communication_3_2>()
                                        .GetSoundIdForBluetoothOn()
                                        .SerializeFapiCommunicationRequest();
            case (3, 3):
                return fapiCommunication.SelectService<Communication_3_3>()
                                        .GetSoundIdForBluetoothOn()
                                        .SerializeFapiCommunicationRequest();
            case (3, 4):
                return fapiCommunication.SelectService<Communication_3_4>()
                                        .GetSoundIdForBluetoothOn()
                                        .SerializeFapiCommunicationRequest();
            default:
                return fapiCommunication.SelectService<Communication_4_1>()
                                        .GetSoundIdForBluetoothOn()
                                        .SerializeFapiCommunicationRequest();
        }
    }

    /// <summary>
    /// Reads the Bluetooth-on sound ID through the viewer type whose version matches the request
    /// built by GetSoundIdBluetoothOnRequest.
    /// </summary>
    private static double GetSoundIdBluetoothOnResult(Version version, IFapiSettingViewer settingsViewer)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return settingsViewer.SelectService<SettingViewer_2_1>().SoundIdForBluetoothOn.EnsureSuccessValue;
            case (2, 2):
                return settingsViewer.SelectService<SettingViewer_2_2>().SoundIdForBluetoothOn.EnsureSuccessValue;
            case (3, 0):
                return settingsViewer.SelectService<SettingViewer_3_0>().SoundIdForBluetoothOn.EnsureSuccessValue;
            case (3, 1):
                return settingsViewer.SelectService<SettingViewer_3_1>().SoundIdForBluetoothOn.EnsureSuccessValue;
            case (3, 2):
                return settingsViewer.SelectService<SettingViewer_3_2>().SoundIdForBluetoothOn.EnsureSuccessValue;
            case (3, 3):
                return settingsViewer.SelectService<SettingViewer_3_3>().SoundIdForBluetoothOn.EnsureSuccessValue;
            case (3, 4):
                return settingsViewer.SelectService<SettingViewer_3_4>().SoundIdForBluetoothOn.EnsureSuccessValue;
            default:
                return settingsViewer.SelectService<SettingViewer_4_1>().SoundIdForBluetoothOn.EnsureSuccessValue;
        }
    }

    /// <summary>
    /// IndicatorSound.LowBattery is served by GetSoundIdForLowBatteryHiPrio in every version, and
    /// no other low-battery sound ID is requested in this class.
    /// </summary>
    private static FapiRequest GetSoundIdLowBatteryRequest(Version version, IFapiRequestGenerator fapiCommunication)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return fapiCommunication.SelectService<Communication_2_1>()
                                        .GetSoundIdForLowBatteryHiPrio()
                                        .SerializeFapiCommunicationRequest();
            case (2, 2):
                return fapiCommunication.SelectService<Communication_2_2>()
                                        .GetSoundIdForLowBatteryHiPrio()
                                        .SerializeFapiCommunicationRequest();
            case (3, 0):
                return fapiCommunication.SelectService<Communication_3_0>()
                                        .GetSoundIdForLowBatteryHiPrio()
                                        .SerializeFapiCommunicationRequest();
            case (3, 1):
                return fapiCommunication.SelectService<Communication_3_1>()
                                        .GetSoundIdForLowBatteryHiPrio()
                                        .SerializeFapiCommunicationRequest();
            case (3, 2):
                return fapiCommunication.SelectService<Communication_3_2>()
                                        .GetSoundIdForLowBatteryHiPrio()
                                        .SerializeFapiCommunicationRequest();
            case (3, 3):
                return fapiCommunication.SelectService<Communication_3_3>()
                                        .GetSoundIdForLowBatteryHiPrio()
                                        .SerializeFapiCommunicationRequest();
            case (3, 4):
                return fapiCommunication.SelectService<Communication_3_4>()
                                        .GetSoundIdForLowBatteryHiPrio()
                                        .SerializeFapiCommunicationRequest();
            default:
                return fapiCommunication.SelectService<Communication_4_1>()
                                        .GetSoundIdForLowBatteryHiPrio()
                                        .SerializeFapiCommunicationRequest();
        }
    }

    /// <summary>
    /// Reads SoundIdForLowBatteryHiPrio, the property that matches the request from
    /// GetSoundIdLowBatteryRequest for the same version.
    /// </summary>
    private static double GetSoundIdLowBatteryResult(Version version, IFapiSettingViewer settingsViewer)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return settingsViewer.SelectService<SettingViewer_2_1>().SoundIdForLowBatteryHiPrio.EnsureSuccessValue;
            case (2, 2):
                return settingsViewer.SelectService<SettingViewer_2_2>().SoundIdForLowBatteryHiPrio.EnsureSuccessValue;
            case (3, 0):
                return settingsViewer.SelectService<SettingViewer_3_0>().SoundIdForLowBatteryHiPrio.EnsureSuccessValue;
            case (3, 1):
                return settingsViewer.SelectService<SettingViewer_3_1>().SoundIdForLowBatteryHiPrio.EnsureSuccessValue;
            case (3, 2):
                return settingsViewer.SelectService<SettingViewer_3_2>().SoundIdForLowBatteryHiPrio.EnsureSuccessValue;
            case (3, 3):
                return settingsViewer.SelectService<SettingViewer_3_3>().SoundIdForLowBatteryHiPrio.EnsureSuccessValue;
            case (3, 4):
                return settingsViewer.SelectService<SettingViewer_3_4>().SoundIdForLowBatteryHiPrio.EnsureSuccessValue;
            default:
                return settingsViewer.SelectService<SettingViewer_4_1>().SoundIdForLowBatteryHiPrio.EnsureSuccessValue;
        }
    }

    /// <summary>
    /// Builds the power-on sound ID request, following the same eight-arm version pattern as the
    /// other sound ID requests.
    /// </summary>
    private static FapiRequest GetSoundIdPowerOnRequest(Version version, IFapiRequestGenerator fapiCommunication)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return fapiCommunication.SelectService<Communication_2_1>()
                                        .GetSoundIdForPowerOn()
                                        .SerializeFapiCommunicationRequest();
            case (2, 2):
                return fapiCommunication.SelectService<Communication_2_2>()
                                        .GetSoundIdForPowerOn()
                                        .SerializeFapiCommunicationRequest();
            case (3, 0):
                return fapiCommunication.SelectService<Communication_3_0>()
                                        .GetSoundIdForPowerOn()
                                        .SerializeFapiCommunicationRequest();
            case (3, 1):
                return fapiCommunication.SelectService<Communication_3_1>()
                                        .GetSoundIdForPowerOn()
                                        .SerializeFapiCommunicationRequest();
            case (3, 2):
                return fapiCommunication.SelectService<Communication_3_2>()
                                        .GetSoundIdForPowerOn()
                                        .SerializeFapiCommunicationRequest();
            case (3, 3):
                return fapiCommunication.SelectService<Communication_3_3>()
                                        .GetSoundIdForPowerOn()
                                        .SerializeFapiCommunicationRequest();
            case (3, 4):
                return fapiCommunication.SelectService<Communication_3_4>()
                                        .GetSoundIdForPowerOn()
                                        .SerializeFapiCommunicationRequest();
            default:
                return fapiCommunication.SelectService<Communication_4_1>()
                                        .GetSoundIdForPowerOn()
                                        .SerializeFapiCommunicationRequest();
        }
    }

    /// <summary>
    /// Reads the power-on sound ID from the viewer whose version matches GetSoundIdPowerOnRequest.
    /// </summary>
    private static double GetSoundIdPowerOnResult(Version version, IFapiSettingViewer settingsViewer)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return settingsViewer.SelectService<SettingViewer_2_1>().SoundIdForPowerOn.EnsureSuccessValue;
            case (2, 2):
                return settingsViewer.SelectService<SettingViewer_2_2>().SoundIdForPowerOn.EnsureSuccessValue;
            case (3, 0):
                return settingsViewer.SelectService<SettingViewer_3_0>().SoundIdForPowerOn.EnsureSuccessValue;
            case (3, 1):
                return settingsViewer.SelectService<SettingViewer_3_1>().SoundIdForPowerOn.EnsureSuccessValue;
            case (3, 2):
                return settingsViewer.SelectService<SettingViewer_3_2>().SoundIdForPowerOn.EnsureSuccessValue;
            case (3, 3):
                return settingsViewer.SelectService<SettingViewer_3_3>().SoundIdForPowerOn.EnsureSuccessValue;
            case (3, 4):
                return settingsViewer.SelectService<SettingViewer_3_4>().SoundIdForPowerOn.EnsureSuccessValue;
            default:
                return settingsViewer.SelectService<SettingViewer_4_1>().SoundIdForPowerOn.EnsureSuccessValue;
        }
    }

    /// <summary>
    /// Program1 to Program6 read SoundIdForProgramChangeHp1 to Hp6 in that order. Their request
    /// helpers are declared after the result helpers, further down.
    /// </summary>
    private static double GetSoundIdProgram1Result(Version version, IFapiSettingViewer settingsViewer)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return settingsViewer.SelectService<SettingViewer_2_1>().SoundIdForProgramChangeHp1.EnsureSuccessValue;
            case (2, 2):
                return settingsViewer.SelectService<SettingViewer_2_2>().SoundIdForProgramChangeHp1.EnsureSuccessValue;
            case (3, 0):
                return settingsViewer.SelectService<SettingViewer_3_0>().SoundIdForProgramChangeHp1.EnsureSuccessValue;
            case (3, 1):
                return settingsViewer.SelectService<SettingViewer_3_1>().SoundIdForProgramChangeHp1.EnsureSuccessValue;
            case (3, 2):
                return settingsViewer.SelectService<SettingViewer_3_2>().SoundIdForProgramChangeHp1.EnsureSuccessValue;
            case (3, 3):
                return settingsViewer.SelectService<SettingViewer_3_3>().SoundIdForProgramChangeHp1.EnsureSuccessValue;
            case (3, 4):
                return settingsViewer.SelectService<SettingViewer_3_4>().SoundIdForProgramChangeHp1.EnsureSuccessValue;
            default:
                return settingsViewer.SelectService<SettingViewer_4_1>().SoundIdForProgramChangeHp1.EnsureSuccessValue;
        }
    }

    /// <summary>
    /// Reads SoundIdForProgramChangeHp2, which pairs with GetSoundIdProgramChange2Request for
    /// Program2.
    /// </summary>
    private static double GetSoundIdProgram2Result(Version version, IFapiSettingViewer settingsViewer)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return settingsViewer.SelectService<SettingViewer_2_1>().SoundIdForProgramChangeHp2.EnsureSuccessValue;
            case (2, 2):
                return settingsViewer.SelectService<SettingViewer_2_2>().SoundIdForProgramChangeHp2.EnsureSuccessValue;
            case (3, 0):
                return settingsViewer.SelectService<SettingViewer_3_0>().SoundIdForProgramChangeHp2.EnsureSuccessValue;
            case (3, 1):
                return settingsViewer.SelectService<SettingViewer_3_1>().SoundIdForProgramChangeHp2.EnsureSuccessValue;
            case (3, 2):
                return settingsViewer.SelectService<SettingViewer_3_2>().SoundIdForProgramChangeHp2.EnsureSuccessValue;
            case (3, 3):
                return settingsViewer.SelectService<SettingViewer_3_3>().SoundIdForProgramChangeHp2.EnsureSuccessValue;
            case (3, 4):
                return settingsViewer.SelectService<SettingViewer_3_4>().SoundIdForProgramChangeHp2.EnsureSuccessValue;
            default:
                return settingsViewer.SelectService<SettingViewer_4_1>().SoundIdForProgramChangeHp2.EnsureSuccessValue;
        }
    }

    /// <summary>
    /// Reads SoundIdForProgramChangeHp3, which pairs with GetSoundIdProgramChange3Request for
    /// Program3.
    /// </summary>
    private static double GetSoundIdProgram3Result(Version version, IFapiSettingViewer settingsViewer)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return settingsViewer.SelectService<SettingViewer_2_1>().SoundIdForProgramChangeHp3.EnsureSuccessValue;
            case (2, 2):
                return settingsViewer.SelectService<SettingViewer_2_2>().SoundIdForProgramChangeHp3.EnsureSuccessValue;
            case (3, 0):
                return settingsViewer.SelectService<SettingViewer_3_0>().SoundIdForProgramChangeHp3.EnsureSuccessValue;
            case (3, 1):
                return settingsViewer.SelectService<SettingViewer_3_1>().SoundIdForProgramChangeHp3.EnsureSuccessValue;
            case (3, 2):
                return settingsViewer.SelectService<SettingViewer_3_2>().SoundIdForProgramChangeHp3.EnsureSuccessValue;
            case (3, 3):
                return settingsViewer.SelectService<SettingViewer_3_3>().SoundIdForProgramChangeHp3.EnsureSuccessValue;
            case (3, 4):
                return settingsViewer.SelectService<SettingViewer_3_4>().SoundIdForProgramChangeHp3.EnsureSuccessValue;
            default:
                return settingsViewer.SelectService<SettingViewer_4_1>().SoundIdForProgramChangeHp3.EnsureSuccessValue;
        }
    }

    /// <summary>
    /// Reads SoundIdForProgramChangeHp4, which pairs with GetSoundIdProgramChange4Request for
    /// Program4.
    /// </summary>
    private static double GetSoundIdProgram4Result(Version version, IFapiSettingViewer settingsViewer)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return settingsViewer.SelectService<SettingViewer_2_1>().SoundIdForProgramChangeHp4.EnsureSuccessValue;
            case (2, 2):
                return settingsViewer.SelectService<SettingViewer_2_2>().SoundIdForProgramChangeHp4.EnsureSuccessValue;
            case (3, 0):
                return settingsViewer.SelectService<SettingViewer_3_0>().SoundIdForProgramChangeHp4.EnsureSuccessValue;
            case (3, 1):
                return settingsViewer.SelectService<SettingViewer_3_1>().SoundIdForProgramChangeHp4.EnsureSuccessValue;
            case (3, 2):
                return settingsViewer.SelectService<SettingViewer_3_2>().SoundIdForProgramChangeHp4.EnsureSuccessValue;
            case (3, 3):
                return settingsViewer.SelectService<SettingViewer_3_3>().SoundIdForProgramChangeHp4.EnsureSuccessValue;
            case (3, 4):
                return settingsViewer.SelectService<SettingViewer_3_4>().SoundIdForProgramChangeHp4.EnsureSuccessValue;
            default:
                return settingsViewer.SelectService<SettingViewer_4_1>().SoundIdForProgramChangeHp4.EnsureSuccessValue;
        }
    }

    /// <summary>
    /// Reads SoundIdForProgramChangeHp5, which pairs with GetSoundIdProgramChange5Request for
    /// Program5.
    /// </summary>
    private static double GetSoundIdProgram5Result(Version version, IFapiSettingViewer settingsViewer)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return settingsViewer.SelectService<SettingViewer_2_1>().SoundIdForProgramChangeHp5.EnsureSuccessValue;
            case (2, 2):
                return settingsViewer.SelectService<SettingViewer_2_2>().SoundIdForProgramChangeHp5.EnsureSuccessValue;
            case (3, 0):
                return settingsViewer.SelectService<SettingViewer_3_0>().SoundIdForProgramChangeHp5.EnsureSuccessValue;
            case (3, 1):
                return settingsViewer.SelectService<SettingViewer_3_1>().SoundIdForProgramChangeHp5.EnsureSuccessValue;
            case (3, 2):
                return settingsViewer.SelectService<SettingViewer_3_2>().SoundIdForProgramChangeHp5.EnsureSuccessValue;
            case (3, 3):
                return settingsViewer.SelectService<SettingViewer_3_3>().SoundIdForProgramChangeHp5.EnsureSuccessValue;
            case (3, 4):
                return settingsViewer.SelectService<SettingViewer_3_4>().SoundIdForProgramChangeHp5.EnsureSuccessValue;
            default:
                return settingsViewer.SelectService<SettingViewer_4_1>().SoundIdForProgramChangeHp5.EnsureSuccessValue;
        }
    }

    /// <summary>
    /// Reads SoundIdForProgramChangeHp6, which pairs with GetSoundIdProgramChange6Request for
    /// Program6.
    /// </summary>
    private static double GetSoundIdProgram6Result(Version version, IFapiSettingViewer settingsViewer)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return settingsViewer.SelectService<SettingViewer_2_1>().SoundIdForProgramChangeHp6.EnsureSuccessValue;
            case (2, 2):
                return settingsViewer.SelectService<SettingViewer_2_2>().SoundIdForProgramChangeHp6.EnsureSuccessValue;
            case (3, 0):
                return settingsViewer.SelectService<SettingViewer_3_0>().SoundIdForProgramChangeHp6.EnsureSuccessValue;
            case (3, 1):
                return settingsViewer.SelectService<SettingViewer_3_1>().SoundIdForProgramChangeHp6.EnsureSuccessValue;
            case (3, 2):
                return settingsViewer.SelectService<SettingViewer_3_2>().SoundIdForProgramChangeHp6.EnsureSuccessValue;
            case (3, 3):
                return settingsViewer.SelectService<SettingViewer_3_3>().SoundIdForProgramChangeHp6.EnsureSuccessValue;
            case (3, 4):
                return settingsViewer.SelectService<SettingViewer_3_4>().SoundIdForProgramChangeHp6.EnsureSuccessValue;
            default:
                return settingsViewer.SelectService<SettingViewer_4_1>().SoundIdForProgramChangeHp6.EnsureSuccessValue;
        }
    }

    /// <summary>
    /// Builds the Program1 sound ID request. GetSoundIdProgram1Result reads its reply with the
    /// viewer of the same version.
    /// </summary>
    private static FapiRequest GetSoundIdProgramChange1Request(Version version, IFapiRequestGenerator fapiCommunication)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return fapiCommunication.SelectService<Communication_2_1>()
                                        .GetSoundIdForProgramChangeHp1()
                                        .SerializeFapiCommunicationRequest();
            case (2, 2):
                return fapiCommunication.SelectService<Communication_2_2>()
                                        .GetSoundIdForProgramChangeHp1()
                                        .SerializeFapiCommunicationRequest();
            case (3, 0):
                return fapiCommunication.SelectService<Communication_3_0>()
                                        .GetSoundIdForProgramChangeHp1()
                                        .SerializeFapiCommunicationRequest();
            case (3, 1):
                return fapiCommunication.SelectService<Communication_3_1>()
                                        .GetSoundIdForProgramChangeHp1()
                                        .SerializeFapiCommunicationRequest();
            case (3, 2):
                return fapiCommunication.SelectService<Communication_3_2>()
                                        .GetSoundIdForProgramChangeHp1()
                                        .SerializeFapiCommunicationRequest();
            case (3, 3):
                return fapiCommunication.SelectService<Communication_3_3>()
                                        .GetSoundIdForProgramChangeHp1()
                                        .SerializeFapiCommunicationRequest();
            case (3, 4):
                return fapiCommunication.SelectService<Communication_3_4>()
                                        .GetSoundIdForProgramChangeHp1()
                                        .SerializeFapiCommunicationRequest();
            default:
                return fapiCommunication.SelectService<Communication_4_1>()
                                        .GetSoundIdForProgramChangeHp1()
                                        .SerializeFapiCommunicationRequest();
        }
    }

    /// <summary>
    /// Builds the Program2 request, paired with GetSoundIdProgram2Result.
    /// </summary>
    private static FapiRequest GetSoundIdProgramChange2Request(Version version, IFapiRequestGenerator fapiCommunication)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return fapiCommunication.SelectService<Communication_2_1>()
                                        .GetSoundIdForProgramChangeHp2()
                                        .SerializeFapiCommunicationRequest();
            case (2, 2):
                return fapiCommunication.SelectService<Communication_2_2>()
                                        .GetSoundIdForProgramChangeHp2()
                                        .SerializeFapiCommunicationRequest();
            case (3, 0):
                return fapiCommunication.SelectService<Communication_3_0>()
                                        .GetSoundIdForProgramChangeHp2()
                                        .SerializeFapiCommunicationRequest();
            case (3, 1):
                return fapiCommunication.SelectService<Communication_3_1>()
                                        .GetSoundIdForProgramChangeHp2()
                                        .SerializeFapiCommunicationRequest();
            case (3, 2):
                return fapiCommunication.SelectService<Communication_3_2>()
                                        .GetSoundIdForProgramChangeHp2()
                                        .SerializeFapiCommunicationRequest();
            case (3, 3):
                return fapiCommunication.SelectService<Communication_3_3>()
                                        .GetSoundIdForProgramChangeHp2()
                                        .SerializeFapiCommunicationRequest();
            case (3, 4):
                return fapiCommunication.SelectService<Communication_3_4>()
                                        .GetSoundIdForProgramChangeHp2()
                                        .SerializeFapiCommunicationRequest();
            default:
                return fapiCommunication.SelectService<Communication_4_1>()
                                        .GetSoundIdForProgramChangeHp2()
                                        .SerializeFapiCommunicationRequest();
        }
    }

    /// <summary>
    /// Builds the Program3 request, paired with GetSoundIdProgram3Result.
    /// </summary>
    private static FapiRequest GetSoundIdProgramChange3Request(Version version, IFapiRequestGenerator fapiCommunication)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return fapiCommunication.SelectService<Communication_2_1>()
                                        .GetSoundIdForProgramChangeHp3()
                                        .SerializeFapiCommunicationRequest();
            case (2, 2):
                return fapiCommunication.SelectService<Communication_2_2>()
                                        .GetSoundIdForProgramChangeHp3()
                                        .SerializeFapiCommunicationRequest();
            case (3, 0):
                return fapiCommunication.SelectService<Communication_3_0>()
                                        .GetSoundIdForProgramChangeHp3()
                                        .SerializeFapiCommunicationRequest();
            case (3, 1):
                return fapiCommunication.SelectService<Communication_3_1>()
                                        .GetSoundIdForProgramChangeHp3()
                                        .SerializeFapiCommunicationRequest();
            case (3, 2):
                return fapiCommunication.SelectService<Communication_3_2>()
                                        .GetSoundIdForProgramChangeHp3()
                                        .SerializeFapiCommunicationRequest();
            case (3, 3):
                return fapiCommunication.SelectService<Communication_3_3>()
                                        .GetSoundIdForProgramChangeHp3()
                                        .SerializeFapiCommunicationRequest();
            case (3, 4):
                return fapiCommunication.SelectService<Communication_3_4>()
                                        .GetSoundIdForProgramChangeHp3()
                                        .SerializeFapiCommunicationRequest();
            default:
                return fapiCommunication.SelectService<Communication_4_1>()
                                        .GetSoundIdForProgramChangeHp3()
                                        .SerializeFapiCommunicationRequest();
        }
    }

    /// <summary>
    /// Builds the Program4 request, paired with GetSoundIdProgram4Result.
    /// </summary>
    private static FapiRequest GetSoundIdProgramChange4Request(Version version, IFapiRequestGenerator fapiCommunication)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return fapiCommunication.SelectService<Communication_2_1>()
                                        .GetSoundIdForProgramChangeHp4()
                                        .SerializeFapiCommunicationRequest();
            case (2, 2):
                return fapiCommunication.SelectService<Communication_2_2>()
                                        .GetSoundIdForProgramChangeHp4()
                                        .SerializeFapiCommunicationRequest();
            case (3, 0):
                return fapiCommunication.SelectService<Communication_3_0>()
                                        .GetSoundIdForProgramChangeHp4()
                                        .SerializeFapiCommunicationRequest();
            case (3, 1):
                return fapiCommunication.SelectService<Communication_3_1>()
                                        .GetSoundIdForProgramChangeHp4()
                                        .SerializeFapiCommunicationRequest();
            case (3, 2):
                return fapiCommunication.SelectService<Communication_3_2>()
                                        .GetSoundIdForProgramChangeHp4()
                                        .SerializeFapiCommunicationRequest();
            case (3, 3):
                return fapiCommunication.SelectService<Communication_3_3>()
                                        .GetSoundIdForProgramChangeHp4()
                                        .SerializeFapiCommunicationRequest();
            case (3, 4):
                return fapiCommunication.SelectService<Communication_3_4>()
                                        .GetSoundIdForProgramChangeHp4()
                                        .SerializeFapiCommunicationRequest();
            default:
                return fapiCommunication.SelectService<Communication_4_1>()
                                        .GetSoundIdForProgramChangeHp4()
                                        .SerializeFapiCommunicationRequest();
        }
    }

    /// <summary>
    /// Builds the Program5 request, paired with GetSoundIdProgram5Result.
    /// </summary>
    private static FapiRequest GetSoundIdProgramChange5Request(Version version, IFapiRequestGenerator fapiCommunication)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return fapiCommunication.SelectService<Communication_2_1>()
                                        .GetSoundIdForProgramChangeHp5()
                                        .SerializeFapiCommunicationRequest();
            case (2, 2):
                return fapiCommunication.SelectService<Communication_2_2>()
                                        .GetSoundIdForProgramChangeHp5()
                                        .SerializeFapiCommunicationRequest();
            case (3, 0):
                return fapiCommunication.SelectService<Communication_3_0>()
                                        .GetSoundIdForProgramChangeHp5()
                                        .SerializeFapiCommunicationRequest();
            case (3, 1):
                return fapiCommunication.SelectService<Communication_3_1>()
                                        .GetSoundIdForProgramChangeHp5()
                                        .SerializeFapiCommunicationRequest();
            case (3, 2):
                return fapiCommunication.SelectService<Communication_3_2>()
                                        .GetSoundIdForProgramChangeHp5()
                                        .SerializeFapiCommunicationRequest();
            case (3, 3):
                return fapiCommunication.SelectService<Communication_3_3>()
                                        .GetSoundIdForProgramChangeHp5()
                                        .SerializeFapiCommunicationRequest();
            case (3, 4):
                return fapiCommunication.SelectService<Communication_3_4>()
                                        .GetSoundIdForProgramChangeHp5()
                                        .SerializeFapiCommunicationRequest();
            default:
                return fapiCommunication.SelectService<Communication_4_1>()
                                        .GetSoundIdForProgramChangeHp5()
                                        .SerializeFapiCommunicationRequest();
        }
    }

    /// <summary>
    /// Builds the Program6 request, paired with GetSoundIdProgram6Result.
    /// </summary>
    private static FapiRequest GetSoundIdProgramChange6Request(Version version, IFapiRequestGenerator fapiCommunication)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return fapiCommunication.SelectService<Communication_2_1>()
                                        .GetSoundIdForProgramChangeHp6()
                                        .SerializeFapiCommunicationRequest();
            case (2, 2):
                return fapiCommunication.SelectService<Communication_2_2>()
                                        .GetSoundIdForProgramChangeHp6()
                                        .SerializeFapiCommunicationRequest();
            case (3, 0):
                return fapiCommunication.SelectService<Communication_3_0>()
                                        .GetSoundIdForProgramChangeHp6()
                                        .SerializeFapiCommunicationRequest();
            case (3, 1):
                return fapiCommunication.SelectService<Communication_3_1>()
                                        .GetSoundIdForProgramChangeHp6()
                                        .SerializeFapiCommunicationRequest();
            case (3, 2):
                return fapiCommunication.SelectService<Communication_3_2>()
                                        .GetSoundIdForProgramChangeHp6()
                                        .SerializeFapiCommunicationRequest();
            case (3, 3):
                return fapiCommunication.SelectService<Communication_3_3>()
                                        .GetSoundIdForProgramChangeHp6()
                                        .SerializeFapiCommunicationRequest();
            case (3, 4):
                return fapiCommunication.SelectService<Communication_3_4>()
                                        .GetSoundIdForProgramChangeHp6()
                                        .SerializeFapiCommunicationRequest();
            default:
                return fapiCommunication.SelectService<Communication_4_1>()
                                        .GetSoundIdForProgramChangeHp6()
                                        .SerializeFapiCommunicationRequest();
        }
    }

    /// <summary>
    /// Dispatches by sound to the per-sound request helpers, each of which then dispatches by
    /// version. The result is the FapiRequest that GetSoundIdAsync writes and later hands to the
    /// viewer factory.
    /// </summary>
    private static FapiRequest GetSoundIdRequest(IndicatorSound indicatorSound, Version version,
                                                 IFapiRequestGenerator fapiCommunication)
    {
        switch (indicatorSound)
        {
            case IndicatorSound.BluetoothOn:
                return GetSoundIdBluetoothOnRequest(version, fapiCommunication);

            case IndicatorSound.LowBattery:
                return GetSoundIdLowBatteryRequest(version, fapiCommunication);

            case IndicatorSound.PowerOn:
                return GetSoundIdPowerOnRequest(version, fapiCommunication);

            case IndicatorSound.Program1:
                return GetSoundIdProgramChange1Request(version, fapiCommunication);

            case IndicatorSound.Program2:
                return GetSoundIdProgramChange2Request(version, fapiCommunication);

            case IndicatorSound.Program3:
                return GetSoundIdProgramChange3Request(version, fapiCommunication);

            case IndicatorSound.Program4:
                return GetSoundIdProgramChange4Request(version, fapiCommunication);

            case IndicatorSound.Program5:
                return GetSoundIdProgramChange5Request(version, fapiCommunication);

            case IndicatorSound.Program6:
                return GetSoundIdProgramChange6Request(version, fapiCommunication);

            case IndicatorSound.VolumeUp:
                return GetSoundIdVolumeUpRequest(version, fapiCommunication);

            case IndicatorSound.VolumePowerOnPosition:
                return GetSoundIdVolumePowerOnPositionRequest(version, fapiCommunication);

            // The default takes VolumeUpLimit and also any IndicatorSound value not named above.
            // An unexpected value therefore requests the upper-limit sound ID instead of throwing.
            default: // IndicatorSound.VolumeUpLimit
                return GetSoundIdVolumeUpLimitRequest(version, fapiCommunication);
        }
    }

    /// <summary>
    /// Mirrors GetSoundIdRequest case by case, default included. GetSoundIdAsync calls both with
    /// the same sound and version, and the property read here must be the one that request asked
    /// for.
    /// </summary>
    private static double GetSoundIdResult(IndicatorSound indicatorSound, Version version,
                                           IFapiSettingViewer settingsViewer)
    {
        switch (indicatorSound)
        {
            case IndicatorSound.BluetoothOn:
                return GetSoundIdBluetoothOnResult(version, settingsViewer);

            case IndicatorSound.LowBattery:
                return GetSoundIdLowBatteryResult(version, settingsViewer);

            case IndicatorSound.PowerOn:
                return GetSoundIdPowerOnResult(version, settingsViewer);

            case IndicatorSound.Program1:
                return GetSoundIdProgram1Result(version, settingsViewer);

            case IndicatorSound.Program2:
                return GetSoundIdProgram2Result(version, settingsViewer);

            case IndicatorSound.Program3:
                return GetSoundIdProgram3Result(version, settingsViewer);

            case IndicatorSound.Program4:
                return GetSoundIdProgram4Result(version, settingsViewer);

            case IndicatorSound.Program5:
                return GetSoundIdProgram5Result(version, settingsViewer);

            case IndicatorSound.Program6:
                return GetSoundIdProgram6Result(version, settingsViewer);

            case IndicatorSound.VolumeUp:
                return GetSoundIdVolumeUpResult(version, settingsViewer);

            case IndicatorSound.VolumePowerOnPosition:
                return GetSoundIdVolumePowerOnPositionResult(version, settingsViewer);

            default: // IndicatorSound.VolumeUpLimit
                // As in GetSoundIdRequest, any sound not named above falls here and reads the
                // upper-limit property.
                return GetSoundIdVolumeUpLimitResult(version, settingsViewer);
        }
    }

    /// <summary>
    /// IndicatorSound.VolumePowerOnPosition is served by GetSoundIdForVcPowerOnPosition in every
    /// version.
    /// </summary>
    private static FapiRequest GetSoundIdVolumePowerOnPositionRequest(Version version,
                                                                      IFapiRequestGenerator fapiCommunication)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return fapiCommunication.SelectService<Communication_2_1>()
                                        .GetSoundIdForVcPowerOnPosition()
                                        .SerializeFapiCommunicationRequest();
            case (2, 2):
                return fapiCommunication.SelectService<Communication_2_2>()
                                        .GetSoundIdForVcPowerOnPosition()
                                        .SerializeFapiCommunicationRequest();
            case (3, 0):
                return fapiCommunication.SelectService<Communication_3_0>()
                                        .GetSoundIdForVcPowerOnPosition()
                                        .SerializeFapiCommunicationRequest();
            case (3, 1):
                return fapiCommunication.SelectService<Communication_3_1>()
                                        .GetSoundIdForVcPowerOnPosition()
                                        .SerializeFapiCommunicationRequest();
            case (3, 2):
                return fapiCommunication.SelectService<Communication_3_2>()
                                        .GetSoundIdForVcPowerOnPosition()
                                        .SerializeFapiCommunicationRequest();
            case (3, 3):
                return fapiCommunication.SelectService<Communication_3_3>()
                                        .GetSoundIdForVcPowerOnPosition()
                                        .SerializeFapiCommunicationRequest();
            case (3, 4):
                return fapiCommunication.SelectService<Communication_3_4>()
                                        .GetSoundIdForVcPowerOnPosition()
                                        .SerializeFapiCommunicationRequest();
            default:
                return fapiCommunication.SelectService<Communication_4_1>()
                                        .GetSoundIdForVcPowerOnPosition()
                                        .SerializeFapiCommunicationRequest();
        }
    }

    /// <summary>
    /// Reads SoundIdForVcPowerOnPosition through the viewer that matches the request version.
    /// </summary>
    private static double GetSoundIdVolumePowerOnPositionResult(Version version, IFapiSettingViewer settingsViewer)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return settingsViewer.SelectService<SettingViewer_2_1>().SoundIdForVcPowerOnPosition.EnsureSuccessValue;
            case (2, 2):
                return settingsViewer.SelectService<SettingViewer_2_2>().SoundIdForVcPowerOnPosition.EnsureSuccessValue;
            case (3, 0):
                return settingsViewer.SelectService<SettingViewer_3_0>().SoundIdForVcPowerOnPosition.EnsureSuccessValue;
            case (3, 1):
                return settingsViewer.SelectService<SettingViewer_3_1>().SoundIdForVcPowerOnPosition.EnsureSuccessValue;
            case (3, 2):
                return settingsViewer.SelectService<SettingViewer_3_2>().SoundIdForVcPowerOnPosition.EnsureSuccessValue;
            case (3, 3):
                return settingsViewer.SelectService<SettingViewer_3_3>().SoundIdForVcPowerOnPosition.EnsureSuccessValue;
            case (3, 4):
                return settingsViewer.SelectService<SettingViewer_3_4>().SoundIdForVcPowerOnPosition.EnsureSuccessValue;
            default:
                return settingsViewer.SelectService<SettingViewer_4_1>().SoundIdForVcPowerOnPosition.EnsureSuccessValue;
        }
    }

    /// <summary>
    /// IndicatorSound.VolumeUpLimit, and any sound not matched by the dispatchers, is served by
    /// GetSoundIdForVcUpperLimit.
    /// </summary>
    private static FapiRequest GetSoundIdVolumeUpLimitRequest(Version version, IFapiRequestGenerator fapiCommunication)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return fapiCommunication.SelectService<Communication_2_1>()
                                        .GetSoundIdForVcUpperLimit()
                                        .SerializeFapiCommunicationRequest();
            case (2, 2):
                return fapiCommunication.SelectService<Communication_2_2>()
                                        .GetSoundIdForVcUpperLimit()
                                        .SerializeFapiCommunicationRequest();
            case (3, 0):
                return fapiCommunication.SelectService<Communication_3_0>()
                                        .GetSoundIdForVcUpperLimit()
                                        .SerializeFapiCommunicationRequest();
            case (3, 1):
                return fapiCommunication.SelectService<Communication_3_1>()
                                        .GetSoundIdForVcUpperLimit()
                                        .SerializeFapiCommunicationRequest();
            case (3, 2):
                return fapiCommunication.SelectService<Communication_3_2>()
                                        .GetSoundIdForVcUpperLimit()
                                        .SerializeFapiCommunicationRequest();
            case (3, 3):
                return fapiCommunication.SelectService<Communication_3_3>()
                                        .GetSoundIdForVcUpperLimit()
                                        .SerializeFapiCommunicationRequest();
            case (3, 4):
                return fapiCommunication.SelectService<Communication_3_4>()
                                        .GetSoundIdForVcUpperLimit()
                                        .SerializeFapiCommunicationRequest();
            default:
                return fapiCommunication.SelectService<Communication_4_1>()
                                        .GetSoundIdForVcUpperLimit()
                                        .SerializeFapiCommunicationRequest();
        }
    }

    /// <summary>
    /// Reads SoundIdForVcUpperLimit, which pairs with GetSoundIdVolumeUpLimitRequest for the same
    /// version.
    /// </summary>
    private static double GetSoundIdVolumeUpLimitResult(Version version, IFapiSettingViewer settingsViewer)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return settingsViewer.SelectService<SettingViewer_2_1>().SoundIdForVcUpperLimit.EnsureSuccessValue;
            case (2, 2):
                return settingsViewer.SelectService<SettingViewer_2_2>().SoundIdForVcUpperLimit.EnsureSuccessValue;
            case (3, 0):
                return settingsViewer.SelectService<SettingViewer_3_0>().SoundIdForVcUpperLimit.EnsureSuccessValue;
            case (3, 1):
                return settingsViewer.SelectService<SettingViewer_3_1>().SoundIdForVcUpperLimit.EnsureSuccessValue;
            case (3, 2):
                return settingsViewer.SelectService<SettingViewer_3_2>().SoundIdForVcUpperLimit.EnsureSuccessValue;
            case (3, 3):
                return settingsViewer.SelectService<SettingViewer_3_3>().SoundIdForVcUpperLimit.EnsureSuccessValue;
            case (3, 4):
                return settingsViewer.SelectService<SettingViewer_3_4>().SoundIdForVcUpperLimit.EnsureSuccessValue;
            default:
                return settingsViewer.SelectService<SettingViewer_4_1>().SoundIdForVcUpperLimit.EnsureSuccessValue;
        }
    }

    /// <summary>
    /// IndicatorSound.VolumeUp is served by GetSoundIdForVcChangeUp in every version.
    /// </summary>
    private static FapiRequest GetSoundIdVolumeUpRequest(Version version, IFapiRequestGenerator fapiCommunication)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return fapiCommunication.SelectService<Communication_2_1>()
                                        .GetSoundIdForVcChangeUp()
                                        .SerializeFapiCommunicationRequest();
            case (2, 2):
                return fapiCommunication.SelectService<Communication_2_2>()
                                        .GetSoundIdForVcChangeUp()
                                        .SerializeFapiCommunicationRequest();
            case (3, 0):
                return fapiCommunication.SelectService<Communication_3_0>()
                                        .GetSoundIdForVcChangeUp()
                                        .SerializeFapiCommunicationRequest();
            case (3, 1):
                return fapiCommunication.SelectService<Communication_3_1>()
                                        .GetSoundIdForVcChangeUp()
                                        .SerializeFapiCommunicationRequest();
            case (3, 2):
                return fapiCommunication.SelectService<Communication_3_2>()
                                        .GetSoundIdForVcChangeUp()
                                        .SerializeFapiCommunicationRequest();
            case (3, 3):
                return fapiCommunication.SelectService<Communication_3_3>()
                                        .GetSoundIdForVcChangeUp()
                                        .SerializeFapiCommunicationRequest();
            case (3, 4):
                return fapiCommunication.SelectService<Communication_3_4>()
                                        .GetSoundIdForVcChangeUp()
                                        .SerializeFapiCommunicationRequest();
            default:
                return fapiCommunication.SelectService<Communication_4_1>()
                                        .GetSoundIdForVcChangeUp()
                                        .SerializeFapiCommunicationRequest();
        }
    }

    /// <summary>
    /// Reads SoundIdForVcChangeUp through the viewer of the same version that
    /// GetSoundIdVolumeUpRequest used.
    /// </summary>
    private static double GetSoundIdVolumeUpResult(Version version, IFapiSettingViewer settingsViewer)
    {
        switch (version.Major, version.Minor)
        {
            case (2, 1):
                return settingsViewer.SelectService<SettingViewer_2_1>().SoundIdForVcChangeUp.EnsureSuccessValue;
            case (2, 2):
                return settingsViewer.SelectService<SettingViewer_2_2>().SoundIdForVcChangeUp.EnsureSuccessValue;
            case (3, 0):
                return settingsViewer.SelectService<SettingViewer_3_0>().SoundIdForVcChangeUp.EnsureSuccessValue;
            case (3, 1):
                return settingsViewer.SelectService<SettingViewer_3_1>().SoundIdForVcChangeUp.EnsureSuccessValue;
            case (3, 2):
                return settingsViewer.SelectService<SettingViewer_3_2>().SoundIdForVcChangeUp.EnsureSuccessValue;
            case (3, 3):
                return settingsViewer.SelectService<SettingViewer_3_3>().SoundIdForVcChangeUp.EnsureSuccessValue;
            case (3, 4):
                return settingsViewer.SelectService<SettingViewer_3_4>().SoundIdForVcChangeUp.EnsureSuccessValue;
            default:
                return settingsViewer.SelectService<SettingViewer_4_1>().SoundIdForVcChangeUp.EnsureSuccessValue;
        }
    }
}
