/*
 * Exposes version 5.12 of the Wireless service as one read-only accessor per service parameter and
 * command, each bound to the FapiRequest handed to the constructor. The constructor builds every
 * accessor at once. A FapiRequestParameterAccessor pairs the request with a NumericFapiParameterID
 * (service 38, parameter number, parameter kind) and, where given, a format string or a step
 * table, and a typed read-only wrapper sits on top. Step-valued wrappers also receive the shared
 * unknown-step callback, while number, vector and command wrappers do not. Callers read through
 * the virtual get-only properties, and no method here fetches or changes data itself.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService;

public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless
{
    /// <summary>
    /// Registers the viewer under service name Wireless, ID 38, version 5.12. Every
    /// NumericFapiParameterID built in the constructor uses that same 38 as its first argument, so
    /// an entry added here stays consistent only if it repeats that value.
    /// </summary>
    [ImplementsService(Name = "Wireless", ID = 38, Version = "5.12", IsReleased = true)]
    public class SettingViewer_5_12 : FapiSettingViewer
    {
        /// <summary>
        /// The constructor takes the callback first and the request second, but hands them to the
        /// base constructor in the opposite order. All seventy accessors are created here and
        /// assigned to get-only auto-properties, which can be set only during construction, so each
        /// property keeps the same instance for the object's lifetime.
        /// </summary>
        public SettingViewer_5_12(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
        {
            // A parameter ID is the triple of service number, parameter number and
            // FapiParameterType. Numbers repeat across kinds: 14 is AcceptableBerSlave as
            // ProductInput and MiBerTestTrimValueFp as ClientOutputStatus. The kind must therefore
            // be copied together with the number when editing an entry. Within each kind, the
            // numbers used in this constructor are distinct.
            AcceptableBerMaster = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 22, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
            // Uses the same format string as AcceptableBerMaster and the two MiBerTest Ber entries
            // below, so all four values are read with one format.
            AcceptableBerSlave = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
            // Step accessors get the step table of their step type (here OnOffStep.Steps) in place
            // of a format string. They also get the unknown-step callback from the constructor,
            // which every step accessor shares.
            DynamicAdvertisingEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 32, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
            E2eLightModeAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 33, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
            // E2eLightModeEnable and E2eLightModeIsActive, on the next line, are the only
            // accessors here that use the program-dependent wrapper; every other step parameter
            // uses ReadOnlyStepParameterAccessor. This one also uses OnOffLowercaseStep rather
            // than OnOffStep. Changing either the wrapper or the step type means changing the
            // property's declared type below to match.
            E2eLightModeEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 19, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            E2eLightModeIsActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
            // Uses a fix<...> format, unlike the ufix<...> format of most numeric entries here.
            // The string is passed to FormatParameter exactly as written.
            FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput), new FormatParameter("fix<6,0>")));
            IsRfAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
            IsWlsTrimmed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 15, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
            // The MiBerTest outputs share their prefix with the TriggerMiBerTest and
            // TriggerMiBerTestDelayed commands at the end of the constructor. This class exposes
            // them only read-only, so nothing here starts a test or waits for these values.
            MiBerTestLocalBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 11, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
            MiBerTestRemoteBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 10, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
            // A step output, so unlike the numeric MiBerTest entries around it, it takes a
            // versioned step table and the unknown-step callback.
            MiBerTestResult = new ReadOnlyStepParameterAccessor<MiBerTestResultStep_5_12>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 12, FapiParameterType.ClientOutputStatus), MiBerTestResultStep_5_12.Steps), unknownStepCallback);
            // The three trim values belong together by name but use two formats: F0 is read with
            // ufix<9,0>, while Fm and Fp on the next lines use ufix<6,0>.
            MiBerTestTrimValueF0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 15, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,0>")));
            MiBerTestTrimValueFm = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 13, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
            MiBerTestTrimValueFp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 14, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
            // Vector accessors take a format string just as scalar number accessors do, but wrap
            // it in ReadOnlyNumberVectorParameterAccessor. No vector length is fixed anywhere in
            // this class.
            MiWlsReceiverFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 21, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
            MiWlsTransmitterFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 20, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
            PhoneClipBonded = new ReadOnlyStepParameterAccessor<PhoneClipBondedStep_5_12>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 18, FapiParameterType.ClientOutputStatus), PhoneClipBondedStep_5_12.Steps), unknownStepCallback);
            // The three RafBank TxPower vectors use consecutive ProductInput numbers 23, 24 and 25
            // and the same ufix<4,0> format. The scalar RafTxPowerLevel entries that follow use 26
            // to 31 and then 36.
            RafBank0TxPower = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 23, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
            RafBank1TxPower = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 24, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
            RafBank2TxPower = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 25, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
            // Its number 36 appears among 26 to 31 because the constructor is ordered by property
            // name, not by parameter number. Non-command accessors come first, then commands, each
            // group in name order.
            RafTxPowerLevelAble2WayStream = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 36, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
            RafTxPowerLevelAshaStream = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 26, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
            RafTxPowerLevelConnection = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 27, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
            RafTxPowerLevelNonPairing = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 28, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
            RafTxPowerLevelPairing = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 29, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
            // The only RafTxPowerLevel entry with a format other than ufix<4,0>. Formats are given
            // per entry, so a line copied from a neighbour must keep this string.
            RafTxPowerLevelPairingInAdData = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 31, FapiParameterType.ProductInput), new FormatParameter("fix<8,0>")));
            RafTxPowerLevelScan = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 30, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
            // ResonanceCircuitQuality and SyncPulseTreshold use ProductInput 12 and 13. Each is a
            // step parameter with its own versioned step table, and each gets the shared
            // unknown-step callback.
            ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_5_12>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput), ResonanceCircuitQualityStep_5_12.Steps), unknownStepCallback);
            RfAshaAllowed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 35, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
            RfAshaAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 17, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
            // RfAvailable is a ProductInput step with a versioned table. IsRfAvailable above is a
            // separate ClientOutput YesNoStep entry, so the two names refer to different IDs.
            RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_5_12>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.ProductInput), RfAvailableStep_5_12.Steps), unknownStepCallback);
            RfBootState = new ReadOnlyStepParameterAccessor<RfBootStateStep_5_12>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus), RfBootStateStep_5_12.Steps), unknownStepCallback);
            // Although named as a string, the device name is read through a number-vector accessor
            // with ufix<16,0>. RfManufacturerString below uses ufix<8,0> and RfModelNumberString
            // uses ufix<16,0>, so any conversion to text happens outside this class.
            RfDeviceNameString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 9, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
            RfHiIdOverride = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
            RfLeMellaViolowed = new ReadOnlyStepParameterAccessor<RfLeMellaViolowedStep_5_12>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 39, FapiParameterType.ProductInput), RfLeMellaViolowedStep_5_12.Steps), unknownStepCallback);
            // The MAC address comes as two ClientOutputStatus values, high (2) and low (3), both
            // read with ufix<24,0>. This class does not join them, so a caller needing the whole
            // address reads both accessors.
            RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            RfMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            RfManufacturerString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 10, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
            RfMfiAndRfAccessoriesAllowed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 34, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
            RfMfiAndRfAccessoriesAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 16, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
            // RfMfiOneDeviceOnly is a ClientInput, while the RfMfiAndRfAccessories pair above
            // splits into a ProductInput (Allowed) and a ClientOutput (Available), like the RfAsha
            // pair.
            RfMfiOneDeviceOnly = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 37, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
            RfModelNumberString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
            RfOperatingMode = new ReadOnlyStepParameterAccessor<RfOperatingModeStep_5_12>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus), RfOperatingModeStep_5_12.Steps), unknownStepCallback);
            RfPartnerId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
            RfProductionTestOutput = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
            RfProductionTestStatus = new ReadOnlyStepParameterAccessor<RfProductionTestStatusStep_5_12>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus), RfProductionTestStatusStep_5_12.Steps), unknownStepCallback);
            // A ClientInput vector read with ufix<8,0>, the same format as RfManufacturerString
            // and the two filter coefficient vectors.
            RfSirk = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 38, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
            SyncPulseTreshold = new ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_5_12>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput), SyncPulseTresholdStep_5_12.Steps), unknownStepCallback);
            TinnitusVcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            VcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            // WirelessEnable takes number 0 of ClientInput. WirelessMiSyncState takes 0 of
            // ClientOutputStatus and ConfigureRfKeepAlive takes 0 of Command, another case where
            // only the kind tells the IDs apart.
            WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
            WirelessMiHalcLinkState = new ReadOnlyStepParameterAccessor<WirelessMiHalcLinkStateStep_5_12>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 20, FapiParameterType.ClientOutputStatus), WirelessMiHalcLinkStateStep_5_12.Steps), unknownStepCallback);
            WirelessMiModalityRx = new ReadOnlyStepParameterAccessor<WirelessMiModalityRxStep_5_12>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 19, FapiParameterType.ClientOutputStatus), WirelessMiModalityRxStep_5_12.Steps), unknownStepCallback);
            // Like the other WirelessMi outputs, it reads a ClientOutputStatus step through its
            // own versioned step table.
            WirelessMiSyncState = new ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_5_12>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus), WirelessMiSyncStateStep_5_12.Steps), unknownStepCallback);
            WirelessMiTrimSuccess = new ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_5_12>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus), WirelessMiTrimSuccessStep_5_12.Steps), unknownStepCallback);
            WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
            WlsBinauralSyncAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
            WlsBinauralSyncEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 17, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
            // WlsMasterSlaveConfigOverride and WlsTestMode are ClientInput steps with versioned
            // tables, unlike the Wls binaural pair above, which use the shared YesNoStep and
            // OnOffStep tables.
            WlsMasterSlaveConfigOverride = new ReadOnlyStepParameterAccessor<WlsMasterSlaveConfigOverrideStep_5_12>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 11, FapiParameterType.ClientInput), WlsMasterSlaveConfigOverrideStep_5_12.Steps), unknownStepCallback);
            WlsTestMode = new ReadOnlyStepParameterAccessor<WlsTestModeStep_5_12>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput), WlsTestModeStep_5_12.Steps), unknownStepCallback);
            // Command accessors get no format string, no step table and no unknown-step callback:
            // the FapiRequestParameterAccessor receives only the request and the ID. Their Command
            // numbers cover 0 to 8 with no gaps, listed here by name rather than by number.
            ConfigureRfKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.Command)));
            DeletePhoneClipBonding = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, FapiParameterType.Command)));
            RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.Command)));
            RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.Command)));
            // RfOff (Command 5) and RfReboot (Command 3) are separate command IDs from the
            // RfOperatingMode status output and from the RfOperationMode command (Command 1).
            RfOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.Command)));
            RfOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.Command)));
            RfReboot = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.Command)));
            TriggerMiBerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.Command)));
            // TriggerMiBerTestDelayed uses Command 7, next to TriggerMiBerTest at 6. Both are
            // read-only command wrappers, so this class offers no separate way to pass a delay.
            TriggerMiBerTestDelayed = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, FapiParameterType.Command)));
        }

        /// <summary>
        /// Every property is virtual and get-only, so a derived class can return a different
        /// accessor, while this class assigns only the instance built in the constructor. Each
        /// declared type matches the wrapper created for it there.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor AcceptableBerMaster { get; }
        public virtual ReadOnlyNumberParameterAccessor AcceptableBerSlave { get; }
        public virtual ReadOnlyStepParameterAccessor<OnOffStep> DynamicAdvertisingEnable { get; }
        public virtual ReadOnlyStepParameterAccessor<YesNoStep> E2eLightModeAvailable { get; }
        /// <summary>
        /// Declared with the program-dependent wrapper type so that it matches the instance
        /// assigned in the constructor, as does E2eLightModeIsActive on the next line.
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> E2eLightModeEnable { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoStep> E2eLightModeIsActive { get; }
        public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; }
        public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsRfAvailable { get; }
        public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsWlsTrimmed { get; }
        public virtual ReadOnlyNumberParameterAccessor MiBerTestLocalBer { get; }
        public virtual ReadOnlyNumberParameterAccessor MiBerTestRemoteBer { get; }
        public virtual ReadOnlyStepParameterAccessor<MiBerTestResultStep_5_12> MiBerTestResult { get; }
        public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueF0 { get; }
        public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFm { get; }
        public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFp { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MiWlsReceiverFilterCoeff { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MiWlsTransmitterFilterCoeff { get; }
        public virtual ReadOnlyStepParameterAccessor<PhoneClipBondedStep_5_12> PhoneClipBonded { get; }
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
        public virtual ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_5_12> ResonanceCircuitQuality { get; }
        public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfAshaAllowed { get; }
        public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfAshaAvailable { get; }
        public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_5_12> RfAvailable { get; }
        public virtual ReadOnlyStepParameterAccessor<RfBootStateStep_5_12> RfBootState { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor RfDeviceNameString { get; }
        public virtual ReadOnlyNumberParameterAccessor RfHiIdOverride { get; }
        public virtual ReadOnlyStepParameterAccessor<RfLeMellaViolowedStep_5_12> RfLeMellaViolowed { get; }
        public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh { get; }
        public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor RfManufacturerString { get; }
        public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfMfiAndRfAccessoriesAllowed { get; }
        public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfMfiAndRfAccessoriesAvailable { get; }
        public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfMfiOneDeviceOnly { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor RfModelNumberString { get; }
        public virtual ReadOnlyStepParameterAccessor<RfOperatingModeStep_5_12> RfOperatingMode { get; }
        public virtual ReadOnlyNumberParameterAccessor RfPartnerId { get; }
        public virtual ReadOnlyNumberParameterAccessor RfProductionTestOutput { get; }
        public virtual ReadOnlyStepParameterAccessor<RfProductionTestStatusStep_5_12> RfProductionTestStatus { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor RfSirk { get; }
        public virtual ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_5_12> SyncPulseTreshold { get; }
        public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TinnitusVcBinauralSynchronization { get; }
        public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> VcBinauralSynchronization { get; }
        public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessEnable { get; }
        public virtual ReadOnlyStepParameterAccessor<WirelessMiHalcLinkStateStep_5_12> WirelessMiHalcLinkState { get; }
        public virtual ReadOnlyStepParameterAccessor<WirelessMiModalityRxStep_5_12> WirelessMiModalityRx { get; }
        public virtual ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_5_12> WirelessMiSyncState { get; }
        public virtual ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_5_12> WirelessMiTrimSuccess { get; }
        public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessProgrammingMiEnable { get; }
        public virtual ReadOnlyStepParameterAccessor<YesNoStep> WlsBinauralSyncAvailable { get; }
        public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsBinauralSyncEnable { get; }
        public virtual ReadOnlyStepParameterAccessor<WlsMasterSlaveConfigOverrideStep_5_12> WlsMasterSlaveConfigOverride { get; }
        public virtual ReadOnlyStepParameterAccessor<WlsTestModeStep_5_12> WlsTestMode { get; }
        /// <summary>
        /// The nine command properties end the list. They are read-only wrappers like the rest, so
        /// this viewer exposes commands without any method of its own that issues them.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor ConfigureRfKeepAlive { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor DeletePhoneClipBonding { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor RfOff { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor RfOperationMode { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTest { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTestDelayed { get; }
    }
}
