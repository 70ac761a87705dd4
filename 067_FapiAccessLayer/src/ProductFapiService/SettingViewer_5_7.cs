/*
 * Builds a read-only view of the Wireless service, version 5.7, over one FapiRequest. The
 * constructor hands the request and the unknown-step callback to FapiSettingViewer, then creates
 * one accessor per parameter or command. Each accessor wraps a FapiRequestParameterAccessor that
 * binds the shared request to a NumericFapiParameterID (service 38, index, type), plus a
 * FormatParameter or Steps list for non-command parameters. The outer accessor type decides how
 * the value is presented: single number, number vector, step, program-dependent step or command.
 * Step accessors also receive the callback; number, vector and command accessors do not. The
 * accessors are exposed as virtual get-only properties, fixed once construction ends.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless : ProductFapiConfiguration.Wireless
    {
            /// <summary>
            /// Tags the class with service name Wireless, ID 38, version 5.7 and IsReleased. The ID
            /// equals the first argument of every NumericFapiParameterID built in the constructor,
            /// so the attribute and those IDs must change together.
            /// </summary>
            [ImplementsService(Name = "Wireless", ID = 38, Version = "5.7", IsReleased = true)]
        public class SettingViewer_5_7 : FapiSettingViewer
        {
            /// <summary>
            /// Base construction runs first and receives the request and callback in the opposite
            /// order from this constructor's parameters. The body then builds every accessor over
            /// the same fapiRequest, so all properties read through one request. Neither argument
            /// is checked for null here; both are passed straight on.
            /// </summary>
            public SettingViewer_5_7(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Worked match: index 22, ProductInput and ufix<24,23> here equal the
                // Parameters_5_8.AcceptableBerMaster descriptor. A number accessor gets only the
                // inner accessor with its format, and no unknownStepCallback.
                this.AcceptableBerMaster = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 22, global::FapiAccessLayer.FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
                this.AcceptableBerSlave = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 14, global::FapiAccessLayer.FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
                this.DynamicAdvertisingEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 32, global::FapiAccessLayer.FapiParameterType.ClientInput), new Steps(OnOffStep.Steps)), unknownStepCallback);
                // A step accessor pairs a generic step type with a Steps list built from that same
                // type's static Steps, and passes unknownStepCallback, which the base also
                // received. The generic argument and the list must name the same step type, as
                // they do on every step line here.
                this.E2eLightModeAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 33, global::FapiAccessLayer.FapiParameterType.ProductInput), new Steps(YesNoStep.Steps)), unknownStepCallback);
                // E2eLightModeEnable and E2eLightModeIsActive are the only program-dependent
                // accessors, matching the two ProgramDependence descriptors. Their property types
                // below must change with these lines.
                this.E2eLightModeEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 19, global::FapiAccessLayer.FapiParameterType.ClientInput), new Steps(OnOffLowercaseStep.Steps)), unknownStepCallback);
                this.E2eLightModeIsActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 9, global::FapiAccessLayer.FapiParameterType.ClientOutput), new Steps(YesNoStep.Steps)), unknownStepCallback);
                this.FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 16, global::FapiAccessLayer.FapiParameterType.ProductInput), new FormatParameter("fix<6,0>")));
                this.IsRfAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, global::FapiAccessLayer.FapiParameterType.ClientOutput), new Steps(YesNoStep.Steps)), unknownStepCallback);
                // ClientInput index 15 here and ClientOutputStatus index 15 for
                // MiBerTestTrimValueF0 are distinct parameters because the type is part of the
                // NumericFapiParameterID.
                this.IsWlsTrimmed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 15, global::FapiAccessLayer.FapiParameterType.ClientInput), new Steps(YesNoStep.Steps)), unknownStepCallback);
                // The MI BER outputs occupy ClientOutputStatus indices 10 to 15: remote BER 10,
                // local 11, result 12, Fm 13, Fp 14 and F0 15. The result is a step accessor and
                // the rest are single numbers.
                this.MiBerTestLocalBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 11, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
                this.MiBerTestRemoteBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 10, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
                // The generic argument and the Steps source both name MiBerTestResultStep_5_7,
                // taken from the configuration base by full namespace.
                this.MiBerTestResult = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.MiBerTestResultStep_5_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 12, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.MiBerTestResultStep_5_7.Steps)), unknownStepCallback);
                this.MiBerTestTrimValueF0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 15, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,0>")));
                this.MiBerTestTrimValueFm = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 13, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
                this.MiBerTestTrimValueFp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 14, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
                // Vector accessors are used for the filter coefficients, the three power banks and
                // the three String-suffixed parameters. Their format string looks like the ones
                // given to single numbers, so only the accessor type marks a parameter as a
                // vector.
                this.MiWlsReceiverFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 21, global::FapiAccessLayer.FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                this.MiWlsTransmitterFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 20, global::FapiAccessLayer.FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                // Banks 0 to 2 read ProductInput 23, 24 and 25 as vectors with ufix<4,0>.
                this.RafBank0TxPower = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 23, global::FapiAccessLayer.FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                this.RafBank1TxPower = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 24, global::FapiAccessLayer.FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                this.RafBank2TxPower = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 25, global::FapiAccessLayer.FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                // The two stream levels read ProductInput 36 and 26. The remaining power levels
                // follow at 27 to 31 in the order connection, non-pairing, pairing, scan and
                // RafTxPowerLevelPairingInAdData.
                this.RafTxPowerLevelAble2WayStream = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 36, global::FapiAccessLayer.FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                this.RafTxPowerLevelAshaStream = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 26, global::FapiAccessLayer.FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                this.RafTxPowerLevelConnection = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 27, global::FapiAccessLayer.FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                this.RafTxPowerLevelNonPairing = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 28, global::FapiAccessLayer.FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                this.RafTxPowerLevelPairing = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 29, global::FapiAccessLayer.FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                // RafTxPowerLevelPairingInAdData is the one power level read with fix<8,0> instead
                // of ufix<4,0>.
                this.RafTxPowerLevelPairingInAdData = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 31, global::FapiAccessLayer.FapiParameterType.ProductInput), new FormatParameter("fix<8,0>")));
                this.RafTxPowerLevelScan = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 30, global::FapiAccessLayer.FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                // ProductInput index 12 with a _5_7 step type. Both the generic argument and the
                // Steps list come from the configuration base's nested type.
                this.ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.ResonanceCircuitQualityStep_5_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 12, global::FapiAccessLayer.FapiParameterType.ProductInput), new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.ResonanceCircuitQualityStep_5_7.Steps)), unknownStepCallback);
                this.RfAshaAllowed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 35, global::FapiAccessLayer.FapiParameterType.ProductInput), new Steps(YesNoStep.Steps)), unknownStepCallback);
                this.RfAshaAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 17, global::FapiAccessLayer.FapiParameterType.ClientOutput), new Steps(YesNoStep.Steps)), unknownStepCallback);
                this.RfAvailable = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfAvailableStep_5_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, global::FapiAccessLayer.FapiParameterType.ProductInput), new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.RfAvailableStep_5_7.Steps)), unknownStepCallback);
                // RfBootState's ProductDependence does not show in its accessor type: it is built
                // as an ordinary step accessor at ClientOutputStatus 5.
                this.RfBootState = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfBootStateStep_5_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.RfBootStateStep_5_7.Steps)), unknownStepCallback);
                // RfDeviceNameString, RfManufacturerString and RfModelNumberString are read as
                // numeric vectors with ufix<16,0>, ufix<8,0> and ufix<16,0>. This class does not
                // turn them into text.
                this.RfDeviceNameString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 9, global::FapiAccessLayer.FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                this.RfHiIdOverride = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, global::FapiAccessLayer.FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
                // The high and low MAC parts are separate ClientOutputStatus parameters 2 and 3.
                // Callers read both accessors and combine the values themselves.
                this.RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.RfMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.RfManufacturerString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 10, global::FapiAccessLayer.FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // RfMfiAndRfAccessoriesAllowed (ProductInput 34) and
                // RfMfiAndRfAccessoriesAvailable (ClientOutput 16) are separate yes/no parameters,
                // and nothing here relates one to the other.
                this.RfMfiAndRfAccessoriesAllowed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 34, global::FapiAccessLayer.FapiParameterType.ProductInput), new Steps(YesNoStep.Steps)), unknownStepCallback);
                this.RfMfiAndRfAccessoriesAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 16, global::FapiAccessLayer.FapiParameterType.ClientOutput), new Steps(YesNoStep.Steps)), unknownStepCallback);
                this.RfMfiOneDeviceOnly = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 37, global::FapiAccessLayer.FapiParameterType.ClientInput), new Steps(YesNoStep.Steps)), unknownStepCallback);
                this.RfModelNumberString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 18, global::FapiAccessLayer.FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                this.RfOperatingMode = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfOperatingModeStep_5_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.RfOperatingModeStep_5_7.Steps)), unknownStepCallback);
                // RfPartnerId, RfHiIdOverride and the MAC halves all use ufix<24,0>. The first two
                // are ClientInput 7 and 8; those indices recur under ClientOutputStatus for
                // RfProductionTestStatus and WirelessMiTrimSuccess.
                this.RfPartnerId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, global::FapiAccessLayer.FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
                this.RfProductionTestOutput = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                this.RfProductionTestStatus = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfProductionTestStatusStep_5_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.RfProductionTestStatusStep_5_7.Steps)), unknownStepCallback);
                this.SyncPulseTreshold = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.SyncPulseTresholdStep_5_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 13, global::FapiAccessLayer.FapiParameterType.ProductInput), new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.SyncPulseTresholdStep_5_7.Steps)), unknownStepCallback);
                // The two binaural synchronization switches use OnOffLowercaseStep, while
                // WirelessEnable and WlsBinauralSyncEnable below use OnOffStep. Each generic
                // argument must match the step type of its descriptor.
                this.TinnitusVcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, global::FapiAccessLayer.FapiParameterType.ClientInput), new Steps(OnOffLowercaseStep.Steps)), unknownStepCallback);
                this.VcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, global::FapiAccessLayer.FapiParameterType.ClientInput), new Steps(OnOffLowercaseStep.Steps)), unknownStepCallback);
                // Index 0 serves three parameters in this constructor: WirelessEnable
                // (ClientInput), WirelessMiSyncState (ClientOutputStatus) and ConfigureRfKeepAlive
                // (Command). Only the type keeps them apart.
                this.WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, global::FapiAccessLayer.FapiParameterType.ClientInput), new Steps(OnOffStep.Steps)), unknownStepCallback);
                // WirelessMiSyncState and WirelessMiTrimSuccess read ClientOutputStatus 0 and 8,
                // each with its own _5_7 step type.
                this.WirelessMiSyncState = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiSyncStateStep_5_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiSyncStateStep_5_7.Steps)), unknownStepCallback);
                this.WirelessMiTrimSuccess = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiTrimSuccessStep_5_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiTrimSuccessStep_5_7.Steps)), unknownStepCallback);
                // WirelessProgrammingMiEnable is a ProductInput at index 1. It does not collide
                // with IsRfAvailable at ClientOutput 1 or with the RfOperationMode command at 1.
                this.WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, global::FapiAccessLayer.FapiParameterType.ProductInput), new Steps(OnOffStep.Steps)), unknownStepCallback);
                this.WlsBinauralSyncAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, global::FapiAccessLayer.FapiParameterType.ProductInput), new Steps(YesNoStep.Steps)), unknownStepCallback);
                this.WlsBinauralSyncEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 17, global::FapiAccessLayer.FapiParameterType.ClientInput), new Steps(OnOffStep.Steps)), unknownStepCallback);
                this.WlsMasterSlaveConfigOverride = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsMasterSlaveConfigOverrideStep_5_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 11, global::FapiAccessLayer.FapiParameterType.ClientInput), new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsMasterSlaveConfigOverrideStep_5_7.Steps)), unknownStepCallback);
                // WlsTestMode at ClientInput 6 shares index 6 with RfProductionTestOutput under
                // ClientOutputStatus and with TriggerMiBerTest under Command.
                this.WlsTestMode = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsTestModeStep_5_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, global::FapiAccessLayer.FapiParameterType.ClientInput), new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsTestModeStep_5_7.Steps)), unknownStepCallback);
                // Command accessors take only a NumericFapiParameterID of type Command, with
                // indices 0 to 6 each used once. They get no format, steps or callback.
                this.ConfigureRfKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, global::FapiAccessLayer.FapiParameterType.Command)));
                this.RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, global::FapiAccessLayer.FapiParameterType.Command)));
                // RfClearBondingTable and RfClearBondingTableEepromSection are separate commands
                // at indices 2 and 4.
                this.RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, global::FapiAccessLayer.FapiParameterType.Command)));
                this.RfOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, global::FapiAccessLayer.FapiParameterType.Command)));
                // RfOperationMode is the command at index 1, distinct from the RfOperatingMode
                // status accessor at ClientOutputStatus 4.
                this.RfOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, global::FapiAccessLayer.FapiParameterType.Command)));
                this.RfReboot = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, global::FapiAccessLayer.FapiParameterType.Command)));
                // TriggerMiBerTest uses Command index 6. This class does not link it to the
                // MiBerTest status accessors, so any ordering of trigger and reads lies with the
                // caller.
                this.TriggerMiBerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, global::FapiAccessLayer.FapiParameterType.Command)));
            }
            /// <summary>
            /// The properties are virtual get-only auto-properties assigned only in the
            /// constructor, and those assignments write the backing field directly. A subclass that
            /// overrides a property returns its own value and ignores the one built here, unless it
            /// returns the base property.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AcceptableBerMaster { get; }
            public virtual ReadOnlyNumberParameterAccessor AcceptableBerSlave { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> DynamicAdvertisingEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> E2eLightModeAvailable { get; }
            /// <summary>
            /// These property types must match the program-dependent accessors created in the
            /// constructor.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> E2eLightModeEnable { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoStep> E2eLightModeIsActive { get; }
            public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsRfAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsWlsTrimmed { get; }
            public virtual ReadOnlyNumberParameterAccessor MiBerTestLocalBer { get; }
            public virtual ReadOnlyNumberParameterAccessor MiBerTestRemoteBer { get; }
            /// <summary>
            /// Generic step types on these properties come from ProductFapiConfiguration.Wireless,
            /// the class the outer Wireless derives from. Each must equal the type used to build
            /// the matching Steps list.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.MiBerTestResultStep_5_7> MiBerTestResult { get; }
            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueF0 { get; }
            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFm { get; }
            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFp { get; }
            /// <summary>
            /// Vector-typed properties. Switching one between vector and single number also means
            /// changing its constructor line.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MiWlsReceiverFilterCoeff { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MiWlsTransmitterFilterCoeff { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RafBank0TxPower { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RafBank1TxPower { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RafBank2TxPower { get; }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelAble2WayStream { get; }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelAshaStream { get; }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelConnection { get; }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelNonPairing { get; }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelPairing { get; }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelPairingInAdData { get; }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelScan { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.ResonanceCircuitQualityStep_5_7> ResonanceCircuitQuality { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfAshaAllowed { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfAshaAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfAvailableStep_5_7> RfAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfBootStateStep_5_7> RfBootState { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RfDeviceNameString { get; }
            public virtual ReadOnlyNumberParameterAccessor RfHiIdOverride { get; }
            /// <summary>
            /// The two MAC halves are exposed as separate number accessors.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh { get; }
            public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RfManufacturerString { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfMfiAndRfAccessoriesAllowed { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfMfiAndRfAccessoriesAvailable { get; }
            /// <summary>
            /// RfMfiOneDeviceOnly sits at ClientInput 37, the highest index in the service.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfMfiOneDeviceOnly { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RfModelNumberString { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfOperatingModeStep_5_7> RfOperatingMode { get; }
            public virtual ReadOnlyNumberParameterAccessor RfPartnerId { get; }
            /// <summary>
            /// A single number for the test output and a step accessor for the status, at
            /// consecutive ClientOutputStatus indices 6 and 7.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfProductionTestOutput { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfProductionTestStatusStep_5_7> RfProductionTestStatus { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.SyncPulseTresholdStep_5_7> SyncPulseTreshold { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TinnitusVcBinauralSynchronization { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> VcBinauralSynchronization { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiSyncStateStep_5_7> WirelessMiSyncState { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiTrimSuccessStep_5_7> WirelessMiTrimSuccess { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessProgrammingMiEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> WlsBinauralSyncAvailable { get; }
            /// <summary>
            /// For binaural sync, availability is a yes/no accessor and enable is an on/off
            /// accessor, with no link between them.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsBinauralSyncEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsMasterSlaveConfigOverrideStep_5_7> WlsMasterSlaveConfigOverride { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsTestModeStep_5_7> WlsTestMode { get; }
            /// <summary>
            /// Command properties are ReadOnlyNumberCommandParameterAccessor instances built from
            /// the ID alone.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor ConfigureRfKeepAlive { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor RfOff { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor RfOperationMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }
            /// <summary>
            /// This is the last member; anything the viewer offers beyond these accessors is
            /// inherited from FapiSettingViewer.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTest { get; }
        }
    }
}
