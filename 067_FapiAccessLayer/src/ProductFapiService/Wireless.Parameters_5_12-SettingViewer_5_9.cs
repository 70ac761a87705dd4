/*
 * Describes the Wireless service's parameters in two ways: a static table of FapiParameter
 * descriptors (ID, FapiParameterType, Format) for version 5.12, and a read-only viewer for service
 * 38, version 5.9, that turns the same kind of data into live accessors. The viewer's constructor
 * takes one FapiRequest. For each parameter or command it builds a FapiRequestParameterAccessor
 * from a NumericFapiParameterID of service, ID and type, plus either a FormatParameter or a step
 * list, then wraps it in a number, vector, step, program-dependent step or command accessor.
 * Callers reach each value through a get-only property filled in that constructor. The viewer
 * never reads the table, yet ID, type and Format agree for every parameter the two share, so a
 * change on one side has to be repeated on the other by hand.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless : ProductFapiConfiguration.Wireless
    {
        public static partial class Parameters_5_12
        {
            /// <summary>
            /// Identifiers and number formats for service version 5.12, kept next to the 5.9
            /// viewer. A FapiParameter carries no service number, so which service it belongs to
            /// follows only from the enclosing Wireless class. An ID alone does not pick out a
            /// parameter; the FapiParameterType is part of the key. For example, 12 is
            /// ResonanceCircuitQuality as ProductInput and MiBerTestResult as ClientOutputStatus.
            /// </summary>
            public static readonly FapiParameter AcceptableBerMaster = new FapiParameter { ID = 22, FapiParameterType = FapiParameterType.ProductInput, Format = "ufix<24,23>" };

            /// <summary>
            /// Entries with an empty Format, or with "--l--'f", are the ones the 5.9 viewer reads
            /// as steps wherever it has them. The others are read as numbers or number vectors, so
            /// changing a Format here can move an entry from one accessor kind to the other.
            /// </summary>
            public static readonly FapiParameter AcceptableBerSlave = new FapiParameter { ID = 14, FapiParameterType = FapiParameterType.ProductInput, Format = "ufix<24,23>" };

            /// <summary>
            /// ClientInput with an empty Format, so the 5.9 viewer reads ID 32 as a step. The step
            /// set it uses there, OnOffStep, is not recorded anywhere in this table.
            /// </summary>
            public static readonly FapiParameter DynamicAdvertisingEnable = new FapiParameter { ID = 32, FapiParameterType = FapiParameterType.ClientInput, Format = "" };

            /// <summary>
            /// The viewer reads this entry with YesNoStep through the plain step accessor. It does
            /// not use the program-dependent one, although its two E2e light mode siblings do.
            /// </summary>
            public static readonly FapiParameter E2eLightModeAvailable = new FapiParameter { ID = 33, FapiParameterType = FapiParameterType.ProductInput, Format = "" };

            /// <summary>
            /// "--l--'f" appears only here, on E2eLightModeIsActive and on the two binaural
            /// synchronization entries. The 5.9 viewer reads all four as steps, but only the two
            /// E2e light mode entries use the program-dependent accessor.
            /// </summary>
            public static readonly FapiParameter E2eLightModeEnable = new FapiParameter { ID = 19, FapiParameterType = FapiParameterType.ClientInput, Format = "--l--'f" };

            /// <summary>
            /// ID 9 is also RfDeviceNameString, as ClientInput. The ClientOutput type is the only
            /// thing that keeps this entry apart from it.
            /// </summary>
            public static readonly FapiParameter E2eLightModeIsActive = new FapiParameter { ID = 9, FapiParameterType = FapiParameterType.ClientOutput, Format = "--l--'f" };

            /// <summary>
            /// "fix&lt;6,0&gt;" appears here and on RafTxPowerLevelPairingInAdData only; every
            /// other numeric entry uses a "ufix" format. ID 16 is reused by
            /// RfMfiAndRfAccessoriesAvailable as ClientOutput.
            /// </summary>
            public static readonly FapiParameter FelixWirelessFrTrimOffset = new FapiParameter { ID = 16, FapiParameterType = FapiParameterType.ProductInput, Format = "fix<6,0>" };

            /// <summary>
            /// ID 1 is taken three ways across this file: here as ClientOutput, by
            /// WirelessProgrammingMiEnable as ProductInput, and by the RfOperationMode command in
            /// the viewer.
            /// </summary>
            public static readonly FapiParameter IsRfAvailable = new FapiParameter { ID = 1, FapiParameterType = FapiParameterType.ClientOutput, Format = "" };

            /// <summary>
            /// ClientInput ID 15 is reused by MiBerTestTrimValueF0 as ClientOutputStatus, so a
            /// lookup by ID 15 alone would return two entries.
            /// </summary>
            public static readonly FapiParameter IsWlsTrimmed = new FapiParameter { ID = 15, FapiParameterType = FapiParameterType.ClientInput, Format = "" };

            /// <summary>
            /// Same ufix&lt;24,23&gt; format as AcceptableBerMaster and AcceptableBerSlave, so a
            /// measured rate and its configured limit share one scale.
            /// </summary>
            public static readonly FapiParameter MiBerTestLocalBer = new FapiParameter { ID = 11, FapiParameterType = FapiParameterType.ClientOutputStatus, Format = "ufix<24,23>" };

            /// <summary>
            /// Remote is ID 10 and local is ID 11. Both IDs are reused as ClientInput, by
            /// RfManufacturerString and WlsMasterSlaveConfigOverride.
            /// </summary>
            public static readonly FapiParameter MiBerTestRemoteBer = new FapiParameter { ID = 10, FapiParameterType = FapiParameterType.ClientOutputStatus, Format = "ufix<24,23>" };

            /// <summary>
            /// An empty Format makes this a step entry among numeric neighbours. The viewer decodes
            /// it with the version-specific MiBerTestResultStep_5_9 set, not a shared yes/no or
            /// on/off set.
            /// </summary>
            public static readonly FapiParameter MiBerTestResult = new FapiParameter { ID = 12, FapiParameterType = FapiParameterType.ClientOutputStatus, Format = "" };

            /// <summary>
            /// ufix&lt;9,0&gt; here against ufix&lt;6,0&gt; for Fm and Fp, so code that handles the
            /// three trim values together must keep their widths apart.
            /// </summary>
            public static readonly FapiParameter MiBerTestTrimValueF0 = new FapiParameter { ID = 15, FapiParameterType = FapiParameterType.ClientOutputStatus, Format = "ufix<9,0>" };

            /// <summary>
            /// ID 13 is also SyncPulseTreshold as ProductInput, and Fp's ID 14 is also
            /// AcceptableBerSlave as ProductInput. Only the ClientOutputStatus type separates them.
            /// </summary>
            public static readonly FapiParameter MiBerTestTrimValueFm = new FapiParameter { ID = 13, FapiParameterType = FapiParameterType.ClientOutputStatus, Format = "ufix<6,0>" };

            public static readonly FapiParameter MiBerTestTrimValueFp = new FapiParameter { ID = 14, FapiParameterType = FapiParameterType.ClientOutputStatus, Format = "ufix<6,0>" };

            /// <summary>
            /// The receiver and transmitter coefficients are read by the viewer as vectors of
            /// ufix&lt;8,0&gt; elements. Nothing in this Format string says "vector"; it looks the
            /// same as a scalar's.
            /// </summary>
            public static readonly FapiParameter MiWlsReceiverFilterCoeff = new FapiParameter { ID = 21, FapiParameterType = FapiParameterType.ProductInput, Format = "ufix<8,0>" };

            public static readonly FapiParameter MiWlsTransmitterFilterCoeff = new FapiParameter { ID = 20, FapiParameterType = FapiParameterType.ProductInput, Format = "ufix<8,0>" };

            /// <summary>
            /// The 5.9 viewer below has no accessor for this entry, nor for RfSirk,
            /// RfLeMellaViolowed, WirelessMiHalcLinkState or WirelessMiModalityRx. These can only be
            /// reached through this table.
            /// </summary>
            public static readonly FapiParameter PhoneClipBonded = new FapiParameter { ID = 18, FapiParameterType = FapiParameterType.ClientOutputStatus, Format = "" };

            /// <summary>
            /// Banks 0 to 2 (IDs 23 to 25) share ufix&lt;4,0&gt; with the scalar RafTxPowerLevel
            /// entries, yet the viewer reads the banks as vectors and the levels as single numbers.
            /// The table cannot tell the two apart.
            /// </summary>
            public static readonly FapiParameter RafBank0TxPower = new FapiParameter { ID = 23, FapiParameterType = FapiParameterType.ProductInput, Format = "ufix<4,0>" };

            public static readonly FapiParameter RafBank1TxPower = new FapiParameter { ID = 24, FapiParameterType = FapiParameterType.ProductInput, Format = "ufix<4,0>" };

            public static readonly FapiParameter RafBank2TxPower = new FapiParameter { ID = 25, FapiParameterType = FapiParameterType.ProductInput, Format = "ufix<4,0>" };

            /// <summary>
            /// The level entries fill IDs 26 to 31, while this one sits at 36. The order of IDs
            /// does not follow the names.
            /// </summary>
            public static readonly FapiParameter RafTxPowerLevelAble2WayStream = new FapiParameter { ID = 36, FapiParameterType = FapiParameterType.ProductInput, Format = "ufix<4,0>" };

            /// <summary>
            /// ASHA stream, connection, non-pairing, pairing and scan levels take IDs 26 to 30 in
            /// turn, all ufix&lt;4,0&gt;.
            /// </summary>
            public static readonly FapiParameter RafTxPowerLevelAshaStream = new FapiParameter { ID = 26, FapiParameterType = FapiParameterType.ProductInput, Format = "ufix<4,0>" };

            public static readonly FapiParameter RafTxPowerLevelConnection = new FapiParameter { ID = 27, FapiParameterType = FapiParameterType.ProductInput, Format = "ufix<4,0>" };

            public static readonly FapiParameter RafTxPowerLevelNonPairing = new FapiParameter { ID = 28, FapiParameterType = FapiParameterType.ProductInput, Format = "ufix<4,0>" };

            public static readonly FapiParameter RafTxPowerLevelPairing = new FapiParameter { ID = 29, FapiParameterType = FapiParameterType.ProductInput, Format = "ufix<4,0>" };

            /// <summary>
            /// fix&lt;8,0&gt;, unlike the ufix&lt;4,0&gt; of every other RafTxPowerLevel entry.
            /// Reading it with their format would misinterpret the value.
            /// </summary>
            public static readonly FapiParameter RafTxPowerLevelPairingInAdData = new FapiParameter { ID = 31, FapiParameterType = FapiParameterType.ProductInput, Format = "fix<8,0>" };

            /// <summary>
            /// Scan is ID 30, between pairing (29) and PairingInAdData (31). By ID, the one
            /// "fix&lt;8,0&gt;" level therefore comes last in the 26 to 31 run.
            /// </summary>
            public static readonly FapiParameter RafTxPowerLevelScan = new FapiParameter { ID = 30, FapiParameterType = FapiParameterType.ProductInput, Format = "ufix<4,0>" };

            /// <summary>
            /// An empty Format makes this a step entry. The viewer uses the version-specific
            /// ResonanceCircuitQualityStep_5_9 step set for it.
            /// </summary>
            public static readonly FapiParameter ResonanceCircuitQuality = new FapiParameter { ID = 12, FapiParameterType = FapiParameterType.ProductInput, Format = "" };

            /// <summary>
            /// The allowed/available pair is split across types: allowed is ProductInput 35,
            /// available is ClientOutput 17. The Mfi pair below follows the same split with IDs 34
            /// and 16.
            /// </summary>
            public static readonly FapiParameter RfAshaAllowed = new FapiParameter { ID = 35, FapiParameterType = FapiParameterType.ProductInput, Format = "" };

            public static readonly FapiParameter RfAshaAvailable = new FapiParameter { ID = 17, FapiParameterType = FapiParameterType.ClientOutput, Format = "" };

            /// <summary>
            /// ProductInput ID 2 also serves RfMacAddressHigh as ClientOutputStatus. The viewer
            /// reads this entry with RfAvailableStep_5_9, not with the YesNoStep used for
            /// IsRfAvailable.
            /// </summary>
            public static readonly FapiParameter RfAvailable = new FapiParameter { ID = 2, FapiParameterType = FapiParameterType.ProductInput, Format = "" };

            /// <summary>
            /// ClientOutputStatus ID 5 is also TinnitusVcBinauralSynchronization as ClientInput,
            /// and the RfOff command uses 5 in the viewer.
            /// </summary>
            public static readonly FapiParameter RfBootState = new FapiParameter { ID = 5, FapiParameterType = FapiParameterType.ClientOutputStatus, Format = "" };

            /// <summary>
            /// The three identity strings are defined as numbers, not text. The 5.9 viewer reads
            /// them as number vectors. Device name and model number use ufix&lt;16,0&gt; elements,
            /// while manufacturer uses ufix&lt;8,0&gt;.
            /// </summary>
            public static readonly FapiParameter RfDeviceNameString = new FapiParameter { ID = 9, FapiParameterType = FapiParameterType.ClientInput, Format = "ufix<16,0>" };

            /// <summary>
            /// RfHiIdOverride (8) and RfPartnerId (7) are ClientInput and use the same
            /// ufix&lt;24,0&gt; width as each MAC address half.
            /// </summary>
            public static readonly FapiParameter RfHiIdOverride = new FapiParameter { ID = 8, FapiParameterType = FapiParameterType.ClientInput, Format = "ufix<24,0>" };

            /// <summary>
            /// IDs 61 to 63 and 39 lie above 37, the highest parameter ID the 5.9 viewer
            /// constructs. That is consistent with these entries appearing only here.
            /// </summary>
            public static readonly FapiParameter RfLeMellaViolowed = new FapiParameter { ID = 62, FapiParameterType = FapiParameterType.ProductInput, Format = "" };

            /// <summary>
            /// Each half is ufix&lt;24,0&gt;, so the pair carries the 48 bits of a MAC address.
            /// Taking High as the upper half, 0x001A2B and 0x3C4D5E join as (High &lt;&lt; 24) |
            /// Low = 0x001A2B3C4D5E.
            /// </summary>
            public static readonly FapiParameter RfMacAddressHigh = new FapiParameter { ID = 2, FapiParameterType = FapiParameterType.ClientOutputStatus, Format = "ufix<24,0>" };

            /// <summary>
            /// The two halves have consecutive IDs 2 and 3. ID 3 is reused by
            /// WlsBinauralSyncAvailable as ProductInput.
            /// </summary>
            public static readonly FapiParameter RfMacAddressLow = new FapiParameter { ID = 3, FapiParameterType = FapiParameterType.ClientOutputStatus, Format = "ufix<24,0>" };

            public static readonly FapiParameter RfManufacturerString = new FapiParameter { ID = 10, FapiParameterType = FapiParameterType.ClientInput, Format = "ufix<8,0>" };

            /// <summary>
            /// Allowed (ProductInput 34) and available (ClientOutput 16) are separate entries of
            /// different types. Code checking both has to read two parameters.
            /// </summary>
            public static readonly FapiParameter RfMfiAndRfAccessoriesAllowed = new FapiParameter { ID = 34, FapiParameterType = FapiParameterType.ProductInput, Format = "" };

            public static readonly FapiParameter RfMfiAndRfAccessoriesAvailable = new FapiParameter { ID = 16, FapiParameterType = FapiParameterType.ClientOutput, Format = "" };

            /// <summary>
            /// ClientInput ID 37 is the highest parameter ID the viewer builds.
            /// </summary>
            public static readonly FapiParameter RfMfiOneDeviceOnly = new FapiParameter { ID = 37, FapiParameterType = FapiParameterType.ClientInput, Format = "" };

            /// <summary>
            /// ClientInput ID 18 is also PhoneClipBonded as ClientOutputStatus; the types keep the
            /// two apart.
            /// </summary>
            public static readonly FapiParameter RfModelNumberString = new FapiParameter { ID = 18, FapiParameterType = FapiParameterType.ClientInput, Format = "ufix<16,0>" };

            /// <summary>
            /// A ClientOutputStatus step entry at ID 4. It is distinct from the viewer's
            /// RfOperationMode command, which is Command ID 1.
            /// </summary>
            public static readonly FapiParameter RfOperatingMode = new FapiParameter { ID = 4, FapiParameterType = FapiParameterType.ClientOutputStatus, Format = "" };

            public static readonly FapiParameter RfPartnerId = new FapiParameter { ID = 7, FapiParameterType = FapiParameterType.ClientInput, Format = "ufix<24,0>" };

            /// <summary>
            /// ufix&lt;32,0&gt; is the widest Format the viewer reads. Only RfSirk's
            /// ufix&lt;64,0&gt; is wider, and that entry has no viewer accessor.
            /// </summary>
            public static readonly FapiParameter RfProductionTestOutput = new FapiParameter { ID = 6, FapiParameterType = FapiParameterType.ClientOutputStatus, Format = "ufix<32,0>" };

            /// <summary>
            /// This status is a step entry, while RfProductionTestOutput at ID 6 is a number. Both
            /// are ClientOutputStatus.
            /// </summary>
            public static readonly FapiParameter RfProductionTestStatus = new FapiParameter { ID = 7, FapiParameterType = FapiParameterType.ClientOutputStatus, Format = "" };

            public static readonly FapiParameter RfSirk = new FapiParameter { ID = 61, FapiParameterType = FapiParameterType.ClientInput, Format = "ufix<64,0>" };

            /// <summary>
            /// The Treshold spelling is the member's name and is used the same way in the viewer's
            /// property and step type, so it must be kept as written.
            /// </summary>
            public static readonly FapiParameter SyncPulseTreshold = new FapiParameter { ID = 13, FapiParameterType = FapiParameterType.ProductInput, Format = "" };

            /// <summary>
            /// Tinnitus (5) and volume-control (4) synchronization share the "--l--'f" Format with
            /// the E2e entries. The viewer still reads them with the plain step accessor and
            /// OnOffLowercaseStep.
            /// </summary>
            public static readonly FapiParameter TinnitusVcBinauralSynchronization = new FapiParameter { ID = 5, FapiParameterType = FapiParameterType.ClientInput, Format = "--l--'f" };

            public static readonly FapiParameter VcBinauralSynchronization = new FapiParameter { ID = 4, FapiParameterType = FapiParameterType.ClientInput, Format = "--l--'f" };

            /// <summary>
            /// ClientInput ID 0 is also WirelessMiSyncState as ClientOutputStatus in this table.
            /// </summary>
            public static readonly FapiParameter WirelessEnable = new FapiParameter { ID = 0, FapiParameterType = FapiParameterType.ClientInput, Format = "" };

            public static readonly FapiParameter WirelessMiHalcLinkState = new FapiParameter { ID = 63, FapiParameterType = FapiParameterType.ProductInput, Format = "" };

            /// <summary>
            /// ClientInput ID 39 is above the viewer's highest parameter ID, 37.
            /// </summary>
            public static readonly FapiParameter WirelessMiModalityRx = new FapiParameter { ID = 39, FapiParameterType = FapiParameterType.ClientInput, Format = "" };

            public static readonly FapiParameter WirelessMiSyncState = new FapiParameter { ID = 0, FapiParameterType = FapiParameterType.ClientOutputStatus, Format = "" };

            /// <summary>
            /// ClientOutputStatus ID 8 is also RfHiIdOverride as ClientInput.
            /// </summary>
            public static readonly FapiParameter WirelessMiTrimSuccess = new FapiParameter { ID = 8, FapiParameterType = FapiParameterType.ClientOutputStatus, Format = "" };

            /// <summary>
            /// ProductInput ID 1, read by the viewer with OnOffStep. The same ID is IsRfAvailable
            /// as ClientOutput.
            /// </summary>
            public static readonly FapiParameter WirelessProgrammingMiEnable = new FapiParameter { ID = 1, FapiParameterType = FapiParameterType.ProductInput, Format = "" };

            /// <summary>
            /// Binaural sync is split into an availability flag (ProductInput 3, YesNoStep in the
            /// viewer) and an enable switch (ClientInput 17, OnOffStep).
            /// </summary>
            public static readonly FapiParameter WlsBinauralSyncAvailable = new FapiParameter { ID = 3, FapiParameterType = FapiParameterType.ProductInput, Format = "" };

            public static readonly FapiParameter WlsBinauralSyncEnable = new FapiParameter { ID = 17, FapiParameterType = FapiParameterType.ClientInput, Format = "" };

            /// <summary>
            /// ClientInput ID 11 is reused by MiBerTestLocalBer as ClientOutputStatus.
            /// </summary>
            public static readonly FapiParameter WlsMasterSlaveConfigOverride = new FapiParameter { ID = 11, FapiParameterType = FapiParameterType.ClientInput, Format = "" };

            /// <summary>
            /// ClientInput ID 6 is reused by RfProductionTestOutput as ClientOutputStatus and by
            /// the TriggerMiBerTest command.
            /// </summary>
            public static readonly FapiParameter WlsTestMode = new FapiParameter { ID = 6, FapiParameterType = FapiParameterType.ClientInput, Format = "" };
        }

        /// <summary>
        /// Read-only view of service 38, version 5.9. Every NumericFapiParameterID below is built
        /// with 38. That number must match the ID in this attribute, or the accessors address a
        /// different service. All accessors share the one FapiRequest handed to the constructor.
        /// </summary>
        [ImplementsService(Name = "Wireless", ID = 38, Version = "5.9", IsReleased = true)]
        public class SettingViewer_5_9 : FapiSettingViewer
        {
            /// <summary>
            /// The parameter order here is the reverse of the base constructor's, which takes the
            /// request first.
            /// </summary>
            public SettingViewer_5_9(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base (fapiRequest, unknownStepCallback)
            {
                // Number accessors get a FormatParameter. Step accessors get a Steps list plus
                // unknownStepCallback instead. Only step accessors are handed the callback;
                // number, vector and command accessors never see it.
                AcceptableBerMaster = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 22, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
                // ProductInput ID 14 also appears below as MiBerTestTrimValueFp with
                // ClientOutputStatus. These are two distinct requests.
                AcceptableBerSlave = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
                // The cast hands the step type's list to FapiRequestParameterAccessor as Steps. On
                // each step line, the accessor's generic argument and the list come from the same
                // step type.
                DynamicAdvertisingEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 32, FapiParameterType.ClientInput), (Steps)OnOffStep.Steps), unknownStepCallback);
                // Uses the plain step accessor even though it is an E2e light mode parameter. Only
                // Enable and IsActive are program-dependent.
                E2eLightModeAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 33, FapiParameterType.ProductInput), (Steps)YesNoStep.Steps), unknownStepCallback);
                // The program-dependent step accessor is used only for the two E2e light mode
                // parameters. Every other step parameter goes through
                // ReadOnlyStepParameterAccessor.
                E2eLightModeEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 19, FapiParameterType.ClientInput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
                // ClientOutput ID 9 must not be confused with RfDeviceNameString, which is
                // ClientInput ID 9.
                E2eLightModeIsActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutput), (Steps)YesNoStep.Steps), unknownStepCallback);
                // One of two signed "fix" formats in this viewer; the other is
                // RafTxPowerLevelPairingInAdData.
                FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput), new FormatParameter("fix<6,0>")));
                // ClientOutput ID 1 sits beside WirelessProgrammingMiEnable (ProductInput 1) and
                // the RfOperationMode command (Command 1).
                IsRfAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutput), (Steps)YesNoStep.Steps), unknownStepCallback);
                // ClientInput ID 15 is read as YesNoStep. MiBerTestTrimValueF0 reads
                // ClientOutputStatus 15 as a number.
                IsWlsTrimmed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 15, FapiParameterType.ClientInput), (Steps)YesNoStep.Steps), unknownStepCallback);
                // The local and remote rates use the same ufix<24,23> format as the two
                // acceptable-rate limits at the top of the constructor.
                MiBerTestLocalBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 11, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
                MiBerTestRemoteBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 10, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
                // ID 12 is also used by ResonanceCircuitQuality, but as ProductInput. Only the
                // type in NumericFapiParameterID keeps the two apart.
                MiBerTestResult = new ReadOnlyStepParameterAccessor<MiBerTestResultStep_5_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 12, FapiParameterType.ClientOutputStatus), (Steps)MiBerTestResultStep_5_9.Steps), unknownStepCallback);
                // F0 is decoded as ufix<9,0>, while Fm and Fp on the next lines use ufix<6,0>.
                // Each FormatParameter string must match its own parameter.
                MiBerTestTrimValueF0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 15, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,0>")));
                MiBerTestTrimValueFm = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 13, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
                MiBerTestTrimValueFp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 14, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
                // Vector accessors are used for the filter coefficients, the three TX power banks
                // and the identity strings. Each element is decoded with the format given here.
                MiWlsReceiverFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 21, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                MiWlsTransmitterFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 20, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                // The banks use the vector accessor but the same ufix<4,0> element format as the
                // scalar levels below. Changing a bank to ReadOnlyNumberParameterAccessor would
                // also mean changing its property type.
                RafBank0TxPower = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 23, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                RafBank1TxPower = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 24, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                RafBank2TxPower = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 25, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                // ProductInput ID 36 breaks the 26 to 31 run of the other levels; it is not a typo
                // of a neighbouring ID.
                RafTxPowerLevelAble2WayStream = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 36, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                RafTxPowerLevelAshaStream = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 26, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                RafTxPowerLevelConnection = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 27, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                RafTxPowerLevelNonPairing = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 28, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                RafTxPowerLevelPairing = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 29, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                // Uses fix<8,0>, while its neighbours use ufix<4,0>. Do not copy a sibling line's
                // format onto this one.
                RafTxPowerLevelPairingInAdData = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 31, FapiParameterType.ProductInput), new FormatParameter("fix<8,0>")));
                RafTxPowerLevelScan = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 30, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                // Shares ID 12 with MiBerTestResult; the ProductInput type is what distinguishes
                // it.
                ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_5_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput), (Steps)ResonanceCircuitQualityStep_5_9.Steps), unknownStepCallback);
                // The ASHA allowed/available pair comes from two types, ProductInput 35 and
                // ClientOutput 17, both decoded as YesNoStep.
                RfAshaAllowed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 35, FapiParameterType.ProductInput), (Steps)YesNoStep.Steps), unknownStepCallback);
                RfAshaAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 17, FapiParameterType.ClientOutput), (Steps)YesNoStep.Steps), unknownStepCallback);
                // ProductInput ID 2 uses RfAvailableStep_5_9, a set of its own, not the YesNoStep
                // of IsRfAvailable.
                RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_5_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.ProductInput), (Steps)RfAvailableStep_5_9.Steps), unknownStepCallback);
                // ClientOutputStatus ID 5 also appears as TinnitusVcBinauralSynchronization
                // (ClientInput) and as the RfOff command.
                RfBootState = new ReadOnlyStepParameterAccessor<RfBootStateStep_5_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus), (Steps)RfBootStateStep_5_9.Steps), unknownStepCallback);
                // Device name and model number use 16-bit-wide elements, while manufacturer uses
                // ufix<8,0>. Turning any of them into text is left to the caller and must respect
                // each width.
                RfDeviceNameString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 9, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                // ClientInput ID 8, ufix<24,0>. WirelessMiTrimSuccess reads ID 8 as a
                // ClientOutputStatus step.
                RfHiIdOverride = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
                // High and Low are separate 24-bit reads. A caller combining them into one address
                // should read both from the same request.
                RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                RfMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // The manufacturer vector uses ufix<8,0> elements against ufix<16,0> for device
                // name and model number.
                RfManufacturerString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 10, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // The Mfi allowed and available flags come from ProductInput 34 and ClientOutput
                // 16 and are read independently.
                RfMfiAndRfAccessoriesAllowed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 34, FapiParameterType.ProductInput), (Steps)YesNoStep.Steps), unknownStepCallback);
                RfMfiAndRfAccessoriesAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 16, FapiParameterType.ClientOutput), (Steps)YesNoStep.Steps), unknownStepCallback);
                // ClientInput ID 37, the highest parameter ID built in this constructor.
                RfMfiOneDeviceOnly = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 37, FapiParameterType.ClientInput), (Steps)YesNoStep.Steps), unknownStepCallback);
                RfModelNumberString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                // A status step at ClientOutputStatus 4. The similarly named RfOperationMode below
                // is a command at ID 1.
                RfOperatingMode = new ReadOnlyStepParameterAccessor<RfOperatingModeStep_5_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus), (Steps)RfOperatingModeStep_5_9.Steps), unknownStepCallback);
                // ClientInput ID 7 decoded as ufix<24,0>; RfProductionTestStatus reads ID 7 as a
                // ClientOutputStatus step.
                RfPartnerId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
                // IDs 6 and 7 as ClientOutputStatus sit beside WlsTestMode (6) and RfPartnerId (7)
                // as ClientInput. Check the type when changing any of them.
                RfProductionTestOutput = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                RfProductionTestStatus = new ReadOnlyStepParameterAccessor<RfProductionTestStatusStep_5_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus), (Steps)RfProductionTestStatusStep_5_9.Steps), unknownStepCallback);
                // The Treshold spelling matches the property and the SyncPulseTresholdStep_5_9
                // type, so all three must keep it to compile.
                SyncPulseTreshold = new ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_5_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput), (Steps)SyncPulseTresholdStep_5_9.Steps), unknownStepCallback);
                // These two synchronization switches use OnOffLowercaseStep like
                // E2eLightModeEnable, but through the plain, not the program-dependent, step
                // accessor.
                TinnitusVcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
                VcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
                // ClientInput ID 0 uses OnOffStep, the capitalised set, unlike the lowercase set
                // used for the synchronization switches.
                WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput), (Steps)OnOffStep.Steps), unknownStepCallback);
                // ID 0 is used three times in this viewer: WirelessEnable as ClientInput,
                // WirelessMiSyncState as ClientOutputStatus and ConfigureRfKeepAlive as Command.
                WirelessMiSyncState = new ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_5_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus), (Steps)WirelessMiSyncStateStep_5_9.Steps), unknownStepCallback);
                WirelessMiTrimSuccess = new ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_5_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus), (Steps)WirelessMiTrimSuccessStep_5_9.Steps), unknownStepCallback);
                // ProductInput ID 1 is decoded as OnOffStep.
                WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.ProductInput), (Steps)OnOffStep.Steps), unknownStepCallback);
                // The availability flag is ProductInput 3 as YesNoStep; the matching enable switch
                // on the next line is ClientInput 17 as OnOffStep.
                WlsBinauralSyncAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.ProductInput), (Steps)YesNoStep.Steps), unknownStepCallback);
                WlsBinauralSyncEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 17, FapiParameterType.ClientInput), (Steps)OnOffStep.Steps), unknownStepCallback);
                // The override and the test mode have their own 5.9 step types. Swapping in
                // OnOffStep or YesNoStep would change which raw values map to a known step.
                WlsMasterSlaveConfigOverride = new ReadOnlyStepParameterAccessor<WlsMasterSlaveConfigOverrideStep_5_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 11, FapiParameterType.ClientInput), (Steps)WlsMasterSlaveConfigOverrideStep_5_9.Steps), unknownStepCallback);
                // ClientInput ID 6 is shared with RfProductionTestOutput (ClientOutputStatus) and
                // the TriggerMiBerTest command (Command).
                WlsTestMode = new ReadOnlyStepParameterAccessor<WlsTestModeStep_5_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput), (Steps)WlsTestModeStep_5_9.Steps), unknownStepCallback);
                // Commands take neither a format nor a step list. Their IDs 0 to 7 overlap
                // parameter IDs and are told apart only by FapiParameterType.Command.
                ConfigureRfKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.Command)));
                // Command IDs are not in name order: clear bonding table is 2, its EEPROM-section
                // variant is 4, and reboot is 3.
                RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.Command)));
                RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.Command)));
                RfOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.Command)));
                // This command is unrelated by ID or type to the RfOperatingMode step parameter,
                // which is ClientOutputStatus 4.
                RfOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.Command)));
                RfReboot = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.Command)));
                // The trigger commands (6 and 7) and the MiBerTest result parameters are separate
                // accessors; nothing in this class links one to the other.
                TriggerMiBerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.Command)));
                TriggerMiBerTestDelayed = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, FapiParameterType.Command)));
            }

            #region Parameters
            /// <summary>
            /// Get-only, so every accessor is fixed at construction and always tied to the
            /// FapiRequest passed then. To view another request, build a new viewer.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AcceptableBerMaster { get; }

            /// <summary>
            /// Being virtual, the getter can be overridden in a subclass. The constructor's
            /// assignment writes this class's backing field directly, so an override decides what
            /// callers then see.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AcceptableBerSlave { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> DynamicAdvertisingEnable { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> E2eLightModeAvailable { get; }

            /// <summary>
            /// The property type is the program-dependent accessor, so the constructor's assignment
            /// has to produce that type for this member and for E2eLightModeIsActive.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> E2eLightModeEnable { get; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoStep> E2eLightModeIsActive { get; }

            public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsRfAvailable { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsWlsTrimmed { get; }

            public virtual ReadOnlyNumberParameterAccessor MiBerTestLocalBer { get; }

            public virtual ReadOnlyNumberParameterAccessor MiBerTestRemoteBer { get; }

            /// <summary>
            /// The generic step type in each step property must be the one passed to the accessor
            /// in the constructor; here that is MiBerTestResultStep_5_9.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<MiBerTestResultStep_5_9> MiBerTestResult { get; }

            /// <summary>
            /// F0, Fm and Fp are exposed as separate number accessors; their differing widths are
            /// applied inside each accessor, not here.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueF0 { get; }

            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFm { get; }

            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFp { get; }

            /// <summary>
            /// The vector properties (two coefficient sets, three banks, three identity strings)
            /// are the only ones typed ReadOnlyNumberVectorParameterAccessor.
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

            /// <summary>
            /// Declared with the same type as its ufix&lt;4,0&gt; neighbours; the "fix&lt;8,0&gt;"
            /// difference lives only in the constructor's FormatParameter.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelPairingInAdData { get; }

            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelScan { get; }

            public virtual ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_5_9> ResonanceCircuitQuality { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfAshaAllowed { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfAshaAvailable { get; }

            public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_5_9> RfAvailable { get; }

            public virtual ReadOnlyStepParameterAccessor<RfBootStateStep_5_9> RfBootState { get; }

            /// <summary>
            /// Exposed as a number vector; there is no string-typed property for device name,
            /// manufacturer or model number.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor RfDeviceNameString { get; }

            public virtual ReadOnlyNumberParameterAccessor RfHiIdOverride { get; }

            /// <summary>
            /// High and Low are independent accessors with no combined MAC address property.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh { get; }

            public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfManufacturerString { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfMfiAndRfAccessoriesAllowed { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfMfiAndRfAccessoriesAvailable { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfMfiOneDeviceOnly { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfModelNumberString { get; }

            /// <summary>
            /// RfOperatingMode is a step parameter here; RfOperationMode is listed under Commands.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<RfOperatingModeStep_5_9> RfOperatingMode { get; }

            public virtual ReadOnlyNumberParameterAccessor RfPartnerId { get; }

            public virtual ReadOnlyNumberParameterAccessor RfProductionTestOutput { get; }

            public virtual ReadOnlyStepParameterAccessor<RfProductionTestStatusStep_5_9> RfProductionTestStatus { get; }

            /// <summary>
            /// The name's spelling must stay the same as in the constructor's assignment and the
            /// step type it names.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_5_9> SyncPulseTreshold { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TinnitusVcBinauralSynchronization { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> VcBinauralSynchronization { get; }

            /// <summary>
            /// WirelessEnable, WirelessMiSyncState and ConfigureRfKeepAlive all sit behind ID 0 but
            /// are exposed as three different properties.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessEnable { get; }

            public virtual ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_5_9> WirelessMiSyncState { get; }

            public virtual ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_5_9> WirelessMiTrimSuccess { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessProgrammingMiEnable { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> WlsBinauralSyncAvailable { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsBinauralSyncEnable { get; }

            /// <summary>
            /// Typed with the 5.9-specific step set, so switching its step type means changing both
            /// this declaration and the constructor line.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<WlsMasterSlaveConfigOverrideStep_5_9> WlsMasterSlaveConfigOverride { get; }

            public virtual ReadOnlyStepParameterAccessor<WlsTestModeStep_5_9> WlsTestMode { get; }
            #endregion

            #region Commands
            /// <summary>
            /// The command accessors are also get-only and are set once in the constructor, like
            /// the parameters above.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor ConfigureRfKeepAlive { get; }

            /// <summary>
            /// Command ID 2. The EEPROM-section clearing command is a separate accessor at ID 4.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable { get; }

            /// <summary>
            /// Command ID 4, distinct from RfClearBondingTable at ID 2 and from the RfOperatingMode
            /// parameter at ClientOutputStatus 4.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection { get; }

            /// <summary>
            /// Command ID 5.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfOff { get; }

            /// <summary>
            /// Command ID 1; the RfOperatingMode property above is a step parameter, not this
            /// command.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfOperationMode { get; }

            /// <summary>
            /// Command ID 3.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }

            /// <summary>
            /// Command ID 6. The same ID is WlsTestMode as ClientInput and RfProductionTestOutput
            /// as ClientOutputStatus.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTest { get; }

            /// <summary>
            /// Command ID 7, the highest command ID built here. The delayed and immediate triggers
            /// are separate accessors with consecutive IDs.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTestDelayed { get; }
            #endregion
        }
    }
}
