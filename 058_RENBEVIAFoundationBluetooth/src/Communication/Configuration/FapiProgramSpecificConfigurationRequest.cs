/*
 * Builds one read-only FAPI request that asks the instrument for per-program tinnitus noiser,
 * listening situation and aux mode settings. The matching response is then turned into
 * hearing-instrument parameters stored under this request's side and guid. GenerateFapiRequest is
 * called first and DeserializeValues later with the response, and both walk the same
 * _numberOfPrograms slots. For each service, the contract version (major, then minor) selects
 * which versioned Communication or SettingViewer type is used, and the request and response
 * dispatch mirror each other. Every parameter write becomes a task, and DeserializeValues reports
 * true only when all of them report true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using FapiProtocol.Core.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using ProductFapiServiceAuxMode = FapiAccessLayer.ProductFapiService.AuxMode;
using ProductFapiServiceProgramHandling = FapiAccessLayer.ProductFapiService.ProgramHandling;
using ProductFapiServiceTinnitusTherapy = FapiAccessLayer.ProductFapiService.TinnitusTherapy;
using RENBEVIAProgramNameLabel = RENBEVIA.Foundation.Shared.Abstractions.Models.ProgramNameLabel;
using RENBEVIAPlatform = RENBEVIA.Foundation.Shared.Abstractions.Models.Platform;
using RENBEVIAFapiVersionAuxMode = FapiAccessLayer.ProductFapiService.AuxMode.Communication_5_0;
using RENBEVIAFapiVersionAuxModeSetting = FapiAccessLayer.ProductFapiService.AuxMode.SettingViewer_5_0;
using RENBEVIAFapiVersionProgramHandling = FapiAccessLayer.ProductFapiService.ProgramHandling.Communication_4_0;
using RENBEVIAFapiVersionProgramHandlingSetting = FapiAccessLayer.ProductFapiService.ProgramHandling.SettingViewer_4_0;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Configuration
{
    /// <summary>
    /// One instance covers one side and one guid. The per-program work is split into pairs of
    /// Assign methods, one building the request and one reading the response, for each of the three
    /// services.
    /// </summary>
    internal class FapiProgramSpecificConfigurationRequest : BaseRequest
    {
        /// <summary>
        /// Number of program slots, counted from 0, that both GenerateFapiRequest and
        /// DeserializeValues walk. With 0 the request has no per-program reads, and
        /// DeserializeValues returns true without writing anything because All over an empty list
        /// is true.
        /// </summary>
        private readonly int _numberOfPrograms;
        /// <summary>
        /// Also handed to the base class. It is kept here for the tinnitus step size lookup in
        /// SetTinnitusAvailable.
        /// </summary>
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IProgramNameLabelParser _programNameLabelParser;

        /// <summary>
        /// Maps aux mode step IDs by declaration order, so a Step.ID of 0 is Off and 4 is
        /// CrosReceiver. Only CrosReceiver is tested below.
        /// </summary>
        private enum AuxModeValue
        {
            Off,
            Tcoil,
            Dai,
            Wla,
            CrosReceiver,
            CrossPhone
        }

        /// <summary>
        /// Shared arguments go to BaseRequest, which supplies the inherited Side and Guid used in
        /// every parameter key and the HasContract and GetContractVersion lookups.
        /// </summary>
        public FapiProgramSpecificConfigurationRequest(IEnumerable<IFapiContract> fapiContracts,
            IHearingInstrumentParameterChecker hearingInstrumentParameterChecker,
            IProgramNameLabelParser programNameLabelParser,
            Side side,
            Guid guid,
            int numberOfPrograms,
            IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
            IFapiSettingViewerFactory fapiSettingViewerFactory)
            : base(fapiContracts,
                hearingInstrumentParameterChecker,
                side,
                guid,
                fapiRequestGeneratorFactory,
                fapiSettingViewerFactory)
        {
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            _programNameLabelParser = programNameLabelParser;
            _numberOfPrograms = numberOfPrograms;
        }

        /// <summary>
        /// Reads the response through one settings viewer and queues parameter writes per program
        /// in this order: selectable, tinnitus, program name label, CROS streaming. Only the
        /// tinnitus step is awaited inside the loop, because it first asks the parameter checker
        /// for the step size. The other writes are collected and awaited together after the loop.
        /// </summary>
        public async Task<bool> DeserializeValues(FapiRequest fapiRequest, int checksum, CancellationToken cancellationToken)
        {
            // Created once from the base class and shared by every slot and all three services.
            var settingsViewer = GetFapiSettingsViewer(fapiRequest);
            var tasks = new List<Task<bool>>();
            for (var i = 0; i < _numberOfPrograms; i++)
            {
                // The loop index passes through byte before becoming a ProgramId, so slot 3
                // becomes ProgramId 3. The Response methods cast it back to int for the viewer
                // reads.
                var programId = (ProgramId)(byte)i;

                // Every slot in range is marked selectable with value true, with no read from the
                // response.
                AssignIsSelectAble(checksum, programId, tasks, cancellationToken);
                await SetTinnitusAvailable(checksum, cancellationToken, settingsViewer, programId, tasks);

                AssignProgramHandlingResponse(settingsViewer, checksum, programId, tasks, cancellationToken);

                AssignAuxModeResponse(settingsViewer, checksum, programId, tasks, cancellationToken);
            }

            // Task.WhenAll rethrows if any write faulted or was cancelled, so the Result reads
            // below run only after every task completed.
            await Task.WhenAll(tasks);

            // For example, three programs with all three services present and a defined step size
            // give twelve tasks, and a single false makes the method return false.
            return tasks.All(x => x.Result);
        }

        /// <summary>
        /// Runs the same checker lookup once per program with identical arguments. When the step
        /// size is None (0 dB), the noiser setting is skipped and availability is written as false
        /// for this slot.
        /// </summary>
        private async Task SetTinnitusAvailable(int checksum, CancellationToken cancellationToken, IFapiSettingViewer settingsViewer, ProgramId programId, List<Task<bool>> tasks)
        {
            var hearingInstrumentParameterKey = HearingInstrumentParameterKeys.TinnitusVolumeControlStepSize(Side, Guid);
            var tinnitusVolumeControlStepSizeValueWithState = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(hearingInstrumentParameterKey, cancellationToken);
            if (tinnitusVolumeControlStepSizeValueWithState.Parameter.Value != VolumeControlStepSize.Undefined)
            {
                // Here availability comes from the noiser enable read. If the TinnitusTherapy
                // contract is missing, AssignTinnitusTherapyResponse returns early and no
                // availability value is written for this slot at all.
                AssignTinnitusTherapyResponse(settingsViewer, checksum, programId, tasks, cancellationToken);
            }
            else
            {
                Log.Message("Tinnitus Volume Control Step Size is 0db, therefore Tinnitus Volume Control is not available.", Guid.ToString());
                // The false value uses the same checksum and joins the same task list, so it
                // counts toward the result of DeserializeValues.
                tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.TinnitusVolumeControlAvailable(
                    Side,
                    programId.ConvertToSlotInfo(),
                    Guid), false, checksum, cancellationToken));
            }
        }

        /// <summary>
        /// Reads are appended per program in the order tinnitus, program handling, aux mode. The
        /// tinnitus read is requested whatever the step size, even though DeserializeValues may not
        /// read it back. A service whose contract is missing adds nothing for any slot.
        /// </summary>
        public FapiRequest GenerateFapiRequest()
        {
            // The generator comes from the base class and is switched to read-only settings. Every
            // call below only adds Get reads to it.
            var fapiRequestGenerator = CreateFapiCommunication().AsReadOnlySetting();

            for (var i = 0; i < _numberOfPrograms; i++)
            {
                AssignTinnitusTherapyRequest(fapiRequestGenerator, i);
                AssignProgramHandlingRequest(fapiRequestGenerator, i);
                AssignAuxModeRequest(fapiRequestGenerator, i);
            }

            return fapiRequestGenerator.SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Selects the AuxMode Communication type by contract version. Any 3.x uses 3_0, while 4.0
        /// and 4.1 use their own types. Any other 4.x, and every other major such as 2 or 5, uses
        /// the 5_0 alias. AssignAuxModeResponse must choose the matching SettingViewer for each
        /// case, so a new version needs a branch in both methods.
        /// </summary>
        private void AssignAuxModeRequest(IFapiRequestGenerator fapiRequestGenerator, int programId)
        {
            if (!HasContract(ProductFapiServiceAuxMode.Service.Id))
            {
                return;
            }

            var contractVersion = GetContractVersion(ProductFapiServiceAuxMode.Service.Id);
            switch (contractVersion.Major)
            {
                case 3:
                    fapiRequestGenerator.SelectService<FapiAccessLayer.ProductFapiService.AuxMode.Communication_3_0>()
                        .GetWlsCrosRemoteMicEnable(programId)
                        .GetAuxMode(programId);
                    break;

                case 4:
                    // Within major 4 the minor decides. Any minor above 1 goes to the same 5_0
                    // alias as the outer default.
                    switch (contractVersion.Minor)
                    {
                        case 0:
                            fapiRequestGenerator.SelectService<FapiAccessLayer.ProductFapiService.AuxMode.Communication_4_0>()
                                .GetWlsCrosRemoteMicEnable(programId)
                                .GetAuxMode(programId);
                            break;

                        case 1:
                            fapiRequestGenerator.SelectService<FapiAccessLayer.ProductFapiService.AuxMode.Communication_4_1>()
                                .GetWlsCrosRemoteMicEnable(programId)
                                .GetAuxMode(programId);
                            break;

                        default:
                            fapiRequestGenerator.SelectService<RENBEVIAFapiVersionAuxMode>()
                                .GetWlsCrosRemoteMicEnable(programId)
                                .GetAuxMode(programId);
                            break;
                    }

                    break;

                default:
                    fapiRequestGenerator.SelectService<RENBEVIAFapiVersionAuxMode>()
                        .GetWlsCrosRemoteMicEnable(programId)
                        .GetAuxMode(programId);
                    break;
            }
        }

        /// <summary>
        /// Reads the WLS CROS remote mic flag and the aux mode for the slot through the
        /// SettingViewer that matches the request dispatch, and writes one IsCrosStreamingAvailable
        /// value.
        /// </summary>
        private void AssignAuxModeResponse(IFapiSettingViewer settingsViewer, int checksum, ProgramId programId, IList<Task<bool>> tasks, CancellationToken cancellationToken)
        {
            if (!HasContract(ProductFapiServiceAuxMode.Service.Id))
            {
                return;
            }

            var contractVersion = GetContractVersion(ProductFapiServiceAuxMode.Service.Id);
            // This first read uses the 3.0 viewer only for major version 3, and every branch below
            // overwrites the result.
            var wlsCrosRemoteMicEnable = contractVersion.Major == 3 && ((BoolStep)settingsViewer.SelectService<ProductFapiServiceAuxMode.SettingViewer_3_0>()
                .WlsCrosRemoteMicEnable
                .EnsureSuccessGetValueInProgram((int)programId)).ToBool();
            var auxModeValue = AuxModeValue.Off;

            // Follows the same version split as AssignAuxModeRequest, pairing each Communication
            // type with its SettingViewer.
            switch (contractVersion.Major)
            {
                case 3:
                    wlsCrosRemoteMicEnable = ((BoolStep)settingsViewer.SelectService<ProductFapiServiceAuxMode.SettingViewer_3_0>()
                        .WlsCrosRemoteMicEnable
                        .EnsureSuccessGetValueInProgram((int)programId)).ToBool();
                    // The step ID is cast straight to AuxModeValue. An ID outside 0 to 5 yields an
                    // unnamed enum value, which simply fails the CrosReceiver test.
                    auxModeValue = (AuxModeValue)((Step)settingsViewer.SelectService<ProductFapiServiceAuxMode.SettingViewer_3_0>()
                        .AuxMode
                        .EnsureSuccessGetValueInProgram((int)programId))
                        .ID;
                    break;

                case 4:
                    switch (contractVersion.Minor)
                    {
                        case 0:
                            wlsCrosRemoteMicEnable = ((BoolStep)settingsViewer.SelectService<ProductFapiServiceAuxMode.SettingViewer_4_0>()
                                .WlsCrosRemoteMicEnable
                                .EnsureSuccessGetValueInProgram((int)programId)).ToBool();
                            auxModeValue = (AuxModeValue)((Step)settingsViewer.SelectService<ProductFapiServiceAuxMode.SettingViewer_4_0>()
                                .AuxMode
                                .EnsureSuccessGetValueInProgram((int)programId))
                                .ID;
                            break;

                        case 1:
                            wlsCrosRemoteMicEnable = ((BoolStep)settingsViewer.SelectService<ProductFapiServiceAuxMode.SettingViewer_4_1>()
                                .WlsCrosRemoteMicEnable
                                .EnsureSuccessGetValueInProgram((int)programId)).ToBool();
                            auxModeValue = (AuxModeValue)((Step)settingsViewer.SelectService<ProductFapiServiceAuxMode.SettingViewer_4_1>()
                                .AuxMode
                                .EnsureSuccessGetValueInProgram((int)programId))
                                .ID;
                            break;

                        default:
                            wlsCrosRemoteMicEnable = ((BoolStep)settingsViewer.SelectService<RENBEVIAFapiVersionAuxModeSetting>()
                                .WlsCrosRemoteMicEnable
                                .EnsureSuccessGetValueInProgram((int)programId)).ToBool();
                            auxModeValue = (AuxModeValue)((Step)settingsViewer.SelectService<RENBEVIAFapiVersionAuxModeSetting>()
                                .AuxMode
                                .EnsureSuccessGetValueInProgram((int)programId))
                                .ID;
                            break;
                    }

                    break;

                default:
                    wlsCrosRemoteMicEnable = ((BoolStep)settingsViewer.SelectService<RENBEVIAFapiVersionAuxModeSetting>()
                        .WlsCrosRemoteMicEnable
                        .EnsureSuccessGetValueInProgram((int)programId)).ToBool();
                    auxModeValue = (AuxModeValue)((Step)settingsViewer.SelectService<RENBEVIAFapiVersionAuxModeSetting>()
                        .AuxMode
                        .EnsureSuccessGetValueInProgram((int)programId))
                        .ID;
                    break;
            }

            // Both conditions must hold. Enable true with Step.ID 4 (CrosReceiver) gives true,
            // while enable true with ID 2 (Dai) or enable false with ID 4 gives false.
            var isCrosStreamingAvailable = wlsCrosRemoteMicEnable && auxModeValue == AuxModeValue.CrosReceiver;
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.IsCrosStreamingAvailable(
                Side,
                programId.ConvertToSlotInfo(),
                Guid), isCrosStreamingAvailable, checksum, cancellationToken));
        }

        /// <summary>
        /// Writes IsSelectable true for the slot. Unlike the other Assign methods, it needs no
        /// contract and no response data.
        /// </summary>
        private void AssignIsSelectAble(int checksum, ProgramId programId, IList<Task<bool>> tasks, CancellationToken cancellationToken)
        {
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.IsSelectable(
                Side,
                programId.ConvertToSlotInfo(),
                Guid), true, checksum, cancellationToken));
        }

        /// <summary>
        /// Selects the ProgramHandling read by version. Versions 2.2 and 2.3 ask for
        /// ListeningSituation. Every other version asks for ListeningSituationConfig: 3.0 through
        /// its own type, and other 2.x, other 3.x and all other majors through the 4_0 alias.
        /// </summary>
        private void AssignProgramHandlingRequest(IFapiRequestGenerator fapiRequestGenerator, int programId)
        {
            if (!HasContract(ProductFapiServiceProgramHandling.Service.Id))
            {
                return;
            }

            var contractVersion = GetContractVersion(ProductFapiServiceProgramHandling.Service.Id);
            switch (contractVersion.Major)
            {
                case 2:
                    switch (contractVersion.Minor)
                    {
                        case 2:
                            fapiRequestGenerator.SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.Communication_2_2>()
                                .GetListeningSituation(programId);
                            break;

                        case 3:
                            fapiRequestGenerator.SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.Communication_2_3>()
                                .GetListeningSituation(programId);
                            break;

                        // 2.x minors other than 2 and 3 switch to the config read of the 4_0
                        // alias, so the response must read ListeningSituationConfig for them as
                        // well.
                        default:
                            fapiRequestGenerator.SelectService<RENBEVIAFapiVersionProgramHandling>()
                                .GetListeningSituationConfig(programId);
                            break;
                    }

                    break;

                case 3:
                    if (contractVersion.Minor == 0)
                    {
                        fapiRequestGenerator.SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.Communication_3_0>()
                            .GetListeningSituationConfig(programId);
                    }
                    else
                    {
                        fapiRequestGenerator.SelectService<RENBEVIAFapiVersionProgramHandling>()
                            .GetListeningSituationConfig(programId);
                    }

                    break;

                default:
                    fapiRequestGenerator.SelectService<RENBEVIAFapiVersionProgramHandling>()
                        .GetListeningSituationConfig(programId);
                    break;
            }
        }

        /// <summary>
        /// Turns the slot's listening situation value into a program name label and writes one
        /// ProgramNameLabel parameter for the slot.
        /// </summary>
        private void AssignProgramHandlingResponse(IFapiSettingViewer settingsViewer, int checksum, ProgramId programId, IList<Task<bool>> tasks, CancellationToken cancellationToken)
        {
            if (!HasContract(ProductFapiServiceProgramHandling.Service.Id))
            {
                return;
            }

            var contractVersion = GetContractVersion(ProductFapiServiceProgramHandling.Service.Id);
            // The starting value 0 is replaced in every branch of the switch below.
            RENBEVIAProgramNameLabel programNameLabel = 0;
            switch (contractVersion.Major)
            {
                case 2:
                    switch (contractVersion.Minor)
                    {
                        case 2:
                            // For 2.2 and 2.3, the raw ListeningSituation value is cast to byte
                            // and parsed as an Experia platform code.
                            programNameLabel = _programNameLabelParser.FromBrandedPlatform(
                                RENBEVIAPlatform.Experia,
                                (byte)settingsViewer.SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.SettingViewer_2_2>()
                                    .ListeningSituation
                                    .EnsureSuccessGetValueInProgram((int)programId));
                            break;

                        case 3:
                            programNameLabel = _programNameLabelParser.FromBrandedPlatform(
                                RENBEVIAPlatform.Experia,
                                (byte)settingsViewer.SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.SettingViewer_2_3>()
                                    .ListeningSituation
                                    .EnsureSuccessGetValueInProgram((int)programId));
                            break;

                        default:
                            // Every ListeningSituationConfig branch reads a Step and passes its
                            // ID, cast to byte, as a Max platform code. The version therefore
                            // decides both where the byte comes from and which platform the parser
                            // is given.
                            programNameLabel = _programNameLabelParser.FromBrandedPlatform(RENBEVIAPlatform.Max,
                                (byte)((Step)settingsViewer.SelectService<RENBEVIAFapiVersionProgramHandlingSetting>()
                                    .ListeningSituationConfig
                                    .EnsureSuccessGetValueInProgram((int)programId)).ID);
                            break;
                    }

                    break;
                case 3:
                    if (contractVersion.Minor == 0)
                    {
                        programNameLabel = _programNameLabelParser.FromBrandedPlatform(RENBEVIAPlatform.Max,
                            (byte)((Step)settingsViewer.SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.SettingViewer_3_0>()
                                .ListeningSituationConfig
                                .EnsureSuccessGetValueInProgram((int)programId)).ID);
                    }
                    else
                    {
                        programNameLabel = _programNameLabelParser.FromBrandedPlatform(RENBEVIAPlatform.Max,
                            (byte)((Step)settingsViewer.SelectService<RENBEVIAFapiVersionProgramHandlingSetting>()
                                .ListeningSituationConfig
                                .EnsureSuccessGetValueInProgram((int)programId)).ID);
                    }

                    break;

                default:
                    programNameLabel = _programNameLabelParser.FromBrandedPlatform(RENBEVIAPlatform.Max,
                        (byte)((Step)settingsViewer.SelectService<RENBEVIAFapiVersionProgramHandlingSetting>()
                            .ListeningSituationConfig
                            .EnsureSuccessGetValueInProgram((int)programId)).ID);
                    break;
            }

            // The label is written under the slot derived from the same ProgramId that was used
            // for the read.
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.ProgramNameLabel(
                Side,
                programId.ConvertToSlotInfo(),
                Guid), programNameLabel, checksum, cancellationToken));
        }

        /// <summary>
        /// Selects the TinnitusTherapy Communication type. Versions 2.4, 3.1 and 3.2 have their own
        /// types, and every other version, including other 2.x and 3.x minors, uses
        /// Communication_4_0.
        /// </summary>
        private void AssignTinnitusTherapyRequest(IFapiRequestGenerator fapiRequestGenerator, int programId)
        {
            if (!HasContract(ProductFapiServiceTinnitusTherapy.Service.Id))
            {
                return;
            }

            var contractVersion = GetContractVersion(ProductFapiServiceTinnitusTherapy.Service.Id);
            switch (contractVersion.Major)
            {
                case 2:
                    if (contractVersion.Minor == 4)
                    {
                        fapiRequestGenerator.SelectService<FapiAccessLayer.ProductFapiService.TinnitusTherapy.Communication_2_4>()
                            .GetTinnitusNoiserEnable(programId);
                    }
                    else
                    {
                        // 2.x minors other than 4 go to the 4_0 type, the same type used as the
                        // final default.
                        fapiRequestGenerator.SelectService<ProductFapiServiceTinnitusTherapy.Communication_4_0>()
                            .GetTinnitusNoiserEnable(programId);
                    }

                    break;

                case 3:
                    switch (contractVersion.Minor)
                    {
                        case 1:
                            fapiRequestGenerator.SelectService<FapiAccessLayer.ProductFapiService.TinnitusTherapy.Communication_3_1>()
                                .GetTinnitusNoiserEnable(programId);
                            break;

                        case 2:
                            fapiRequestGenerator.SelectService<FapiAccessLayer.ProductFapiService.TinnitusTherapy.Communication_3_2>()
                                .GetTinnitusNoiserEnable(programId);
                            break;

                        default:
                            fapiRequestGenerator.SelectService<ProductFapiServiceTinnitusTherapy.Communication_4_0>()
                                .GetTinnitusNoiserEnable(programId);
                            break;
                    }

                    break;

                default:
                    fapiRequestGenerator.SelectService<ProductFapiServiceTinnitusTherapy.Communication_4_0>()
                        .GetTinnitusNoiserEnable(programId);
                    break;
            }
        }

        /// <summary>
        /// Reads the slot's tinnitus noiser enable flag through the SettingViewer that matches the
        /// dispatch in AssignTinnitusTherapyRequest, and writes it as
        /// TinnitusVolumeControlAvailable. It is only called from SetTinnitusAvailable when the
        /// step size is not Undefined.
        /// </summary>
        private void AssignTinnitusTherapyResponse(IFapiSettingViewer settingsViewer, int checksum, ProgramId programId, IList<Task<bool>> tasks, CancellationToken cancellationToken)
        {
            if (!HasContract(ProductFapiServiceTinnitusTherapy.Service.Id))
            {
                return;
            }

            var contractVersion = GetContractVersion(ProductFapiServiceTinnitusTherapy.Service.Id);
            // Left unassigned here because every branch below sets it before use.
            bool tinnitusNoiserEnable;

            switch (contractVersion.Major)
            {
                case 2:
                    if (contractVersion.Minor == 4)
                    {
                        tinnitusNoiserEnable = ((BoolStep)settingsViewer.SelectService<FapiAccessLayer.ProductFapiService.TinnitusTherapy.SettingViewer_2_4>()
                            .TinnitusNoiserEnable
                            .EnsureSuccessGetValueInProgram((int)programId)).ToBool();
                    }
                    else
                    {
                        // Matches the 4_0 request branch taken for 2.x minors other than 4.
                        tinnitusNoiserEnable = ((BoolStep)settingsViewer.SelectService<ProductFapiServiceTinnitusTherapy.SettingViewer_4_0>()
                            .TinnitusNoiserEnable
                            .EnsureSuccessGetValueInProgram((int)programId)).ToBool();
                    }

                    break;

                case 3:
                    switch (contractVersion.Minor)
                    {
                        case 1:
                            tinnitusNoiserEnable = ((BoolStep)settingsViewer.SelectService<FapiAccessLayer.ProductFapiService.TinnitusTherapy.SettingViewer_3_1>()
                                .TinnitusNoiserEnable
                                .EnsureSuccessGetValueInProgram((int)programId)).ToBool();
                            break;

                        case 2:
                            tinnitusNoiserEnable = ((BoolStep)settingsViewer.SelectService<FapiAccessLayer.ProductFapiService.TinnitusTherapy.SettingViewer_3_2>()
                                .TinnitusNoiserEnable
                                .EnsureSuccessGetValueInProgram((int)programId)).ToBool();
                            break;

                        default:
                            tinnitusNoiserEnable = ((BoolStep)settingsViewer.SelectService<ProductFapiServiceTinnitusTherapy.SettingViewer_4_0>()
                                .TinnitusNoiserEnable
                                .EnsureSuccessGetValueInProgram((int)programId)).ToBool();
                            break;
                    }

                    break;

                default:
                    tinnitusNoiserEnable = ((BoolStep)settingsViewer.SelectService<ProductFapiServiceTinnitusTherapy.SettingViewer_4_0>()
                        .TinnitusNoiserEnable
                        .EnsureSuccessGetValueInProgram((int)programId)).ToBool();
                    break;
            }

            // A noiser enabled in the program reports tinnitus volume control as available for
            // that slot, and a disabled noiser reports it as not available.
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.TinnitusVolumeControlAvailable(
                Side,
                programId.ConvertToSlotInfo(),
                Guid), tinnitusNoiserEnable, checksum, cancellationToken));
        }
    }
}
