/*
 * Defines one static FapiParameter descriptor per wireless parameter, all inside the static class
 * Parameters_5_8 nested in the partial Wireless class. Each is constructed from service number 38,
 * an index, a FapiParameterType, a description text and a ComponentType. Its object initializer
 * then attaches an options provider and sets EnableCaching. Numeric parameters get a format-driven
 * provider fed a FormatParameter string. Enumerated ones get a StepOptionsProvider over a Steps
 * list taken from a shared yes/no or on/off type, or from a _5_7 step type of the configuration
 * base. As static readonly fields they are built once at type initialization and shared by every
 * caller.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless : ProductFapiConfiguration.Wireless
    {
        public static partial class Parameters_5_8
        { 
            /// <summary>
            /// A parameter is identified by the triple service 38, index 22, ProductInput, not by
            /// the index alone. Indices repeat across types in this class: 14, for instance, is
            /// AcceptableBerSlave under ProductInput and MiBerTestTrimValueFp under
            /// ClientOutputStatus. No index repeats within one type, so keep that rule when adding
            /// a parameter. The SettingViewer_5_7 constructor reads this same triple with the same
            /// ufix&lt;24,23&gt; string, so a change here needs the matching change there.
            /// </summary>
            public static readonly FapiParameter AcceptableBerMaster = new FapiParameter(38, 22, FapiParameterType.ProductInput, "Master acceptable BER value for Wireless pairing", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<24,23>")),
                EnableCaching = true,
            };

            /// <summary>
            /// Shares the ufix&lt;24,23&gt; format with the master value and with both MiBerTest
            /// BER readings. The four differ only in index and type, so the format string has to be
            /// edited in each place separately.
            /// </summary>
            public static readonly FapiParameter AcceptableBerSlave = new FapiParameter(38, 14, FapiParameterType.ProductInput, "Slave acceptable BER value for Wireless pairing", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<24,23>")),
                EnableCaching = true,
            };

            /// <summary>
            /// This is the only descriptor here with ComponentType.ReadOnly. It is also the only
            /// step field whose step list comes from a type named after the parameter itself,
            /// rather than a shared yes/no or on/off list or a _5_7 step type.
            /// </summary>
            public static readonly FapiParameter DynamicAdvertisingEnable = new FapiParameter(38, 32, FapiParameterType.ClientOutputStatus, "Controls Dynamic Advertising", ComponentType.ReadOnly) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(ClientOutputStatus_DynamicAdvertisingEnable_Status_Step.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// Every step field builds a new Steps object around a static Steps member. Descriptors
            /// that use YesNoStep therefore each hold their own wrapper while drawing on the same
            /// source list.
            /// </summary>
            public static readonly FapiParameter E2eLightModeAvailable = new FapiParameter(38, 33, FapiParameterType.ProductInput, "Product supports E2E Light Mode", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(YesNoStep.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// One of two descriptors marked ProgramDependence; the other is E2eLightModeIsActive.
            /// The viewer reads exactly these two through
            /// ReadOnlyProgramDependentStepParameterAccessor, so changing this ComponentType also
            /// means changing the accessor type there. It uses OnOffLowercaseStep, a different type
            /// from the OnOffStep used by WirelessEnable and others, and the viewer's generic
            /// argument must name the same type.
            /// </summary>
            public static readonly FapiParameter E2eLightModeEnable = new FapiParameter(38, 19, FapiParameterType.ClientInput, "Controls E2E light Mode", ComponentType.ProgramDependence) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(OnOffLowercaseStep.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// Index 9 under ClientOutput, while RfDeviceNameString uses 9 under ClientInput; this
            /// is an example of why the type is part of every parameter's identity.
            /// </summary>
            public static readonly FapiParameter E2eLightModeIsActive = new FapiParameter(38, 9, FapiParameterType.ClientOutput, "Wireless E2E Light Mode is active or not", ComponentType.ProgramDependence) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(YesNoStep.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// fix&lt;6,0&gt; here and fix&lt;8,0&gt; on RafTxPowerLevelPairingInAdData are the
            /// only format strings in this class without the u prefix the others carry.
            /// </summary>
            public static readonly FapiParameter FelixWirelessFrTrimOffset = new FapiParameter(38, 16, FapiParameterType.ProductInput, "TX Equalizer frequency offset - only Felix", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("fix<6,0>")),
                EnableCaching = true,
            };

            /// <summary>
            /// Index 1 under ClientOutput, distinct from WirelessProgrammingMiEnable at index 1
            /// under ProductInput.
            /// </summary>
            public static readonly FapiParameter IsRfAvailable = new FapiParameter(38, 1, FapiParameterType.ClientOutput, "Indicates true if device supports wireless", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(YesNoStep.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// Declared ClientInput at index 15, while MiBerTestTrimValueF0 uses 15 under
            /// ClientOutputStatus; the viewer keeps the same split.
            /// </summary>
            public static readonly FapiParameter IsWlsTrimmed = new FapiParameter(38, 15, FapiParameterType.ClientInput, "Inform that wireless trim is successful in factory", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(YesNoStep.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// The two BER readings sit at ClientOutputStatus 11 and 10. They use the
            /// ufix&lt;24,23&gt; format also used by the acceptable-BER thresholds, so a reading
            /// and a threshold are formatted alike.
            /// </summary>
            public static readonly FapiParameter MiBerTestLocalBer = new FapiParameter(38, 11, FapiParameterType.ClientOutputStatus, "Reports the local BER measured at the receiver side after the MI BER test has finished.", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<24,23>")),
                EnableCaching = true,
            };

            public static readonly FapiParameter MiBerTestRemoteBer = new FapiParameter(38, 10, FapiParameterType.ClientOutputStatus, "Reports the remote BER measured at the transmitter side after the MI BER test has finished.", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<24,23>")),
                EnableCaching = true,
            };

            /// <summary>
            /// The step list comes from the _5_7 result type on the configuration base, named with
            /// its full namespace. The viewer's generic argument names the same type, and the two
            /// must stay in step.
            /// </summary>
            public static readonly FapiParameter MiBerTestResult = new FapiParameter(38, 12, FapiParameterType.ClientOutputStatus, "Reports if the MI BER test has failed or succeeded, or if the test is still running.", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.MiBerTestResultStep_5_7.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// The three trim values do not share a format: F0 uses ufix&lt;9,0&gt;, while Fm and
            /// Fp below use ufix&lt;6,0&gt;. When copying one descriptor to make another, check its
            /// format string.
            /// </summary>
            public static readonly FapiParameter MiBerTestTrimValueF0 = new FapiParameter(38, 15, FapiParameterType.ClientOutputStatus, "Reports the F0 trim value found by the trimming process.", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<9,0>")),
                EnableCaching = true,
            };

            public static readonly FapiParameter MiBerTestTrimValueFm = new FapiParameter(38, 13, FapiParameterType.ClientOutputStatus, "Reports the Fm trim value found by the trimming process.", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<6,0>")),
                EnableCaching = true,
            };

            public static readonly FapiParameter MiBerTestTrimValueFp = new FapiParameter(38, 14, FapiParameterType.ClientOutputStatus, "Reports the Fp trim value found by the trimming process.", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<6,0>")),
                EnableCaching = true,
            };

            /// <summary>
            /// The descriptor carries only a format string and no length. That this value is a list
            /// shows only in the viewer, which reads index 21 through
            /// ReadOnlyNumberVectorParameterAccessor. The same holds for the transmitter
            /// coefficients, the three RafBank power entries and the three String-suffixed
            /// parameters.
            /// </summary>
            public static readonly FapiParameter MiWlsReceiverFilterCoeff = new FapiParameter(38, 21, FapiParameterType.ProductInput, "Receiver FIR filter coefficients (only MI wireless)", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<8,0>")),
                EnableCaching = true,
            };

            public static readonly FapiParameter MiWlsTransmitterFilterCoeff = new FapiParameter(38, 20, FapiParameterType.ProductInput, "Transmitter FIR filter coefficients (only MI wireless)", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<8,0>")),
                EnableCaching = true,
            };

            /// <summary>
            /// Banks 0, 1 and 2 occupy consecutive ProductInput indices 23 to 25 with the same
            /// ufix&lt;4,0&gt; format, and each is read as a vector in the viewer.
            /// </summary>
            public static readonly FapiParameter RafBank0TxPower = new FapiParameter(38, 23, FapiParameterType.ProductInput, "RF tx power bank 0 defined with Nordic power enum", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<4,0>")),
                EnableCaching = true,
            };

            public static readonly FapiParameter RafBank1TxPower = new FapiParameter(38, 24, FapiParameterType.ProductInput, "RF tx power bank 1 defined with Nordic power enum", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<4,0>")),
                EnableCaching = true,
            };

            public static readonly FapiParameter RafBank2TxPower = new FapiParameter(38, 25, FapiParameterType.ProductInput, "RF tx power bank 2 defined with Nordic power enum", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<4,0>")),
                EnableCaching = true,
            };

            /// <summary>
            /// Carries the same description text as RafTxPowerLevelAshaStream. Only the field name
            /// and the index (36 here, 26 there) tell them apart, so look parameters up by those
            /// rather than by text.
            /// </summary>
            public static readonly FapiParameter RafTxPowerLevelAble2WayStream = new FapiParameter(38, 36, FapiParameterType.ProductInput, "RF tx power level for Airoha/Nordic for Connection (Pairing) for ASHA", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<4,0>")),
                EnableCaching = true,
            };

            public static readonly FapiParameter RafTxPowerLevelAshaStream = new FapiParameter(38, 26, FapiParameterType.ProductInput, "RF tx power level for Airoha/Nordic for Connection (Pairing) for ASHA", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<4,0>")),
                EnableCaching = true,
            };

            /// <summary>
            /// The connection, non-pairing, pairing and scan levels take ProductInput indices 27,
            /// 28, 29 and 30, all ufix&lt;4,0&gt;. RafTxPowerLevelPairingInAdData at 31 breaks the
            /// pattern with a fix&lt;8,0&gt; format.
            /// </summary>
            public static readonly FapiParameter RafTxPowerLevelConnection = new FapiParameter(38, 27, FapiParameterType.ProductInput, "RF tx power level for Airoha/Nordic for Connection (Pairing) for ESTO", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<4,0>")),
                EnableCaching = true,
            };

            public static readonly FapiParameter RafTxPowerLevelNonPairing = new FapiParameter(38, 28, FapiParameterType.ProductInput, "RF tx power level for Airoha/Nordic for non pairing", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<4,0>")),
                EnableCaching = true,
            };

            public static readonly FapiParameter RafTxPowerLevelPairing = new FapiParameter(38, 29, FapiParameterType.ProductInput, "RF tx power level for Airoha/Nordic for Pairing", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<4,0>")),
                EnableCaching = true,
            };

            public static readonly FapiParameter RafTxPowerLevelPairingInAdData = new FapiParameter(38, 31, FapiParameterType.ProductInput, "RF tx power level for Airoha/Nordic for TX power level in AD data during initial pairing", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("fix<8,0>")),
                EnableCaching = true,
            };

            public static readonly FapiParameter RafTxPowerLevelScan = new FapiParameter(38, 30, FapiParameterType.ProductInput, "RF tx power level for Airoha/Nordic for Scan", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<4,0>")),
                EnableCaching = true,
            };

            /// <summary>
            /// Index 12 under ProductInput, while MiBerTestResult uses 12 under ClientOutputStatus.
            /// ComponentType.StepDependent is shared with RfOperatingMode, SyncPulseTreshold and
            /// WirelessEnable. All four are plain step accessors in the viewer, unlike the
            /// ProgramDependence pair.
            /// </summary>
            public static readonly FapiParameter ResonanceCircuitQuality = new FapiParameter(38, 12, FapiParameterType.ProductInput, "RF Resonator", ComponentType.StepDependent) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.ResonanceCircuitQualityStep_5_7.Steps)),
                EnableCaching = true,
            };

            public static readonly FapiParameter RfAshaAllowed = new FapiParameter(38, 35, FapiParameterType.ProductInput, "Indicate if RF device are allowed to connect with Hearing Aids in ASHA.", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(YesNoStep.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// Reported as ClientOutput at index 17, while RfAshaAllowed is a ProductInput at 35.
            /// The two are independent descriptors and nothing here ties one to the other.
            /// </summary>
            public static readonly FapiParameter RfAshaAvailable = new FapiParameter(38, 17, FapiParameterType.ClientOutput, "Does the hardware support ASHA by itself", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(YesNoStep.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// Index 2 under ProductInput; RfMacAddressHigh uses 2 under ClientOutputStatus.
            /// </summary>
            public static readonly FapiParameter RfAvailable = new FapiParameter(38, 2, FapiParameterType.ProductInput, "Equipped RF device type", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.RfAvailableStep_5_7.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// The only descriptor with ComponentType.ProductDependence. The viewer reads it
            /// through the same ReadOnlyStepParameterAccessor as steps with no dependence.
            /// </summary>
            public static readonly FapiParameter RfBootState = new FapiParameter(38, 5, FapiParameterType.ClientOutputStatus, "Provides information on the RF chip boot state.", ComponentType.ProductDependence) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.RfBootStateStep_5_7.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// Despite the String suffix, the descriptor holds a numeric ufix&lt;16,0&gt; format.
            /// The viewer exposes this, the manufacturer and the model-number parameters as number
            /// vectors, so no conversion to text is done here.
            /// </summary>
            public static readonly FapiParameter RfDeviceNameString = new FapiParameter(38, 9, FapiParameterType.ClientInput, "Server name to be advertised as BLE and Wireless device names", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<16,0>")),
                EnableCaching = true,
            };

            public static readonly FapiParameter RfHiIdOverride = new FapiParameter(38, 8, FapiParameterType.ClientInput, "Allows HID override by the product", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<24,0>")),
                EnableCaching = true,
            };

            /// <summary>
            /// The MAC address is split across two ClientOutputStatus parameters, the high part at
            /// index 2 and the low part at 3, each ufix&lt;24,0&gt;. Nothing here joins them, so a
            /// caller must read both.
            /// </summary>
            public static readonly FapiParameter RfMacAddressHigh = new FapiParameter(38, 2, FapiParameterType.ClientOutputStatus, "RF MAC Address(high bits)", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<24,0>")),
                EnableCaching = true,
            };

            public static readonly FapiParameter RfMacAddressLow = new FapiParameter(38, 3, FapiParameterType.ClientOutputStatus, "RF MAC Address(low bits)", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<24,0>")),
                EnableCaching = true,
            };

            public static readonly FapiParameter RfManufacturerString = new FapiParameter(38, 10, FapiParameterType.ClientInput, "Client Manufacuturer Name to be advertised in BLE", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<8,0>")),
                EnableCaching = true,
            };

            public static readonly FapiParameter RfMfiAndRfAccessoriesAllowed = new FapiParameter(38, 34, FapiParameterType.ProductInput, "Indicate if the RF accessories are allowed to connect with Hearing Aids.", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(YesNoStep.Steps)),
                EnableCaching = true,
            };

            public static readonly FapiParameter RfMfiAndRfAccessoriesAvailable = new FapiParameter(38, 16, FapiParameterType.ClientOutput, "Do the hardware support MFI And RF Accessories together", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(YesNoStep.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// At index 37 this is the highest index used in the class. A new ClientInput parameter
            /// must still avoid the indices already taken under that type.
            /// </summary>
            public static readonly FapiParameter RfMfiOneDeviceOnly = new FapiParameter(38, 37, FapiParameterType.ClientInput, "Indicate if it shall connect to only 1 MFI device.", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(YesNoStep.Steps)),
                EnableCaching = true,
            };

            public static readonly FapiParameter RfModelNumberString = new FapiParameter(38, 18, FapiParameterType.ClientInput, "Client Model Number to be advertised in BLE", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<16,0>")),
                EnableCaching = true,
            };

            /// <summary>
            /// StepDependent, with its step list from the _5_7 operating-mode type. It is separate
            /// from the RfOperationMode command that the viewer builds at Command index 1.
            /// </summary>
            public static readonly FapiParameter RfOperatingMode = new FapiParameter(38, 4, FapiParameterType.ClientOutputStatus, "Provides information on the RF chip operating state", ComponentType.StepDependent) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.RfOperatingModeStep_5_7.Steps)),
                EnableCaching = true,
            };

            public static readonly FapiParameter RfPartnerId = new FapiParameter(38, 7, FapiParameterType.ClientInput, "Partner ID used to identify similar devices", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<24,0>")),
                EnableCaching = true,
            };

            /// <summary>
            /// The only format string beginning ufix&lt;32. The status step parameter
            /// RfProductionTestStatus follows at the next ClientOutputStatus index, 7.
            /// </summary>
            public static readonly FapiParameter RfProductionTestOutput = new FapiParameter(38, 6, FapiParameterType.ClientOutputStatus, "Wireless production test output", ComponentType.None) 
            { 
                OptionsProvider = new AutomaticFormatFromParameterValueOptionsProvider(new FormatParameter("ufix<32,0>")),
                EnableCaching = true,
            };

            public static readonly FapiParameter RfProductionTestStatus = new FapiParameter(38, 7, FapiParameterType.ClientOutputStatus, "Provides information on Wireless EOL production test", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.RfProductionTestStatusStep_5_7.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// The field name keeps the spelling used by its _5_7 step type and by the viewer's
            /// property, so a rename touches both files.
            /// </summary>
            public static readonly FapiParameter SyncPulseTreshold = new FapiParameter(38, 13, FapiParameterType.ProductInput, "Sync pulse treshold (used only in core Marvin)", ComponentType.StepDependent) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.SyncPulseTresholdStep_5_7.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// The two binaural-synchronization switches use OnOffLowercaseStep at ClientInput 5
            /// and 4, whereas WlsBinauralSyncEnable uses OnOffStep. RfBootState shares index 5
            /// under ClientOutputStatus.
            /// </summary>
            public static readonly FapiParameter TinnitusVcBinauralSynchronization = new FapiParameter(38, 5, FapiParameterType.ClientInput, "Control binaural synchronization of Tinnitus programs", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(OnOffLowercaseStep.Steps)),
                EnableCaching = true,
            };

            public static readonly FapiParameter VcBinauralSynchronization = new FapiParameter(38, 4, FapiParameterType.ClientInput, "Control Voice Control (VC) binaural synchronization", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(OnOffLowercaseStep.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// Index 0 appears twice in this class: here under ClientInput, and for
            /// WirelessMiSyncState under ClientOutputStatus. The viewer adds a third use for the
            /// ConfigureRfKeepAlive command, and each is a separate parameter.
            /// </summary>
            public static readonly FapiParameter WirelessEnable = new FapiParameter(38, 0, FapiParameterType.ClientInput, "EnableState of wireless streaming", ComponentType.StepDependent) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(OnOffStep.Steps)),
                EnableCaching = true,
            };

            public static readonly FapiParameter WirelessMiSyncState = new FapiParameter(38, 0, FapiParameterType.ClientOutputStatus, "Wireless Mi sync state", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiSyncStateStep_5_7.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// ClientOutputStatus index 8, distinct from RfHiIdOverride at ClientInput 8.
            /// </summary>
            public static readonly FapiParameter WirelessMiTrimSuccess = new FapiParameter(38, 8, FapiParameterType.ClientOutputStatus, "MI measure and trim to find trim values", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiTrimSuccessStep_5_7.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// Uses OnOffStep, like WirelessEnable, at ProductInput index 1.
            /// </summary>
            public static readonly FapiParameter WirelessProgrammingMiEnable = new FapiParameter(38, 1, FapiParameterType.ProductInput, "Controls wireless streaming during wireless programming", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(OnOffStep.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// Availability is a ProductInput yes/no at index 3, while the enable switch below is a
            /// ClientInput on/off at 17. The descriptors are independent and neither checks the
            /// other.
            /// </summary>
            public static readonly FapiParameter WlsBinauralSyncAvailable = new FapiParameter(38, 3, FapiParameterType.ProductInput, "Is binaural sync supported in device (NICE dependent)", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(YesNoStep.Steps)),
                EnableCaching = true,
            };

            public static readonly FapiParameter WlsBinauralSyncEnable = new FapiParameter(38, 17, FapiParameterType.ClientInput, "Controls WLS connection between the HAs", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(OnOffStep.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// The step list comes from the _5_7 override type. The description text's remark about
            /// a firmware build option is not enforced anywhere in this class.
            /// </summary>
            public static readonly FapiParameter WlsMasterSlaveConfigOverride = new FapiParameter(38, 11, FapiParameterType.ClientInput, "Controls if the WLS master/slave configuration will be overrided. This parameter only has effect when the product is built with DYNAMIC_WLS_MASTER_SLAVE FW build configuration.", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsMasterSlaveConfigOverrideStep_5_7.Steps)),
                EnableCaching = true,
            };

            /// <summary>
            /// The last descriptor; like every field in this class it sets EnableCaching to true.
            /// </summary>
            public static readonly FapiParameter WlsTestMode = new FapiParameter(38, 6, FapiParameterType.ClientInput, "Test modes mode", ComponentType.None) 
            { 
                OptionsProvider = new StepOptionsProvider(new Steps(FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsTestModeStep_5_7.Steps)),
                EnableCaching = true,
            };

        }
    }
}
