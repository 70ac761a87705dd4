/*
 * Builds requests for wireless service 38 at version 5.13 and gives read-only access to its
 * settings. Communication_5_13 adds three command senders to a FapiRequestGenerator. Each one
 * packs its arguments into fixed-width binary fields through FormatParameter, passes them to
 * RequestBuilder.SendCommand with service 38 and a command number, and returns the same instance
 * so calls can be chained. SettingViewer_5_13 takes one FapiRequest and, in its constructor, wraps
 * it in a read-only accessor for every parameter and command. Each accessor is keyed by service
 * 38, a number and a FapiParameterType. Number and vector accessors get a format string, while
 * step accessors get a step list and the caller's unknownStepCallback.
 */
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless : ProductFapiConfiguration.Wireless
    {
        public partial class Communication_5_13 : FapiRequestGenerator
        {
            /// <summary>
            /// Sends command 6 of service 38 and returns this instance so further requests can be
            /// chained on the same builder.
            /// </summary>
            public virtual Communication_5_13 SendTriggerMiBerTestCommand(double miBerTestFramenumber)
            {
                // The frame number is encoded as an unsigned 24-bit integer (ufix<24,0>), so only
                // whole values from 0 to 16777215 fit the field; the argument width passed here
                // must stay equal to the format width.
                RequestBuilder.SendCommand(38u, 6u, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(miBerTestFramenumber), 24u)));
                // Returning the same instance lets a caller add another Send call to the same
                // expression, for example
                // SendTriggerMiBerTestCommand(5).SendDeletePhoneClipBondingCommand().
                return this;
            }
            /// <summary>
            /// Sends command 7 of service 38; the order of the two arguments is part of the wire
            /// layout and must not be swapped.
            /// </summary>
            public virtual Communication_5_13 SendTriggerMiBerTestDelayedCommand(double startDelay, double frameNumber)
            {
                // Two unsigned integer fields are packed in order, startDelay first in 10 bits and
                // frameNumber second in 14 bits, 24 bits in total. startDelay therefore ranges 0
                // to 1023 and frameNumber 0 to 16383, which is narrower than the 24-bit frame
                // number taken by the non-delayed command.
                RequestBuilder.SendCommand(38u, 7u, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<10,0>").ConvertDoubleToRawValue(startDelay), 10u), new BinaryArgument(new FormatParameter("ufix<14,0>").ConvertDoubleToRawValue(frameNumber), 14u)));
                // For startDelay 3 and frameNumber 100, the request carries a 10-bit field holding
                // 3 followed by a 14-bit field holding 100, and the same instance is handed back
                // for chaining.
                return this;
            }
            /// <summary>
            /// Command 8 carries no arguments, so an empty parameter set is sent.
            /// </summary>
            public virtual Communication_5_13 SendDeletePhoneClipBondingCommand()
            {
                // The parameter set is created with no BinaryArgument, so command 8 is issued with
                // an empty argument list rather than with a zero-valued field.
                RequestBuilder.SendCommand(38u, 8u, new FapiCommandParameters());
                // Same chaining contract as the two trigger senders.
                return this;
            }
        }

        [ImplementsService(Name = "Wireless", ID = 38, Version = "5.13", IsReleased = false)]
        public partial class SettingViewer_5_13 : FapiSettingViewer
        {
            /// <summary>
            /// One read-only accessor per wireless parameter; all of them are assigned once, in the
            /// constructor.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AcceptableBerMaster { get; }
            /// <summary>
            /// Uses the same ufix&lt;24,23&gt; scale as the master limit but is read from
            /// ProductInput 14 instead of 22.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AcceptableBerSlave { get; }
            /// <summary>
            /// Typed with OnOffStep and read from ClientInput 32.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> DynamicAdvertisingEnable { get; }
            /// <summary>
            /// A plain step accessor, unlike the two E2e light mode flags after it, which are
            /// program-dependent.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> E2eLightModeAvailable { get; }
            /// <summary>
            /// Typed with OnOffLowercaseStep, a different step set from the OnOffStep used by
            /// WirelessEnable.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> E2eLightModeEnable { get; }
            /// <summary>
            /// Program-dependent like the enable flag, but read from ClientOutput 9 and typed with
            /// YesNoStep.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoStep> E2eLightModeIsActive { get; }
            /// <summary>
            /// A signed number accessor; every other single-number accessor in this viewer, apart
            /// from RafTxPowerLevelPairingInAdData, uses an unsigned format.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; }
            /// <summary>
            /// Read from ClientOutput 1 with YesNoStep, kept apart from RfAvailable, which has its
            /// own 5.13 step type and comes from ProductInput 2.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsRfAvailable { get; }
            /// <summary>
            /// Read from ClientInput 15; the same number under ClientOutputStatus is
            /// MiBerTestTrimValueF0.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsWlsTrimmed { get; }
            /// <summary>
            /// Measured local rate of the bit error test, on the ufix&lt;24,23&gt; scale it shares
            /// with the acceptable limits.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor MiBerTestLocalBer { get; }
            /// <summary>
            /// Remote counterpart of the local rate, read from ClientOutputStatus 10.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor MiBerTestRemoteBer { get; }
            /// <summary>
            /// Typed with MiBerTestResultStep_5_13, so the values it knows are those in that
            /// version-specific step set.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<MiBerTestResultStep_5_13> MiBerTestResult { get; }
            /// <summary>
            /// The three trim values do not follow name order: F0 is number 15, Fm 13 and Fp 14,
            /// all under ClientOutputStatus.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueF0 { get; }
            /// <summary>
            /// Number 13 under ClientOutputStatus; SyncPulseTreshold uses 13 as ProductInput.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFm { get; }
            /// <summary>
            /// Number 14 under ClientOutputStatus; AcceptableBerSlave uses 14 as ProductInput.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFp { get; }
            /// <summary>
            /// A vector accessor whose elements are each ufix&lt;8,0&gt;, so every coefficient lies
            /// between 0 and 255.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MiWlsReceiverFilterCoeff { get; }
            /// <summary>
            /// Transmitter coefficients sit at ProductInput 20, one below the receiver's 21, with
            /// the same element format.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MiWlsTransmitterFilterCoeff { get; }
            /// <summary>
            /// Read from ClientOutputStatus 18 through PhoneClipBondedStep_5_13.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<PhoneClipBondedStep_5_13> PhoneClipBonded { get; }
            /// <summary>
            /// Banks 0, 1 and 2 take consecutive ProductInput numbers 23, 24 and 25.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor RafBank0TxPower { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RafBank1TxPower { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RafBank2TxPower { get; }
            /// <summary>
            /// Number 36 lies outside the run of 26 to 31 used by the other single power levels.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelAble2WayStream { get; }
            /// <summary>
            /// The AshaStream, Connection, NonPairing and Pairing levels take 26 to 29 in
            /// declaration order.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelAshaStream { get; }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelConnection { get; }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelNonPairing { get; }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelPairing { get; }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelPairingInAdData { get; }
            /// <summary>
            /// Scan is number 30, between Pairing at 29 and PairingInAdData at 31.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelScan { get; }
            /// <summary>
            /// Read from ProductInput 12 through ResonanceCircuitQualityStep_5_13.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_5_13> ResonanceCircuitQuality { get; }
            /// <summary>
            /// Allowed comes from ProductInput 35, while RfAshaAvailable below comes from
            /// ClientOutput 17, so the two flags belong to different parameter types.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfAshaAllowed { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfAshaAvailable { get; }
            /// <summary>
            /// Typed with RfAvailableStep_5_13 rather than YesNoStep, so its known values differ
            /// from those of IsRfAvailable.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_5_13> RfAvailable { get; }
            /// <summary>
            /// Boot state is a ClientOutputStatus step (number 5) with its own 5.13 step set.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<RfBootStateStep_5_13> RfBootState { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RfDeviceNameString { get; }
            /// <summary>
            /// An unsigned 24-bit number from ClientInput 8, so 0 to 16777215.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfHiIdOverride { get; }
            /// <summary>
            /// Read from ProductInput 39. No other parameter type uses that number in this viewer.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<RfLeMellaViolowedStep_5_13> RfLeMellaViolowed { get; }
            /// <summary>
            /// Number 2 under ClientOutputStatus; the same number is RfAvailable as ProductInput
            /// and RfClearBondingTable as Command.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh { get; }
            public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RfManufacturerString { get; }
            /// <summary>
            /// The allowed flag is a ProductInput (34), while the available flag below is a
            /// ClientOutput (16).
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfMfiAndRfAccessoriesAllowed { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfMfiAndRfAccessoriesAvailable { get; }
            /// <summary>
            /// Read from ClientInput 37 with YesNoStep.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfMfiOneDeviceOnly { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RfModelNumberString { get; }
            /// <summary>
            /// Read from ProductInput 40, the highest parameter number this viewer uses.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<RfMulticonAllowedStep_5_13> RfMulticonAllowed { get; }
            /// <summary>
            /// A status step read from ClientOutputStatus 4. It is kept apart from the
            /// RfOperationMode command accessor, which uses Command 1.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<RfOperatingModeStep_5_13> RfOperatingMode { get; }
            /// <summary>
            /// An unsigned 24-bit number from ClientInput 7.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfPartnerId { get; }
            public virtual ReadOnlyNumberParameterAccessor RfProductionTestOutput { get; }
            /// <summary>
            /// Read from ClientOutputStatus 7, next to the test output at 6.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<RfProductionTestStatusStep_5_13> RfProductionTestStatus { get; }
            /// <summary>
            /// The 38 here is the parameter number under ClientInput and is independent of the
            /// service number 38 that comes first in its ID.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor RfSirk { get; }
            /// <summary>
            /// Read from ProductInput 13 through SyncPulseTresholdStep_5_13.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_5_13> SyncPulseTreshold { get; }
            /// <summary>
            /// Both synchronization flags use OnOffLowercaseStep through the plain step accessor,
            /// not the program-dependent one used by E2eLightModeEnable.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TinnitusVcBinauralSynchronization { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> VcBinauralSynchronization { get; }
            /// <summary>
            /// Read from ClientInput 0 with OnOffStep.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessEnable { get; }
            /// <summary>
            /// The link state, modality, sync state and trim success are all ClientOutputStatus
            /// steps with their own 5.13 step sets, at numbers 20, 19, 0 and 8.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<WirelessMiHalcLinkStateStep_5_13> WirelessMiHalcLinkState { get; }
            public virtual ReadOnlyStepParameterAccessor<WirelessMiModalityRxStep_5_13> WirelessMiModalityRx { get; }
            public virtual ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_5_13> WirelessMiSyncState { get; }
            public virtual ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_5_13> WirelessMiTrimSuccess { get; }
            /// <summary>
            /// Read from ProductInput 1 with OnOffStep.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessProgrammingMiEnable { get; }
            /// <summary>
            /// Availability is a ProductInput (3) read as YesNoStep, while the matching enable flag
            /// is a ClientInput (17) read as OnOffStep.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> WlsBinauralSyncAvailable { get; }
            /// <summary>
            /// Every accessor reads from the same fapiRequest, and each is addressed by service 38,
            /// a parameter number and a parameter type. Numbers repeat across types, for example 12
            /// is ResonanceCircuitQuality as ProductInput and MiBerTestResult as
            /// ClientOutputStatus, so the type is part of the key and must be kept when entries are
            /// copied or reordered.
            /// </summary>
            public SettingViewer_5_13(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // ufix<24,23> is an unsigned 24-bit value with 23 fractional bits, so it spans 0
                // up to just under 2 with a resolution of 2^-23, about 1.19e-7; a raw value of
                // 4194304 reads as 0.5.
                AcceptableBerMaster = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 22u, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
                // Same ufix<24,23> decoding as the master limit; a raw value of 838861 reads as
                // 838861 / 8388608, about 0.1.
                AcceptableBerSlave = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 14u, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
                // Step accessors forward values that are not in their step table to
                // unknownStepCallback rather than mapping them silently.
                DynamicAdvertisingEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 32u, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                // Read from ProductInput 33 through the plain step accessor, although the other
                // two E2e light mode entries are program-dependent.
                E2eLightModeAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 33u, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                // The program-dependent accessor is used here and for E2eLightModeIsActive, which
                // suggests one value per hearing program instead of a single device-wide value.
                E2eLightModeEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 19u, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // Number 9 under ClientOutput; RfDeviceNameString uses 9 as ClientInput.
                E2eLightModeIsActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 9u, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
                // fix<6,0> is a signed 6-bit integer, so this offset ranges from -32 to 31.
                FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 16u, FapiParameterType.ProductInput), new FormatParameter("fix<6,0>")));
                // Number 1 appears three times here: ClientOutput for this flag, ProductInput for
                // WirelessProgrammingMiEnable and Command for RfOperationMode.
                IsRfAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 1u, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
                // ClientInput 15 shares its number with MiBerTestTrimValueF0, which is
                // ClientOutputStatus.
                IsWlsTrimmed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 15u, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // The local and remote bit error rates use the same ufix<24,23> scaling as the
                // acceptable limits, so the measured values can be compared with them directly.
                MiBerTestLocalBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 11u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
                // Remote rate at ClientOutputStatus 10, one below the local rate at 11.
                MiBerTestRemoteBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 10u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
                // The same unknownStepCallback instance is handed to every step accessor in this
                // constructor, so one handler serves all of them.
                MiBerTestResult = new ReadOnlyStepParameterAccessor<MiBerTestResultStep_5_13>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 12u, FapiParameterType.ClientOutputStatus), MiBerTestResultStep_5_13.Steps), unknownStepCallback);
                // The F0 trim value is 9 bits wide (0 to 511), while the Fm and Fp values next to
                // it are 6 bits wide (0 to 63).
                MiBerTestTrimValueF0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 15u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,0>")));
                // Fm is 6 bits, so raw 63 is its largest value.
                MiBerTestTrimValueFm = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 13u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
                MiBerTestTrimValueFp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 14u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
                // Each receiver coefficient element is decoded as ufix<8,0>, 0 to 255.
                MiWlsReceiverFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 21u, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                MiWlsTransmitterFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 20u, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                // Read from ClientOutputStatus 18; RfModelNumberString uses 18 as ClientInput.
                PhoneClipBonded = new ReadOnlyStepParameterAccessor<PhoneClipBondedStep_5_13>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 18u, FapiParameterType.ClientOutputStatus), PhoneClipBondedStep_5_13.Steps), unknownStepCallback);
                // Each element of the three bank vectors is an unsigned 4-bit value from 0 to 15,
                // the same range as the single power levels below.
                RafBank0TxPower = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 23u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                // Banks 1 and 2 continue the numbering at 24 and 25 with the same 4-bit element
                // format.
                RafBank1TxPower = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 24u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                RafBank2TxPower = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 25u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                // The 2-way stream level uses ProductInput 36, apart from the run of 26 to 31.
                RafTxPowerLevelAble2WayStream = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 36u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                // AshaStream, Connection, NonPairing and Pairing follow at 26, 27, 28 and 29.
                RafTxPowerLevelAshaStream = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 26u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                RafTxPowerLevelConnection = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 27u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                RafTxPowerLevelNonPairing = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 28u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                RafTxPowerLevelPairing = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 29u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                // Unlike the other RAF power levels, which are unsigned 4-bit values from 0 to 15,
                // this one is a signed 8-bit integer ranging from -128 to 127.
                RafTxPowerLevelPairingInAdData = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 31u, FapiParameterType.ProductInput), new FormatParameter("fix<8,0>")));
                // Scan uses 30, so by number it sits between Pairing (29) and PairingInAdData
                // (31).
                RafTxPowerLevelScan = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 30u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                // ProductInput 12, decoded through the 5.13 resonance step list.
                ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_5_13>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 12u, FapiParameterType.ProductInput), ResonanceCircuitQualityStep_5_13.Steps), unknownStepCallback);
                RfAshaAllowed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 35u, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                // ClientOutput 17 shares its number with WlsBinauralSyncEnable, which is
                // ClientInput.
                RfAshaAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 17u, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
                // ProductInput 2, decoded through RfAvailableStep_5_13 rather than YesNoStep.
                RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_5_13>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 2u, FapiParameterType.ProductInput), RfAvailableStep_5_13.Steps), unknownStepCallback);
                // Number 5 is also TinnitusVcBinauralSynchronization as ClientInput and RfOff as
                // Command.
                RfBootState = new ReadOnlyStepParameterAccessor<RfBootStateStep_5_13>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 5u, FapiParameterType.ClientOutputStatus), RfBootStateStep_5_13.Steps), unknownStepCallback);
                // This string-like value is exposed as a vector of unsigned 16-bit numbers, not as
                // text; the manufacturer string and the SIRK below use 8-bit elements instead.
                RfDeviceNameString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 9u, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                // ClientInput 8 in ufix<24,0>, 0 to 16777215. Number 8 is also
                // WirelessMiTrimSuccess as ClientOutputStatus and DeletePhoneClipBonding as
                // Command.
                RfHiIdOverride = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 8u, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
                // ProductInput 39 through the 5.13 step list for this flag.
                RfLeMellaViolowed = new ReadOnlyStepParameterAccessor<RfLeMellaViolowedStep_5_13>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 39u, FapiParameterType.ProductInput), RfLeMellaViolowedStep_5_13.Steps), unknownStepCallback);
                // The MAC address is split across two unsigned 24-bit parameters, high and low, 48
                // bits together; combining them means shifting the high part left by 24 and adding
                // the low part.
                RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 2u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // With a high part of 1 and a low part of 2, the combined address is 1 × 16777216
                // + 2 = 16777218.
                RfMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 3u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // ClientInput 10; MiBerTestRemoteBer uses 10 as ClientOutputStatus.
                RfManufacturerString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 10u, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // The Mfi entries are spread across three types: allowed is ProductInput 34,
                // available is ClientOutput 16 and one-device-only is ClientInput 37.
                RfMfiAndRfAccessoriesAllowed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 34u, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                RfMfiAndRfAccessoriesAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 16u, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
                RfMfiOneDeviceOnly = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 37u, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // ClientInput 18, with the same ufix<16,0> element width as the device name.
                RfModelNumberString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 18u, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                // ProductInput 40, through the 5.13 multiconnection step list.
                RfMulticonAllowed = new ReadOnlyStepParameterAccessor<RfMulticonAllowedStep_5_13>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 40u, FapiParameterType.ProductInput), RfMulticonAllowedStep_5_13.Steps), unknownStepCallback);
                // ClientOutputStatus 4; VcBinauralSynchronization uses 4 as ClientInput and
                // RfClearBondingTableEepromSection as Command.
                RfOperatingMode = new ReadOnlyStepParameterAccessor<RfOperatingModeStep_5_13>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 4u, FapiParameterType.ClientOutputStatus), RfOperatingModeStep_5_13.Steps), unknownStepCallback);
                // ClientInput 7, an unsigned 24-bit value.
                RfPartnerId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 7u, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
                // The production test output is a full unsigned 32-bit value, the widest numeric
                // field in this service.
                RfProductionTestOutput = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 6u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                // ClientOutputStatus 7; TriggerMiBerTestDelayed uses 7 as Command.
                RfProductionTestStatus = new ReadOnlyStepParameterAccessor<RfProductionTestStatusStep_5_13>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 7u, FapiParameterType.ClientOutputStatus), RfProductionTestStatusStep_5_13.Steps), unknownStepCallback);
                // The first 38 is the service and the second is the parameter number; swapping or
                // editing one does not affect the other.
                RfSirk = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 38u, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // ProductInput 13, read through SyncPulseTresholdStep_5_13.
                SyncPulseTreshold = new ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_5_13>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 13u, FapiParameterType.ProductInput), SyncPulseTresholdStep_5_13.Steps), unknownStepCallback);
                // Tinnitus VC sync is ClientInput 5 and plain VC sync below is ClientInput 4. Both
                // use OnOffLowercaseStep.
                TinnitusVcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 5u, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                VcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 4u, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // ClientInput 0 with OnOffStep; number 0 is also WirelessMiSyncState and
                // ConfigureRfKeepAlive under their own types.
                WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 0u, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                // Link state and modality are ClientOutputStatus 20 and 19, each with a 5.13 step
                // list.
                WirelessMiHalcLinkState = new ReadOnlyStepParameterAccessor<WirelessMiHalcLinkStateStep_5_13>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 20u, FapiParameterType.ClientOutputStatus), WirelessMiHalcLinkStateStep_5_13.Steps), unknownStepCallback);
                WirelessMiModalityRx = new ReadOnlyStepParameterAccessor<WirelessMiModalityRxStep_5_13>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 19u, FapiParameterType.ClientOutputStatus), WirelessMiModalityRxStep_5_13.Steps), unknownStepCallback);
                // ClientOutputStatus 0, the sync state step list for 5.13.
                WirelessMiSyncState = new ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_5_13>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 0u, FapiParameterType.ClientOutputStatus), WirelessMiSyncStateStep_5_13.Steps), unknownStepCallback);
                // ClientOutputStatus 8, through the 5.13 trim success step list.
                WirelessMiTrimSuccess = new ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_5_13>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 8u, FapiParameterType.ClientOutputStatus), WirelessMiTrimSuccessStep_5_13.Steps), unknownStepCallback);
                // ProductInput 1 with OnOffStep.
                WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 1u, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
                // ProductInput 3; RfMacAddressLow uses 3 as ClientOutputStatus and RfReboot as
                // Command.
                WlsBinauralSyncAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 3u, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                // ClientInput 17 with OnOffStep, while the matching availability flag uses
                // YesNoStep.
                WlsBinauralSyncEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 17u, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                // ClientInput 11, with its own 5.13 step list; MiBerTestLocalBer uses 11 as
                // ClientOutputStatus.
                WlsMasterSlaveConfigOverride = new ReadOnlyStepParameterAccessor<WlsMasterSlaveConfigOverrideStep_5_13>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 11u, FapiParameterType.ClientInput), WlsMasterSlaveConfigOverrideStep_5_13.Steps), unknownStepCallback);
                // ClientInput 6; RfProductionTestOutput uses 6 as ClientOutputStatus and
                // TriggerMiBerTest as Command.
                WlsTestMode = new ReadOnlyStepParameterAccessor<WlsTestModeStep_5_13>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 6u, FapiParameterType.ClientInput), WlsTestModeStep_5_13.Steps), unknownStepCallback);
                // The command accessors reuse the command numbers sent by the Communication class.
                // TriggerMiBerTest is 6, TriggerMiBerTestDelayed is 7 and DeletePhoneClipBonding
                // is 8, so these numbers must change together with the ones in the Send methods.
                ConfigureRfKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 0u, FapiParameterType.Command)));
                // Each command accessor is built from the request and an ID only, with no format,
                // step list or callback.
                DeletePhoneClipBonding = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 8u, FapiParameterType.Command)));
                // The command numbers used here, 0 to 8, are assigned out of declaration order, so
                // match each name by its number and not by its position.
                RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 2u, FapiParameterType.Command)));
                // Command 4 is the EEPROM-section variant of the bond table clear at 2.
                RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 4u, FapiParameterType.Command)));
                RfOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 5u, FapiParameterType.Command)));
                RfOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 1u, FapiParameterType.Command)));
                RfReboot = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 3u, FapiParameterType.Command)));
                // Commands 6 and 7 are read here and also sent, with their binary arguments, by
                // the two trigger methods of Communication_5_13.
                TriggerMiBerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 6u, FapiParameterType.Command)));
                TriggerMiBerTestDelayed = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38u, 7u, FapiParameterType.Command)));
            }
        }
    }
}
