/*
 * Builds and then parses one FAPI read covering the program-independent settings of a hearing
 * instrument. GenerateFapiRequest asks each injected feature helper to add its setting requests to
 * a single generator and serializes the result. After the device has answered, DeserializeValues
 * wraps the same request in a setting viewer and asks the same helpers for each result. It then
 * stores every value with the checksum through the base class's SetParameterAsync. Both methods
 * give up when no contracts are available: generation returns an empty serialized request and
 * deserialization returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using FapiAccessLayer.Abstractions;
using FapiProtocol.Core.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Configuration
{
    internal class FapiConfigurationRequest : BaseRequest
    {
        private readonly IAuxMode _auxMode;
        private readonly IIntelliZoom _intelliZoom;
        private readonly IProgramHandling _programHandling;
        private readonly IPowerManagement _powerManagement;
        private readonly IUserConfigurableFeatures _userConfigurableFeatures;
        private readonly IWireless _wireless;

        public FapiConfigurationRequest(IEnumerable<IFapiContract> fapiContracts, IHearingInstrumentParameterChecker hearingInstrumentParameterChecker, Side side, Guid guid, IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingViewerFactory, IWireless wireless, IProgramHandling programHandling, IAuxMode auxMode, IPowerManagement powerManagement, IIntelliZoom intelliZoom, IUserConfigurableFeatures userConfigurableFeatures)
            : base(fapiContracts, hearingInstrumentParameterChecker, side, guid, fapiRequestGeneratorFactory, fapiSettingViewerFactory)
        {
            _wireless = wireless;
            _programHandling = programHandling;
            _auxMode = auxMode;
            _powerManagement = powerManagement;
            _intelliZoom = intelliZoom;
            _userConfigurableFeatures = userConfigurableFeatures;
        }

        /// <summary>
        /// Returns true only if every parameter store reports success. The stores are started one
        /// after another without awaiting and are then awaited together.
        /// </summary>
        public async Task<bool> DeserializeValues(FapiRequest fapiRequest, int checksum, CancellationToken cancellationToken)
        {
            if (FapiContracts == null || !FapiContracts.Any())
            {
                Log.Message("Cannot deserialize configuration request as fapi contracts are not available.", string.Empty);
                return false;
            }

            var fapiSettingViewer = GetFapiSettingsViewer(fapiRequest);
            // These three parameters are not read from the device. They are stored as fixed values
            // (true, false, false) under the new checksum on every update.
            List<Task<bool>> tasks = new List<Task<bool>>
            {
                SetParameterAsync(HearingInstrumentParameterKeys.AcousticEnabled(Side, Guid), true, checksum, cancellationToken),
                SetParameterAsync(HearingInstrumentParameterKeys.AcousticPairingOverRfDisabled(Side, Guid), false, checksum, cancellationToken),
                SetParameterAsync(HearingInstrumentParameterKeys.AutomaticActivityDetectionEnabled(Side, Guid), false, checksum, cancellationToken)
            };

            // Read before the other values because the per-program loop below needs it as its
            // bound.
            byte numberOfPrograms = _programHandling.GetNumberOfProgramsResult(FapiContracts, fapiSettingViewer);
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.NumberOfPrograms(Side, Guid), numberOfPrograms, checksum, cancellationToken));

            bool isRechargeable = _powerManagement.GetRechargeableResult(FapiContracts, fapiSettingViewer);
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.IsRechargeable(Side, Guid), isRechargeable, checksum, cancellationToken));

            Log.Message($"Is Rechargeable: {isRechargeable}", string.Empty);
            
            bool volumeControlDecoupled = _wireless.GetVolumeControlBinauralSynchronizationResult(FapiContracts, fapiSettingViewer);
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.VolumeControlDecoupled(Side, Guid), volumeControlDecoupled, checksum, cancellationToken));

            bool tinnitusVolumeControlDecoupled = _wireless.GetTinnitusBinauralSynchronizationResult(FapiContracts, fapiSettingViewer);
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.TinnitusVolumeControlDecoupled(Side, Guid), tinnitusVolumeControlDecoupled, checksum, cancellationToken));

            bool neleAvailable = _auxMode.GetNeleResult(FapiContracts, fapiSettingViewer);
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.NeleAvailable(Side, Guid), neleAvailable, checksum, cancellationToken));

            // The CROS type is only queried when wireless CROS is enabled; otherwise None makes
            // both flags false. For example, enabled with type BiCros stores IsCros as false and
            // IsBiCros as true.
            HiCrosType isCros = _auxMode.GetWirelessCrosEnabledResult(FapiContracts, fapiSettingViewer) ? _auxMode.GetWirelessCrosTypeResult(FapiContracts, fapiSettingViewer) : HiCrosType.None;
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.IsCros(Side, Guid), isCros == HiCrosType.Cros, checksum, cancellationToken));
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.IsBiCros(Side, Guid), isCros == HiCrosType.BiCros, checksum, cancellationToken));

            // Kept in a local, like the sound balance step size below, because it also decides
            // VolumeControlAvailable for each program in the loop.
            VolumeControlStepSize volumeControlStepSize = _userConfigurableFeatures.GetVolumeControlRangeResult(FapiContracts, fapiSettingViewer);
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.VolumeControlStepSize(Side, Guid), volumeControlStepSize, checksum, cancellationToken));

            VolumeControlStepSize tinnitusVolumeControlStepSize = _userConfigurableFeatures.GetTinnitusVolumeControlRangeResult(FapiContracts, fapiSettingViewer);
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.TinnitusVolumeControlStepSize(Side, Guid), tinnitusVolumeControlStepSize, checksum, cancellationToken));

            VolumeControlStepSize soundBalanceStepSize = _userConfigurableFeatures.GetSoundBalanceRangeResult(FapiContracts, fapiSettingViewer);
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.SoundBalanceStepSize(Side, Guid), soundBalanceStepSize, checksum, cancellationToken));

            byte soundBalanceShape = _userConfigurableFeatures.GetSoundBalanceShapeResult(FapiContracts, fapiSettingViewer);
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.SoundBalanceShape(Side, Guid), soundBalanceShape, checksum, cancellationToken));

            // Program slots are numbered from 1. With 3 programs the loop covers slots 1, 2 and 3
            // and adds six tasks; with 0 programs it adds none. Every program gets the same
            // availability, derived from the device-wide step sizes.
            for (int i = 1; i < numberOfPrograms + 1; i++)
            {
                ProgramSlot programSelect = (ProgramSlot)i;
                tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.VolumeControlAvailable(Side, programSelect, Guid), volumeControlStepSize != VolumeControlStepSize.None, checksum, cancellationToken));
                tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.SoundBalanceAvailable(Side, programSelect, Guid), soundBalanceStepSize != VolumeControlStepSize.None, checksum, cancellationToken));
            }

            // One device flag feeds two parameters: IntelliZoom availability and side-look narrow
            // focus availability.
            bool isIntelliZoomEnabled = _intelliZoom.GetIntelliZoomEnableResult(FapiContracts, fapiSettingViewer);
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.IntelliZoomAvailable(Side, Guid), isIntelliZoomEnabled, checksum, cancellationToken));
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.SideLookNarrowFocusAvailable(Side, Guid), isIntelliZoomEnabled, checksum, cancellationToken));

            // WhenAll rethrows if any store faults, so the check below runs only when every task
            // has completed, and reading Result there does not block.
            await Task.WhenAll(tasks);

            return tasks.All(x => x.Result);
        }

        /// <summary>
        /// The generator is created in read-only setting mode, so the serialized request queries
        /// values. Each helper adds the requests that its matching result call in DeserializeValues
        /// later parses from the viewer.
        /// </summary>
        public FapiRequest GenerateFapiRequest()
        {
            var fapiRequestGenerator = CreateFapiCommunication().AsReadOnlySetting();

            // Checked after the generator exists, so a serialized, empty request can still be
            // returned to the caller.
            if (FapiContracts == null || !FapiContracts.Any())
            {
                Log.Message("Cannot generate configuration request as fapi contracts are not available.", string.Empty);
                return fapiRequestGenerator.SerializeFapiCommunicationRequest();
            }

            // Each request call here pairs with a result call in DeserializeValues, so adding or
            // removing a parameter means changing both methods.
            _programHandling.SetNumberOfProgramsRequest(FapiContracts, fapiRequestGenerator);
            _powerManagement.SetIsRechargeableRequest(FapiContracts, fapiRequestGenerator);
            _wireless.SetVolumeControlBinauralSynchronizationRequest(FapiContracts, fapiRequestGenerator);
            _wireless.SetTinnitusBinauralSynchronizationRequest(FapiContracts, fapiRequestGenerator);

            _auxMode.SetNeleRequest(FapiContracts, fapiRequestGenerator);
            // For CROS, both the type and the enabled flag are requested here, because
            // DeserializeValues may need both to decide the CROS kind.
            _auxMode.SetWirelessCrosTypeRequest(FapiContracts, fapiRequestGenerator);
            _auxMode.SetWirelessCrosEnabledRequest(FapiContracts, fapiRequestGenerator);
            _userConfigurableFeatures.SetVolumeControlRangeRequest(FapiContracts, fapiRequestGenerator);
            _userConfigurableFeatures.SetTinnitusVolumeControlRangeRequest(FapiContracts, fapiRequestGenerator);
            _userConfigurableFeatures.SetSoundBalanceRangeRequest(FapiContracts, fapiRequestGenerator);
            _userConfigurableFeatures.SetSoundBalanceShapeRequest(FapiContracts, fapiRequestGenerator);

            _intelliZoom.SetIntelliZoomEnableRequest(FapiContracts, fapiRequestGenerator);

            return fapiRequestGenerator.SerializeFapiCommunicationRequest();
        }
    }
}
