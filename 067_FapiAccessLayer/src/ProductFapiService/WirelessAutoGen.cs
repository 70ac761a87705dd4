/*
 * Exposes service 38, registered as Wireless version 5.8, as a set of typed accessor properties
 * that all read through one FapiRequest, and lists the same parameter identities again as static
 * FapiParameter definitions. The viewer's constructor builds every accessor once. Each accessor
 * wraps a FapiRequestParameterAccessor keyed by service 38, a per-parameter index and a
 * FapiParameterType, plus either a format string or a step table. Step accessors also get the
 * shared IUnknownStepCallback; number, vector and command accessors do not. Parameters_5_9 holds
 * only static readonly definitions, so it has no state to set up and no call order to keep.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    using FapiAccessLayer.ProductFapiConfiguration;

    public partial class Wireless : global::FapiAccessLayer.ProductFapiConfiguration.Wireless
    {
        /// <summary>
        /// Registers the viewer for service ID 38 at version 5.8. The same 38u is the first
        /// argument of every NumericFapiParameterID built in the constructor, so the attribute and
        /// those IDs have to change together or the accessors will point at a different service
        /// from the one advertised here.
        /// </summary>
        [ImplementsService(Name = "Wireless", ID = 38u, Version = "5.8", IsReleased = true)]
        public class SettingViewer_5_8 : FapiSettingViewer
        {
            /// <summary>
            /// Builds every accessor eagerly against the single fapiRequest passed in, so all
            /// properties read through that one request object for the viewer's whole lifetime.
            /// This constructor takes the callback first and the request second, but it hands them
            /// to the base constructor as request first and callback second. Callers must therefore
            /// follow this signature, not the base one.
            /// </summary>
            public SettingViewer_5_8(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
            : base(fapiRequest, unknownStepCallback)
            {
                // Identity is the triple (38, index, FapiParameterType), and indices repeat across
                // types. For example, index 12 is MiBerTestResult as ClientOutputStatus and
                // ResonanceCircuitQuality as ProductInput. Changing only the type argument
                // therefore silently rebinds an accessor to another parameter. AcceptableBerMaster
                // and AcceptableBerSlave, at ProductInput 22 and 14, share the ufix<24,23> format.
                this.AcceptableBerMaster = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 22u, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
                this.AcceptableBerSlave = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 14u, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
                // Step accessors get the static Steps table of their step type and the shared
                // unknownStepCallback as a second constructor argument. Number accessors, like the
                // two above, take only the wrapped request accessor and never see the callback.
                this.DynamicAdvertisingEnable = new ReadOnlyStepParameterAccessor<OnOffStep>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 32u, FapiParameterType.ClientInput),OnOffStep.Steps), unknownStepCallback );
                this.E2eLightModeAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 33u, FapiParameterType.ProductInput),YesNoStep.Steps), unknownStepCallback );
                // E2eLightModeEnable and the next line are the only two parameters wrapped in
                // ReadOnlyProgramDependentStepParameterAccessor; every other step parameter in
                // this constructor uses ReadOnlyStepParameterAccessor. Changing the wrapper kind
                // means changing the matching property's declared type as well.
                this.E2eLightModeEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 19u, FapiParameterType.ClientInput),OnOffLowercaseStep.Steps), unknownStepCallback );
                this.E2eLightModeIsActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoStep>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 9u, FapiParameterType.ClientOutput),YesNoStep.Steps), unknownStepCallback );
                // fix<6,0> here and fix<8,0> for RafTxPowerLevelPairingInAdData are the only two
                // format strings without the u prefix that every other format in this file
                // carries. The string goes to FormatParameter unchanged; nothing in this file
                // interprets it.
                this.FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 16u, FapiParameterType.ProductInput), new FormatParameter("fix<6,0>")));
                this.IsRfAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 1u, FapiParameterType.ClientOutput),YesNoStep.Steps), unknownStepCallback );
                // IsWlsTrimmed uses index 15 as ClientInput, and MiBerTestTrimValueF0 below uses
                // index 15 as ClientOutputStatus. They stay apart only because their types differ.
                this.IsWlsTrimmed = new ReadOnlyStepParameterAccessor<YesNoStep>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 15u, FapiParameterType.ClientInput),YesNoStep.Steps), unknownStepCallback );
                // MiBerTestLocalBer and MiBerTestRemoteBer are ClientOutputStatus values at
                // indices 11 and 10. They use the same ufix<24,23> format as the two AcceptableBer
                // parameters at the top.
                this.MiBerTestLocalBer = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 11u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
                this.MiBerTestRemoteBer = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 10u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
                // Version-suffixed step types such as MiBerTestResultStep_5_8 are written with the
                // full path to the configuration-side Wireless class, and their own Steps table is
                // what the accessor is given.
                this.MiBerTestResult = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.MiBerTestResultStep_5_8>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 12u, FapiParameterType.ClientOutputStatus),FapiAccessLayer.ProductFapiConfiguration.Wireless.MiBerTestResultStep_5_8.Steps), unknownStepCallback );
                // The three trim values have different widths: F0 is ufix<9,0>, and Fm and Fp are
                // ufix<6,0>. They sit at ClientOutputStatus indices 15, 13 and 14, not in name
                // order.
                this.MiBerTestTrimValueF0 = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 15u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,0>")));
                this.MiBerTestTrimValueFm = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 13u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
                this.MiBerTestTrimValueFp = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 14u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
                // Vector accessors take a format string that applies to the parameter as a whole.
                // The two filter coefficient parameters both use ufix<8,0> and sit at ProductInput
                // indices 21 (receiver) and 20 (transmitter).
                this.MiWlsReceiverFilterCoeff = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 21u, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                this.MiWlsTransmitterFilterCoeff = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 20u, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                // RafBank0TxPower, RafBank1TxPower and RafBank2TxPower occupy consecutive
                // ProductInput indices 23, 24 and 25 with the identical ufix<4,0> format.
                this.RafBank0TxPower = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 23u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                this.RafBank1TxPower = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 24u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                this.RafBank2TxPower = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 25u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                // The scalar Raf power levels are Asha 26, Connection 27, NonPairing 28, Pairing
                // 29, Scan 30, PairingInAdData 31 and Able2WayStream 36, all ProductInput. All are
                // ufix<4,0> except PairingInAdData, which is fix<8,0>.
                this.RafTxPowerLevelAble2WayStream = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 36u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                this.RafTxPowerLevelAshaStream = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 26u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                this.RafTxPowerLevelConnection = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 27u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                this.RafTxPowerLevelNonPairing = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 28u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                this.RafTxPowerLevelPairing = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 29u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                this.RafTxPowerLevelPairingInAdData = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 31u, FapiParameterType.ProductInput), new FormatParameter("fix<8,0>")));
                this.RafTxPowerLevelScan = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 30u, FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
                // ResonanceCircuitQuality reuses index 12, which MiBerTestResult also uses, but as
                // ProductInput instead of ClientOutputStatus.
                this.ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.ResonanceCircuitQualityStep_5_8>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 12u, FapiParameterType.ProductInput),FapiAccessLayer.ProductFapiConfiguration.Wireless.ResonanceCircuitQualityStep_5_8.Steps), unknownStepCallback );
                // RfAshaAllowed (ProductInput 35) and RfAshaAvailable (ClientOutput 17) are two
                // independent parameters. So are RfMfiAndRfAccessoriesAllowed and
                // RfMfiAndRfAccessoriesAvailable (ProductInput 34, ClientOutput 16). Nothing in
                // this class links the values within either pair.
                this.RfAshaAllowed = new ReadOnlyStepParameterAccessor<YesNoStep>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 35u, FapiParameterType.ProductInput),YesNoStep.Steps), unknownStepCallback );
                this.RfAshaAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 17u, FapiParameterType.ClientOutput),YesNoStep.Steps), unknownStepCallback );
                // RfAvailable (ProductInput 2, its own step type) and IsRfAvailable (ClientOutput
                // 1, YesNoStep) are distinct parameters despite their similar names.
                this.RfAvailable = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfAvailableStep_5_8>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 2u, FapiParameterType.ProductInput),FapiAccessLayer.ProductFapiConfiguration.Wireless.RfAvailableStep_5_8.Steps), unknownStepCallback );
                this.RfBootState = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfBootStateStep_5_8>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 5u, FapiParameterType.ClientOutputStatus),FapiAccessLayer.ProductFapiConfiguration.Wireless.RfBootStateStep_5_8.Steps), unknownStepCallback );
                // The three parameters named String are exposed as number vectors, not as text.
                // RfDeviceNameString and RfModelNumberString use ufix<16,0>, while
                // RfManufacturerString uses ufix<8,0>. No conversion to text happens in this file.
                this.RfDeviceNameString = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 9u, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                // RfHiIdOverride and RfPartnerId are ufix<24,0> ClientInput scalars at indices 8
                // and 7.
                this.RfHiIdOverride = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 8u, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
                // RfMacAddressHigh (index 2) and RfMacAddressLow (index 3) are separate
                // ClientOutputStatus scalars, each with ufix<24,0>. Nothing here combines the two.
                this.RfMacAddressHigh = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 2u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.RfMacAddressLow = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 3u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.RfManufacturerString = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 10u, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                this.RfMfiAndRfAccessoriesAllowed = new ReadOnlyStepParameterAccessor<YesNoStep>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 34u, FapiParameterType.ProductInput),YesNoStep.Steps), unknownStepCallback );
                this.RfMfiAndRfAccessoriesAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 16u, FapiParameterType.ClientOutput),YesNoStep.Steps), unknownStepCallback );
                // RfMfiOneDeviceOnly takes ClientInput index 37, the highest index used anywhere
                // in this service.
                this.RfMfiOneDeviceOnly = new ReadOnlyStepParameterAccessor<YesNoStep>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 37u, FapiParameterType.ClientInput),YesNoStep.Steps), unknownStepCallback );
                this.RfModelNumberString = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 18u, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                // RfOperatingMode is a ClientOutputStatus step value at index 4. It is a different
                // entry from the RfOperationMode command, which is bound to Command index 1
                // further down.
                this.RfOperatingMode = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfOperatingModeStep_5_8>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 4u, FapiParameterType.ClientOutputStatus),FapiAccessLayer.ProductFapiConfiguration.Wireless.RfOperatingModeStep_5_8.Steps), unknownStepCallback );
                this.RfPartnerId = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 7u, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
                // RfProductionTestOutput is the only parameter with the ufix<32,0> format. Its
                // companion RfProductionTestStatus is a step value at the next ClientOutputStatus
                // index, 7.
                this.RfProductionTestOutput = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 6u, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                this.RfProductionTestStatus = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfProductionTestStatusStep_5_8>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 7u, FapiParameterType.ClientOutputStatus),FapiAccessLayer.ProductFapiConfiguration.Wireless.RfProductionTestStatusStep_5_8.Steps), unknownStepCallback );
                // SyncPulseTreshold is a ProductInput step value at index 13. It decodes through
                // its own version-suffixed step table, not through a shared Yes/No or On/Off
                // table.
                this.SyncPulseTreshold = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.SyncPulseTresholdStep_5_8>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 13u, FapiParameterType.ProductInput),FapiAccessLayer.ProductFapiConfiguration.Wireless.SyncPulseTresholdStep_5_8.Steps), unknownStepCallback );
                // Both binaural synchronization switches use OnOffLowercaseStep, whereas
                // WirelessEnable and WlsBinauralSyncEnable use OnOffStep. The step type decides
                // which Steps table the raw value is matched against, so the two kinds are not
                // interchangeable.
                this.TinnitusVcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 5u, FapiParameterType.ClientInput),OnOffLowercaseStep.Steps), unknownStepCallback );
                this.VcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 4u, FapiParameterType.ClientInput),OnOffLowercaseStep.Steps), unknownStepCallback );
                // Index 0 is shared by three entries of different types: WirelessEnable
                // (ClientInput), WirelessMiSyncState (ClientOutputStatus) and the
                // ConfigureRfKeepAlive command.
                this.WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 0u, FapiParameterType.ClientInput),OnOffStep.Steps), unknownStepCallback );
                this.WirelessMiSyncState = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiSyncStateStep_5_8>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 0u, FapiParameterType.ClientOutputStatus),FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiSyncStateStep_5_8.Steps), unknownStepCallback );
                this.WirelessMiTrimSuccess = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiTrimSuccessStep_5_8>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 8u, FapiParameterType.ClientOutputStatus),FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiTrimSuccessStep_5_8.Steps), unknownStepCallback );
                // WirelessProgrammingMiEnable is a ProductInput switch at index 1 that uses
                // OnOffStep. Index 1 is also used by IsRfAvailable as ClientOutput and by the
                // RfOperationMode command.
                this.WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<OnOffStep>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 1u, FapiParameterType.ProductInput),OnOffStep.Steps), unknownStepCallback );
                this.WlsBinauralSyncAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 3u, FapiParameterType.ProductInput),YesNoStep.Steps), unknownStepCallback );
                this.WlsBinauralSyncEnable = new ReadOnlyStepParameterAccessor<OnOffStep>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 17u, FapiParameterType.ClientInput),OnOffStep.Steps), unknownStepCallback );
                // WlsMasterSlaveConfigOverride and WlsTestMode are ClientInput step values at
                // indices 11 and 6, each with its own version-suffixed step type.
                this.WlsMasterSlaveConfigOverride = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsMasterSlaveConfigOverrideStep_5_8>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 11u, FapiParameterType.ClientInput),FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsMasterSlaveConfigOverrideStep_5_8.Steps), unknownStepCallback );
                this.WlsTestMode = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsTestModeStep_5_8>( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 6u, FapiParameterType.ClientInput),FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsTestModeStep_5_8.Steps), unknownStepCallback );
                // Command accessors take no format, no step table and no callback. They are bound
                // to FapiParameterType.Command indices 0 to 7, one each, and none of them has a
                // counterpart in Parameters_5_9.
                this.ConfigureRfKeepAlive = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 0u, FapiParameterType.Command)));
                this.RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 2u, FapiParameterType.Command)));
                this.RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 4u, FapiParameterType.Command)));
                this.RfOff = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 5u, FapiParameterType.Command)));
                // RfOperationMode is the command at index 1 and is distinct from the
                // RfOperatingMode status value built above.
                this.RfOperationMode = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 1u, FapiParameterType.Command)));
                this.RfReboot = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 3u, FapiParameterType.Command)));
                // TriggerMiBerTest (index 6) and TriggerMiBerTestDelayed (index 7) are separate
                // commands. The MiBerTest status values above are separate parameters, and nothing
                // in this class ties the reads to either trigger.
                this.TriggerMiBerTest = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 6u, FapiParameterType.Command)));
                this.TriggerMiBerTestDelayed = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID( 38u, 7u, FapiParameterType.Command)));
            }

            /// <summary>
            /// Every property is a virtual get-only auto-property. Its only assignment is in the
            /// constructor, so it returns the same accessor instance for the viewer's lifetime
            /// unless a derived class overrides the getter.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AcceptableBerMaster {
                get;
            }
            public virtual ReadOnlyNumberParameterAccessor AcceptableBerSlave {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> DynamicAdvertisingEnable {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> E2eLightModeAvailable {
                get;
            }
            /// <summary>
            /// One of the two properties typed as ReadOnlyProgramDependentStepParameterAccessor;
            /// its declared type has to match the wrapper chosen for it in the constructor.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> E2eLightModeEnable {
                get;
            }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoStep> E2eLightModeIsActive {
                get;
            }
            public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset {
                get;
            }
            /// <summary>
            /// IsRfAvailable decodes YesNoStep from ClientOutput index 1. It is not the same
            /// parameter as RfAvailable, which has its own step type.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsRfAvailable {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsWlsTrimmed {
                get;
            }
            public virtual ReadOnlyNumberParameterAccessor MiBerTestLocalBer {
                get;
            }
            public virtual ReadOnlyNumberParameterAccessor MiBerTestRemoteBer {
                get;
            }
            /// <summary>
            /// Step properties name the configuration-side step types in full, the same types whose
            /// Steps tables the constructor passes in.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.MiBerTestResultStep_5_8> MiBerTestResult {
                get;
            }
            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueF0 {
                get;
            }
            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFm {
                get;
            }
            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFp {
                get;
            }
            /// <summary>
            /// Vector-typed property; the constructor gives its accessor ufix&lt;8,0&gt; and
            /// ProductInput index 21.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MiWlsReceiverFilterCoeff {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor MiWlsTransmitterFilterCoeff {
                get;
            }
            /// <summary>
            /// The three bank properties are all vector accessors, unlike the scalar
            /// RafTxPowerLevel properties that follow.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor RafBank0TxPower {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor RafBank1TxPower {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor RafBank2TxPower {
                get;
            }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelAble2WayStream {
                get;
            }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelAshaStream {
                get;
            }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelConnection {
                get;
            }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelNonPairing {
                get;
            }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelPairing {
                get;
            }
            /// <summary>
            /// RafTxPowerLevelPairingInAdData is the only Raf property whose accessor was given
            /// fix&lt;8,0&gt; and not ufix&lt;4,0&gt;.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelPairingInAdData {
                get;
            }
            public virtual ReadOnlyNumberParameterAccessor RafTxPowerLevelScan {
                get;
            }
            /// <summary>
            /// Bound to ProductInput index 12; the same index as ClientOutputStatus belongs to
            /// MiBerTestResult.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.ResonanceCircuitQualityStep_5_8> ResonanceCircuitQuality {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfAshaAllowed {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfAshaAvailable {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfAvailableStep_5_8> RfAvailable {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfBootStateStep_5_8> RfBootState {
                get;
            }
            /// <summary>
            /// Vector-typed despite the String name; elements use the ufix&lt;16,0&gt; format given
            /// in the constructor.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor RfDeviceNameString {
                get;
            }
            public virtual ReadOnlyNumberParameterAccessor RfHiIdOverride {
                get;
            }
            /// <summary>
            /// The High and Low properties return two unrelated accessors; a caller wanting one
            /// combined value reads both.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh {
                get;
            }
            public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor RfManufacturerString {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfMfiAndRfAccessoriesAllowed {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfMfiAndRfAccessoriesAvailable {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfMfiOneDeviceOnly {
                get;
            }
            public virtual ReadOnlyNumberVectorParameterAccessor RfModelNumberString {
                get;
            }
            /// <summary>
            /// Status-type step value; the similarly named command property is RfOperationMode near
            /// the end of the class.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfOperatingModeStep_5_8> RfOperatingMode {
                get;
            }
            public virtual ReadOnlyNumberParameterAccessor RfPartnerId {
                get;
            }
            /// <summary>
            /// The only property whose accessor uses ufix&lt;32,0&gt;.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfProductionTestOutput {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.RfProductionTestStatusStep_5_8> RfProductionTestStatus {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.SyncPulseTresholdStep_5_8> SyncPulseTreshold {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TinnitusVcBinauralSynchronization {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> VcBinauralSynchronization {
                get;
            }
            /// <summary>
            /// WirelessEnable is ClientInput index 0, the same index as WirelessMiSyncState
            /// (ClientOutputStatus) and ConfigureRfKeepAlive (Command).
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessEnable {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiSyncStateStep_5_8> WirelessMiSyncState {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiTrimSuccessStep_5_8> WirelessMiTrimSuccess {
                get;
            }
            /// <summary>
            /// ProductInput index 1 with OnOffStep, unlike the ClientInput WirelessEnable.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessProgrammingMiEnable {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> WlsBinauralSyncAvailable {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsBinauralSyncEnable {
                get;
            }
            /// <summary>
            /// Uses its own WlsMasterSlaveConfigOverrideStep_5_8 table at ClientInput index 11.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsMasterSlaveConfigOverrideStep_5_8> WlsMasterSlaveConfigOverride {
                get;
            }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsTestModeStep_5_8> WlsTestMode {
                get;
            }
            /// <summary>
            /// Command properties start here and are all ReadOnlyNumberCommandParameterAccessor.
            /// Their accessors were built without a format or a callback.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor ConfigureRfKeepAlive {
                get;
            }
            public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable {
                get;
            }
            public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection {
                get;
            }
            public virtual ReadOnlyNumberCommandParameterAccessor RfOff {
                get;
            }
            /// <summary>
            /// Command at index 1; not the RfOperatingMode status property.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfOperationMode {
                get;
            }
            public virtual ReadOnlyNumberCommandParameterAccessor RfReboot {
                get;
            }
            public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTest {
                get;
            }
            /// <summary>
            /// Command at index 7, the highest Command index in this service.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTestDelayed {
                get;
            }
        }

        public static partial class Parameters_5_9
        {
            /// <summary>
            /// Static counterparts of all 56 non-command parameters of the viewer. Checked entry by
            /// entry, each repeats service 38 with the same index, the same FapiParameterType and,
            /// for number and vector parameters, the same format string as SettingViewer_5_8's
            /// constructor. Step parameters carry neither a format nor a step table here. The
            /// fields are static readonly, set once by the type's static initialisation and shared
            /// by every user.
            /// </summary>
            public static readonly FapiParameter AcceptableBerMaster = new NumericFapiParameter( 38u, 22u, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"));
            public static readonly FapiParameter AcceptableBerSlave = new NumericFapiParameter( 38u, 14u, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"));
            /// <summary>
            /// Step parameters such as DynamicAdvertisingEnable are declared with only the ID
            /// triple; the step table used to decode them lives only in the viewer.
            /// </summary>
            public static readonly FapiParameter DynamicAdvertisingEnable = new NumericFapiParameter( 38u, 32u, FapiParameterType.ClientInput);
            public static readonly FapiParameter E2eLightModeAvailable = new NumericFapiParameter( 38u, 33u, FapiParameterType.ProductInput);
            public static readonly FapiParameter E2eLightModeEnable = new NumericFapiParameter( 38u, 19u, FapiParameterType.ClientInput);
            public static readonly FapiParameter E2eLightModeIsActive = new NumericFapiParameter( 38u, 9u, FapiParameterType.ClientOutput);
            /// <summary>
            /// fix&lt;6,0&gt; matches the format the viewer gives FelixWirelessFrTrimOffset.
            /// </summary>
            public static readonly FapiParameter FelixWirelessFrTrimOffset = new NumericFapiParameter( 38u, 16u, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"));
            public static readonly FapiParameter IsRfAvailable = new NumericFapiParameter( 38u, 1u, FapiParameterType.ClientOutput);
            public static readonly FapiParameter IsWlsTrimmed = new NumericFapiParameter( 38u, 15u, FapiParameterType.ClientInput);
            public static readonly FapiParameter MiBerTestLocalBer = new NumericFapiParameter( 38u, 11u, FapiParameterType.ClientOutputStatus, new FormatParameter("ufix<24,23>"));
            public static readonly FapiParameter MiBerTestRemoteBer = new NumericFapiParameter( 38u, 10u, FapiParameterType.ClientOutputStatus, new FormatParameter("ufix<24,23>"));
            /// <summary>
            /// MiBerTestResult and ResonanceCircuitQuality both use index 12 here too, told apart
            /// by ClientOutputStatus versus ProductInput.
            /// </summary>
            public static readonly FapiParameter MiBerTestResult = new NumericFapiParameter( 38u, 12u, FapiParameterType.ClientOutputStatus);
            public static readonly FapiParameter MiBerTestTrimValueF0 = new NumericFapiParameter( 38u, 15u, FapiParameterType.ClientOutputStatus, new FormatParameter("ufix<9,0>"));
            public static readonly FapiParameter MiBerTestTrimValueFm = new NumericFapiParameter( 38u, 13u, FapiParameterType.ClientOutputStatus, new FormatParameter("ufix<6,0>"));
            public static readonly FapiParameter MiBerTestTrimValueFp = new NumericFapiParameter( 38u, 14u, FapiParameterType.ClientOutputStatus, new FormatParameter("ufix<6,0>"));
            public static readonly FapiParameter MiWlsReceiverFilterCoeff = new NumericFapiParameter( 38u, 21u, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"));
            public static readonly FapiParameter MiWlsTransmitterFilterCoeff = new NumericFapiParameter( 38u, 20u, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"));
            /// <summary>
            /// The bank definitions carry the ufix&lt;4,0&gt; format the viewer uses, but nothing
            /// in this declaration marks them as vectors; that distinction exists only in the
            /// viewer's accessor types.
            /// </summary>
            public static readonly FapiParameter RafBank0TxPower = new NumericFapiParameter( 38u, 23u, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"));
            public static readonly FapiParameter RafBank1TxPower = new NumericFapiParameter( 38u, 24u, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"));
            public static readonly FapiParameter RafBank2TxPower = new NumericFapiParameter( 38u, 25u, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"));
            public static readonly FapiParameter RafTxPowerLevelAble2WayStream = new NumericFapiParameter( 38u, 36u, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"));
            public static readonly FapiParameter RafTxPowerLevelAshaStream = new NumericFapiParameter( 38u, 26u, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"));
            public static readonly FapiParameter RafTxPowerLevelConnection = new NumericFapiParameter( 38u, 27u, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"));
            public static readonly FapiParameter RafTxPowerLevelNonPairing = new NumericFapiParameter( 38u, 28u, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"));
            public static readonly FapiParameter RafTxPowerLevelPairing = new NumericFapiParameter( 38u, 29u, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"));
            public static readonly FapiParameter RafTxPowerLevelPairingInAdData = new NumericFapiParameter( 38u, 31u, FapiParameterType.ProductInput, new FormatParameter("fix<8,0>"));
            public static readonly FapiParameter RafTxPowerLevelScan = new NumericFapiParameter( 38u, 30u, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"));
            /// <summary>
            /// ResonanceCircuitQuality, ProductInput 12, declared without a format because it is
            /// decoded as steps in the viewer.
            /// </summary>
            public static readonly FapiParameter ResonanceCircuitQuality = new NumericFapiParameter( 38u, 12u, FapiParameterType.ProductInput);
            public static readonly FapiParameter RfAshaAllowed = new NumericFapiParameter( 38u, 35u, FapiParameterType.ProductInput);
            public static readonly FapiParameter RfAshaAvailable = new NumericFapiParameter( 38u, 17u, FapiParameterType.ClientOutput);
            public static readonly FapiParameter RfAvailable = new NumericFapiParameter( 38u, 2u, FapiParameterType.ProductInput);
            public static readonly FapiParameter RfBootState = new NumericFapiParameter( 38u, 5u, FapiParameterType.ClientOutputStatus);
            /// <summary>
            /// RfDeviceNameString keeps the ufix&lt;16,0&gt; element format, the same as
            /// RfModelNumberString below.
            /// </summary>
            public static readonly FapiParameter RfDeviceNameString = new NumericFapiParameter( 38u, 9u, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"));
            public static readonly FapiParameter RfHiIdOverride = new NumericFapiParameter( 38u, 8u, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"));
            /// <summary>
            /// The High and Low definitions at ClientOutputStatus 2 and 3 mirror the viewer, each
            /// with ufix&lt;24,0&gt;.
            /// </summary>
            public static readonly FapiParameter RfMacAddressHigh = new NumericFapiParameter( 38u, 2u, FapiParameterType.ClientOutputStatus, new FormatParameter("ufix<24,0>"));
            public static readonly FapiParameter RfMacAddressLow = new NumericFapiParameter( 38u, 3u, FapiParameterType.ClientOutputStatus, new FormatParameter("ufix<24,0>"));
            public static readonly FapiParameter RfManufacturerString = new NumericFapiParameter( 38u, 10u, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"));
            public static readonly FapiParameter RfMfiAndRfAccessoriesAllowed = new NumericFapiParameter( 38u, 34u, FapiParameterType.ProductInput);
            public static readonly FapiParameter RfMfiAndRfAccessoriesAvailable = new NumericFapiParameter( 38u, 16u, FapiParameterType.ClientOutput);
            public static readonly FapiParameter RfMfiOneDeviceOnly = new NumericFapiParameter( 38u, 37u, FapiParameterType.ClientInput);
            public static readonly FapiParameter RfModelNumberString = new NumericFapiParameter( 38u, 18u, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"));
            public static readonly FapiParameter RfOperatingMode = new NumericFapiParameter( 38u, 4u, FapiParameterType.ClientOutputStatus);
            public static readonly FapiParameter RfPartnerId = new NumericFapiParameter( 38u, 7u, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"));
            /// <summary>
            /// RfProductionTestOutput keeps its ufix&lt;32,0&gt; format, and RfProductionTestStatus
            /// on the next line is a step parameter at index 7.
            /// </summary>
            public static readonly FapiParameter RfProductionTestOutput = new NumericFapiParameter( 38u, 6u, FapiParameterType.ClientOutputStatus, new FormatParameter("ufix<32,0>"));
            public static readonly FapiParameter RfProductionTestStatus = new NumericFapiParameter( 38u, 7u, FapiParameterType.ClientOutputStatus);
            public static readonly FapiParameter SyncPulseTreshold = new NumericFapiParameter( 38u, 13u, FapiParameterType.ProductInput);
            public static readonly FapiParameter TinnitusVcBinauralSynchronization = new NumericFapiParameter( 38u, 5u, FapiParameterType.ClientInput);
            public static readonly FapiParameter VcBinauralSynchronization = new NumericFapiParameter( 38u, 4u, FapiParameterType.ClientInput);
            /// <summary>
            /// WirelessEnable and WirelessMiSyncState both use index 0 and differ only in type,
            /// exactly as in the viewer.
            /// </summary>
            public static readonly FapiParameter WirelessEnable = new NumericFapiParameter( 38u, 0u, FapiParameterType.ClientInput);
            public static readonly FapiParameter WirelessMiSyncState = new NumericFapiParameter( 38u, 0u, FapiParameterType.ClientOutputStatus);
            public static readonly FapiParameter WirelessMiTrimSuccess = new NumericFapiParameter( 38u, 8u, FapiParameterType.ClientOutputStatus);
            public static readonly FapiParameter WirelessProgrammingMiEnable = new NumericFapiParameter( 38u, 1u, FapiParameterType.ProductInput);
            public static readonly FapiParameter WlsBinauralSyncAvailable = new NumericFapiParameter( 38u, 3u, FapiParameterType.ProductInput);
            public static readonly FapiParameter WlsBinauralSyncEnable = new NumericFapiParameter( 38u, 17u, FapiParameterType.ClientInput);
            public static readonly FapiParameter WlsMasterSlaveConfigOverride = new NumericFapiParameter( 38u, 11u, FapiParameterType.ClientInput);
            /// <summary>
            /// WlsTestMode closes the list. The eight commands of the viewer, Command indices 0 to
            /// 7, have no static definitions in this class.
            /// </summary>
            public static readonly FapiParameter WlsTestMode = new NumericFapiParameter( 38u, 6u, FapiParameterType.ClientInput);
        }
    }
}
