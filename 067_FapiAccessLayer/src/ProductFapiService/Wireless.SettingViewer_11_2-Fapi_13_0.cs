/*
 * Maps parameters of the device's wireless service, numeric service ID 38, onto typed accessors
 * and request builders for two service versions. At version 11.2, SettingViewer_11_2 wraps one
 * FapiRequest and exposes each parameter as a read-only accessor. Each accessor is built from a
 * numeric ID plus either a format or a step list, and step accessors also get a shared callback
 * for unknown steps. At version 13.0, Parameters_13_0 pairs each numeric ID with a named ID,
 * Commands_13_0 encodes command arguments into binary form, and Communication_13_0 appends reads
 * and writes to an IFapiRequestBuilder through chainable methods. A parameter is keyed by its
 * index together with its FapiParameterType, and several indices and command numbers differ
 * between the two versions, so an ID must always be taken from the matching version.
 */
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless
    {
        /// <summary>
        /// The attribute registers this viewer as the released implementation of service 38 at
        /// version 11.2, and that 38 is repeated as the first argument of every
        /// NumericFapiParameterID built below.
        /// </summary>
        [ImplementsService(Name = "Wireless", ID = 38, Version = "11.2", IsReleased = true)]
        public class SettingViewer_11_2 : FapiSettingViewer
        {
            /// <summary>
            /// Receives the callback first but hands it to the base constructor second. Every
            /// accessor built here reads through the same fapiRequest, and every step accessor
            /// shares the same callback.
            /// </summary>
            public SettingViewer_11_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // ProductInput index 12. The first number of the format, 24, is the same bit width
                // that Communication_13_0 passes when it reads or writes this parameter.
                AcceptableBerMaster = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput),
                        new FormatParameter("ufix<24,23>")
                    )
                );

                // Same 24-bit unsigned format as AcceptableBerMaster, one index lower in the same
                // ProductInput group.
                AcceptableBerSlave = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 11, FapiParameterType.ProductInput),
                        new FormatParameter("ufix<24,23>")
                    )
                );

                // Step accessors take a step list in place of a format. They also get the
                // unknown-step callback, which the number accessors are built without.
                E2eLightModeAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 17, FapiParameterType.ProductInput),
                        YesNoStep.Steps
                    ),
                    unknownStepCallback
                );

                // Built as a program-dependent accessor; the 13.0 request methods for this
                // parameter take an extra program argument.
                E2eLightModeEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput),
                        OnOffLowercaseStep.Steps
                    ),
                    unknownStepCallback
                );

                // Read from ClientOutput index 10 at this version, whereas Parameters_13_0 and
                // Communication_13_0 use ClientOutput index 7 for the same name.
                E2eLightModeIsActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 10, FapiParameterType.ClientOutput),
                        YesNoStep.Steps
                    ),
                    unknownStepCallback
                );

                // The format is "fix" rather than the "ufix" used by the other number parameters
                // of this service. Its width 6 matches the 6 bits used by the 13.0 read and write.
                FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput),
                        new FormatParameter("fix<6,0>")
                    )
                );

                // Index 4 appears here as ClientInput and again below as ClientOutputStatus for
                // MiBerTestResult; these are two separate parameters because the type is part of
                // the ID.
                IsWlsTrimmed = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput),
                        YesNoStep.Steps
                    ),
                    unknownStepCallback
                );

                // Parameters in the ClientOutputStatus group, like this one, get only Get methods
                // in Communication_13_0, never a Set.
                MiBerTestLocalBer = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus),
                        new FormatParameter("ufix<24,23>")
                    )
                );

                // Counterpart of MiBerTestLocalBer at the neighbouring status index, with the same
                // 24-bit format.
                MiBerTestRemoteBer = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus),
                        new FormatParameter("ufix<24,23>")
                    )
                );

                // Uses a step type specific to this version. The 13.0 read of this parameter uses
                // a 2-bit width, which leaves room for at most four raw values.
                MiBerTestResult = new ReadOnlyStepParameterAccessor<MiBerTestResultStep_11_2>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus),
                        MiBerTestResultStep_11_2.Steps
                    ),
                    unknownStepCallback
                );

                // Status index 7 at this version; in 13.0 this name moves to status index 5. The
                // format's width of 9 matches the 9 bits of the 13.0 read.
                MiBerTestTrimValueF0 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus),
                        new FormatParameter("ufix<9,0>")
                    )
                );

                // Fm and Fp share a 6-bit unsigned format, and neither has an entry in
                // Parameters_13_0 or Communication_13_0.
                MiBerTestTrimValueFm = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus),
                        new FormatParameter("ufix<6,0>")
                    )
                );

                // Status index 6 here; at 13.0 that index belongs to WirelessMiHalcLinkState
                // instead.
                MiBerTestTrimValueFp = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus),
                        new FormatParameter("ufix<6,0>")
                    )
                );

                // ClientInput index 18, well above the other client inputs of this viewer, which
                // reach only 8; there is no 13.0 entry for this name.
                MiTransmitterDisabled = new ReadOnlyStepParameterAccessor<MiTransmitterDisabledStep_11_2>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput),
                        MiTransmitterDisabledStep_11_2.Steps
                    ),
                    unknownStepCallback
                );

                // Sits in the ClientInput group even though its name reads as a result, which is
                // why Communication_13_0 offers Set methods for it. Its format width of 16 matches
                // the 16 bits used there.
                MiTxPowerTestResult = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput),
                        new FormatParameter("ufix<16,9>")
                    )
                );

                // Vector accessor with an 8-bit unsigned format; the transmitter coefficients
                // below use the neighbouring ProductInput index 15 with the same format.
                MiWlsReceiverFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput),
                        new FormatParameter("ufix<8,0>")
                    )
                );

                MiWlsTransmitterFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 15, FapiParameterType.ProductInput),
                        new FormatParameter("ufix<8,0>")
                    )
                );

                // ProductInput index 10 is a different parameter from ClientOutput index 10 above,
                // since the type differs.
                ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_11_2>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 10, FapiParameterType.ProductInput),
                        ResonanceCircuitQualityStep_11_2.Steps
                    ),
                    unknownStepCallback
                );

                // Both binaural synchronization switches use the lowercase on/off steps, while
                // WirelessEnable and WlsBinauralSyncEnable use OnOffStep.
                TinnitusVcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 3, FapiParameterType.ClientInput),
                        OnOffLowercaseStep.Steps
                    ),
                    unknownStepCallback
                );

                VcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 2, FapiParameterType.ClientInput),
                        OnOffLowercaseStep.Steps
                    ),
                    unknownStepCallback
                );

                // ClientInput index 0; the ClientOutputStatus and Command groups each have their
                // own index 0 as well.
                WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput),
                        OnOffStep.Steps
                    ),
                    unknownStepCallback
                );

                // Status index 9 at this version, while Parameters_13_0 places this name at status
                // index 6.
                WirelessMiHalcLinkState = new ReadOnlyStepParameterAccessor<WirelessMiHalcLinkStateStep_11_2>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutputStatus),
                        WirelessMiHalcLinkStateStep_11_2.Steps
                    ),
                    unknownStepCallback
                );

                // Status index 8 is the same for this name in both versions.
                WirelessMiModalityRx = new ReadOnlyStepParameterAccessor<WirelessMiModalityRxStep_11_2>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus),
                        WirelessMiModalityRxStep_11_2.Steps
                    ),
                    unknownStepCallback
                );

                // Status index 0 is kept for this name in Parameters_13_0 as well.
                WirelessMiSyncState = new ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_11_2>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus),
                        WirelessMiSyncStateStep_11_2.Steps
                    ),
                    unknownStepCallback
                );

                WirelessMiTrimSuccess = new ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_11_2>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutputStatus),
                        WirelessMiTrimSuccessStep_11_2.Steps
                    ),
                    unknownStepCallback
                );

                // ProductInput index 13, with plain OnOffStep steps rather than the lowercase
                // variant.
                WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput),
                        OnOffStep.Steps
                    ),
                    unknownStepCallback
                );

                // Availability flag read from ProductInput index 9, while the matching enable
                // switch below sits in ClientInput.
                WlsBinauralSyncAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 9, FapiParameterType.ProductInput),
                        YesNoStep.Steps
                    ),
                    unknownStepCallback
                );

                WlsBinauralSyncEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput),
                        OnOffStep.Steps
                    ),
                    unknownStepCallback
                );

                // ClientInput index 7 with its own version-specific step type; the 13.0 parameter
                // list uses the same index.
                WlsMasterSlaveConfigOverride = new ReadOnlyStepParameterAccessor<WlsMasterSlaveConfigOverrideStep_11_2>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput),
                        WlsMasterSlaveConfigOverrideStep_11_2.Steps
                    ),
                    unknownStepCallback
                );

                // ClientInput index 1, with a step type specific to version 11.2.
                WlsTestMode = new ReadOnlyStepParameterAccessor<WlsTestModeStep_11_2>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 1, FapiParameterType.ClientInput),
                        WlsTestModeStep_11_2.Steps
                    ),
                    unknownStepCallback
                );

                // Command accessors take neither a format, a step list nor the callback. Here
                // commands 0 to 2 are the BER test, shield-box BER test and transmit-power test,
                // while Commands_13_0 numbers them 0 to 3 with two BER variants first.
                TriggerMiBerTest = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 0, FapiParameterType.Command)
                    )
                );

                // Command 1 at this version; Commands_13_0 sends the shield-box test as command 2.
                TriggerMiShieldBoxBerTest = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 1, FapiParameterType.Command)
                    )
                );

                // Command 2 at this version; Commands_13_0 sends the transmit-power test as
                // command 3 with a 32-bit argument.
                TriggerMiTxPowerTest = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(38, 2, FapiParameterType.Command)
                    )
                );
            }

            /// <summary>
            /// Every property is get-only and is set once in the constructor. They are virtual, so
            /// a derived class can override the accessor returned.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AcceptableBerMaster { get; }

            public virtual ReadOnlyNumberParameterAccessor AcceptableBerSlave { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> E2eLightModeAvailable { get; }

            /// <summary>
            /// Declared with the program-dependent accessor type to match the object built in the
            /// constructor, not the plain step accessor.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> E2eLightModeEnable { get; }

            /// <summary>
            /// Like E2eLightModeEnable, this is program-dependent; it is the only ClientOutput
            /// parameter in this viewer.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoStep> E2eLightModeIsActive { get; }

            public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsWlsTrimmed { get; }

            public virtual ReadOnlyNumberParameterAccessor MiBerTestLocalBer { get; }

            public virtual ReadOnlyNumberParameterAccessor MiBerTestRemoteBer { get; }

            public virtual ReadOnlyStepParameterAccessor<MiBerTestResultStep_11_2> MiBerTestResult { get; }

            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueF0 { get; }

            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFm { get; }

            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFp { get; }

            public virtual ReadOnlyStepParameterAccessor<MiTransmitterDisabledStep_11_2> MiTransmitterDisabled { get; }

            public virtual ReadOnlyNumberParameterAccessor MiTxPowerTestResult { get; }

            /// <summary>
            /// Vector accessor, unlike the scalar number accessors around it.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MiWlsReceiverFilterCoeff { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor MiWlsTransmitterFilterCoeff { get; }

            public virtual ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_11_2> ResonanceCircuitQuality { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TinnitusVcBinauralSynchronization { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> VcBinauralSynchronization { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessEnable { get; }

            public virtual ReadOnlyStepParameterAccessor<WirelessMiHalcLinkStateStep_11_2> WirelessMiHalcLinkState { get; }

            public virtual ReadOnlyStepParameterAccessor<WirelessMiModalityRxStep_11_2> WirelessMiModalityRx { get; }

            public virtual ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_11_2> WirelessMiSyncState { get; }

            public virtual ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_11_2> WirelessMiTrimSuccess { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessProgrammingMiEnable { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> WlsBinauralSyncAvailable { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsBinauralSyncEnable { get; }

            public virtual ReadOnlyStepParameterAccessor<WlsMasterSlaveConfigOverrideStep_11_2> WlsMasterSlaveConfigOverride { get; }

            public virtual ReadOnlyStepParameterAccessor<WlsTestModeStep_11_2> WlsTestMode { get; }

            /// <summary>
            /// The three command accessors are typed as command accessors and are also set only in
            /// the constructor.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTest { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiShieldBoxBerTest { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiTxPowerTest { get; }
        }

        /// <summary>
        /// Obsolete makes any use of this class raise a compiler warning with the given message;
        /// Commands_13_0 and Communication_13_0 carry the same attribute.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Parameters_13_0
        {
            /// <summary>
            /// Each entry pairs the numeric ID with a named ID made of the service name and the
            /// parameter name, so both forms of the same parameter are kept together.
            /// </summary>
            public static readonly FapiParameter AcceptableBerMaster = new FapiParameter(
                new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "AcceptableBerMaster")
            );

            public static readonly FapiParameter AcceptableBerSlave = new FapiParameter(
                new NumericFapiParameterID(38, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "AcceptableBerSlave")
            );

            /// <summary>
            /// Named IDs for the e2e parameters start with a lowercase e even though the field
            /// names are capitalised, and the Communication_13_0 method names follow the lowercase
            /// form.
            /// </summary>
            public static readonly FapiParameter E2eLightModeAvailable = new FapiParameter(
                new NumericFapiParameterID(38, 17, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "e2eLightModeAvailable")
            );

            public static readonly FapiParameter E2eLightModeEnable = new FapiParameter(
                new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "e2eLightModeEnable")
            );

            /// <summary>
            /// ClientOutput index 7 here, not 10 as in SettingViewer_11_2.
            /// </summary>
            public static readonly FapiParameter E2eLightModeIsActive = new FapiParameter(
                new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("Wireless", "e2eLightModeIsActive")
            );

            public static readonly FapiParameter FelixWirelessFrTrimOffset = new FapiParameter(
                new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "FelixWirelessFrTrimOffset")
            );

            public static readonly FapiParameter IsWlsTrimmed = new FapiParameter(
                new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "IsWlsTrimmed")
            );

            /// <summary>
            /// Status index 3, the same as in SettingViewer_11_2.
            /// </summary>
            public static readonly FapiParameter MiBerTestLocalBer = new FapiParameter(
                new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "MiBerTestLocalBer")
            );

            public static readonly FapiParameter MiBerTestRemoteBer = new FapiParameter(
                new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "MiBerTestRemoteBer")
            );

            /// <summary>
            /// Status index 4 is unchanged from version 11.2.
            /// </summary>
            public static readonly FapiParameter MiBerTestResult = new FapiParameter(
                new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "MiBerTestResult")
            );

            /// <summary>
            /// Status index 5 at this version; at 11.2 this name used index 7, and index 5 belonged
            /// to MiBerTestTrimValueFm.
            /// </summary>
            public static readonly FapiParameter MiBerTestTrimValueF0 = new FapiParameter(
                new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "MiBerTestTrimValueF0")
            );

            /// <summary>
            /// Stays in the ClientInput group, as at version 11.2.
            /// </summary>
            public static readonly FapiParameter MiTxPowerTestResult = new FapiParameter(
                new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "MiTxPowerTestResult")
            );

            /// <summary>
            /// ProductInput indices 15 and 16 for the filter coefficients are unchanged from
            /// version 11.2.
            /// </summary>
            public static readonly FapiParameter MiWlsReceiverFilterCoeff = new FapiParameter(
                new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "MiWlsReceiverFilterCoeff")
            );

            public static readonly FapiParameter MiWlsTransmitterFilterCoeff = new FapiParameter(
                new NumericFapiParameterID(38, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "MiWlsTransmitterFilterCoeff")
            );

            public static readonly FapiParameter ResonanceCircuitQuality = new FapiParameter(
                new NumericFapiParameterID(38, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "ResonanceCircuitQuality")
            );

            public static readonly FapiParameter TinnitusVcBinauralSynchronization = new FapiParameter(
                new NumericFapiParameterID(38, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "TinnitusVcBinauralSynchronization")
            );

            public static readonly FapiParameter VcBinauralSynchronization = new FapiParameter(
                new NumericFapiParameterID(38, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "VcBinauralSynchronization")
            );

            public static readonly FapiParameter WirelessEnable = new FapiParameter(
                new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WirelessEnable")
            );

            /// <summary>
            /// Status index 6 here, versus 9 at version 11.2.
            /// </summary>
            public static readonly FapiParameter WirelessMiHalcLinkState = new FapiParameter(
                new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "WirelessMiHalcLinkState")
            );

            public static readonly FapiParameter WirelessMiModalityRx = new FapiParameter(
                new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "WirelessMiModalityRx")
            );

            public static readonly FapiParameter WirelessMiSyncState = new FapiParameter(
                new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "WirelessMiSyncState")
            );

            public static readonly FapiParameter WirelessMiTrimSuccess = new FapiParameter(
                new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "WirelessMiTrimSuccess")
            );

            public static readonly FapiParameter WirelessProgrammingMiEnable = new FapiParameter(
                new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "WirelessProgrammingMiEnable")
            );

            public static readonly FapiParameter WlsBinauralSyncAvailable = new FapiParameter(
                new NumericFapiParameterID(38, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "WlsBinauralSyncAvailable")
            );

            public static readonly FapiParameter WlsBinauralSyncEnable = new FapiParameter(
                new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsBinauralSyncEnable")
            );

            /// <summary>
            /// ClientInput index 7, the same index as at version 11.2.
            /// </summary>
            public static readonly FapiParameter WlsMasterSlaveConfigOverride = new FapiParameter(
                new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsMasterSlaveConfigOverride")
            );

            /// <summary>
            /// ClientInput index 1, unchanged from version 11.2.
            /// </summary>
            public static readonly FapiParameter WlsTestMode = new FapiParameter(
                new NumericFapiParameterID(38, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsTestMode")
            );
        }

        /// <summary>
        /// Each method only builds and returns a command ID paired with its encoded argument.
        /// Sending the tuple is left to the caller.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Commands_13_0
        {
            /// <summary>
            /// Converts the frame count through a 24-bit unsigned format and wraps the raw result
            /// in a binary argument. The width given to BinaryArgument repeats the format's first
            /// number, 24.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiBerTest8kHQCommand(double miBerTestFramenumber8kHQ)
            {
                // Command 0 of service 38 at this version. In SettingViewer_11_2, command 0 is the
                // single BER test trigger.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(38, 0),
                    new FapiCommandParameters(
                        new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(miBerTestFramenumber8kHQ),
                        24)
                    )
                );
            }

            /// <summary>
            /// Same encoding as the 8kHQ command, but sent as command 1.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiBerTest8kCommand(double miBerTestFramenumber8k)
            {
                // Command 1 here is the 8k BER test, whereas at 11.2 command 1 is the shield-box
                // test.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(38, 1),
                    new FapiCommandParameters(
                        new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(miBerTestFramenumber8k),
                        24)
                    )
                );
            }

            /// <summary>
            /// Same 24-bit frame-count encoding as the BER commands above.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiShieldBoxBerTestCommand(double miShieldBoxBerTestFramenumber)
            {
                // Command 2 here; SettingViewer_11_2 reads the shield-box test as command 1.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(38, 2),
                    new FapiCommandParameters(
                        new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(miShieldBoxBerTestFramenumber),
                        24)
                    )
                );
            }

            /// <summary>
            /// The only command that uses 32 bits, both in its format and in its argument width.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiTxPowerTestCommand(double miTxPowerTestTransmissionTime)
            {
                // Command 3 exists only at this version; SettingViewer_11_2 has command accessors
                // for indices 0 to 2 only.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(38, 3),
                    new FapiCommandParameters(
                        new BinaryArgument(new FormatParameter("ufix<32,0>").ConvertDoubleToRawValue(miTxPowerTestTransmissionTime),
                        32)
                    )
                );
            }
        }

        [ImplementsService(Name = "Wireless", ID = 38, Version = "13.0", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public partial class Communication_13_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Hands the builder to the base class, which exposes it as RequestBuilder for every
            /// method below.
            /// </summary>
            public Communication_13_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Each Get appends a read of the given service, index, bit width and type to the
            /// builder. It returns this, so reads and writes can be chained onto one builder.
            /// </summary>
            public virtual Communication_13_0 GetAcceptableBerMaster()
            {
                // The width 24 matches the first number of the ufix<24,23> format used by the
                // setter.
                RequestBuilder.ReadScalar(38, 12, 24, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converts the double through the ufix&lt;24,23&gt; format before writing it. The Raw
            /// variant below writes its uint without that conversion.
            /// </summary>
            public virtual Communication_13_0 SetAcceptableBerMaster(double acceptableBerMaster)
            {
                RequestBuilder.WriteScalar(38, 12, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerMaster);
                return this;
            }

            /// <summary>
            /// Skips format conversion, so the caller supplies the value already in its 24-bit raw
            /// form.
            /// </summary>
            public virtual Communication_13_0 SetRawAcceptableBerMaster(uint acceptableBerMaster)
            {
                RequestBuilder.WriteRawScalar(38, 12, 24, FapiParameterType.ProductInput, acceptableBerMaster);
                return this;
            }

            /// <summary>
            /// Reads ProductInput index 11 with the same 24-bit width as AcceptableBerMaster.
            /// </summary>
            public virtual Communication_13_0 GetAcceptableBerSlave()
            {
                RequestBuilder.ReadScalar(38, 11, 24, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Same format and width as SetAcceptableBerMaster, at index 11.
            /// </summary>
            public virtual Communication_13_0 SetAcceptableBerSlave(double acceptableBerSlave)
            {
                RequestBuilder.WriteScalar(38, 11, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerSlave);
                return this;
            }

            /// <summary>
            /// Raw counterpart of SetAcceptableBerSlave; no format conversion is applied.
            /// </summary>
            public virtual Communication_13_0 SetRawAcceptableBerSlave(uint acceptableBerSlave)
            {
                RequestBuilder.WriteRawScalar(38, 11, 24, FapiParameterType.ProductInput, acceptableBerSlave);
                return this;
            }

            /// <summary>
            /// A 1-bit width holds the two YesNoStep values.
            /// </summary>
            public virtual Communication_13_0 Gete2eLightModeAvailable()
            {
                RequestBuilder.ReadScalar(38, 17, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Step values are passed to the builder directly, with no FormatParameter.
            /// </summary>
            public virtual Communication_13_0 Sete2eLightModeAvailable(YesNoStep e2eLightModeAvailable)
            {
                RequestBuilder.WriteScalar(38, 17, 1, FapiParameterType.ProductInput, e2eLightModeAvailable);
                return this;
            }

            /// <summary>
            /// Program-dependent reads pass the program number as an extra argument after the type.
            /// </summary>
            public virtual Communication_13_0 Gete2eLightModeEnable(int program)
            {
                RequestBuilder.ReadScalar(38, 6, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// Takes the step before the program, while the builder call takes the program before
            /// the step.
            /// </summary>
            public virtual Communication_13_0 Sete2eLightModeEnable(OnOffLowercaseStep e2eLightModeEnable, int program)
            {
                RequestBuilder.WriteScalar(38, 6, 1, FapiParameterType.ClientInput, program, e2eLightModeEnable);
                return this;
            }

            /// <summary>
            /// Only a Get exists for this ClientOutput parameter. It reads index 7, matching
            /// Parameters_13_0.
            /// </summary>
            public virtual Communication_13_0 Gete2eLightModeIsActive(int program)
            {
                RequestBuilder.ReadScalar(38, 7, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// The width 6 matches the fix&lt;6,0&gt; format used by the setter.
            /// </summary>
            public virtual Communication_13_0 GetFelixWirelessFrTrimOffset()
            {
                RequestBuilder.ReadScalar(38, 14, 6, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_13_0 SetFelixWirelessFrTrimOffset(double felixWirelessFrTrimOffset)
            {
                // Uses the signed "fix" format rather than "ufix".
                RequestBuilder.WriteScalar(38, 14, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), felixWirelessFrTrimOffset);
                return this;
            }

            /// <summary>
            /// Takes a uint even though the format is signed, so the caller provides the 6-bit
            /// pattern itself.
            /// </summary>
            public virtual Communication_13_0 SetRawFelixWirelessFrTrimOffset(uint felixWirelessFrTrimOffset)
            {
                RequestBuilder.WriteRawScalar(38, 14, 6, FapiParameterType.ProductInput, felixWirelessFrTrimOffset);
                return this;
            }

            /// <summary>
            /// ClientInput index 4 read with a 1-bit width for YesNoStep.
            /// </summary>
            public virtual Communication_13_0 GetIsWlsTrimmed()
            {
                RequestBuilder.ReadScalar(38, 4, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes the step directly, like Sete2eLightModeAvailable, but in the ClientInput
            /// group.
            /// </summary>
            public virtual Communication_13_0 SetIsWlsTrimmed(YesNoStep isWlsTrimmed)
            {
                RequestBuilder.WriteScalar(38, 4, 1, FapiParameterType.ClientInput, isWlsTrimmed);
                return this;
            }

            /// <summary>
            /// Status parameters from here on get only Get methods.
            /// </summary>
            public virtual Communication_13_0 GetMiBerTestLocalBer()
            {
                RequestBuilder.ReadScalar(38, 3, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Same 24-bit width as the local BER read, at status index 2.
            /// </summary>
            public virtual Communication_13_0 GetMiBerTestRemoteBer()
            {
                RequestBuilder.ReadScalar(38, 2, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// A 2-bit width, the only 2-bit read in this class.
            /// </summary>
            public virtual Communication_13_0 GetMiBerTestResult()
            {
                RequestBuilder.ReadScalar(38, 4, 2, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Reads status index 5 with 9 bits; SettingViewer_11_2 reads this name from index 7.
            /// </summary>
            public virtual Communication_13_0 GetMiBerTestTrimValueF0()
            {
                RequestBuilder.ReadScalar(38, 5, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// A 16-bit width matches the ufix&lt;16,9&gt; format used by the setter.
            /// </summary>
            public virtual Communication_13_0 GetMiTxPowerTestResult()
            {
                RequestBuilder.ReadScalar(38, 8, 16, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Converts the double through ufix&lt;16,9&gt; before the 16-bit write.
            /// </summary>
            public virtual Communication_13_0 SetMiTxPowerTestResult(double miTxPowerTestResult)
            {
                RequestBuilder.WriteScalar(38, 8, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<16,9>"), miTxPowerTestResult);
                return this;
            }

            /// <summary>
            /// Raw variant: the uint is written as the 16-bit value without format conversion.
            /// </summary>
            public virtual Communication_13_0 SetRawMiTxPowerTestResult(uint miTxPowerTestResult)
            {
                RequestBuilder.WriteRawScalar(38, 8, 16, FapiParameterType.ClientInput, miTxPowerTestResult);
                return this;
            }
        }
    }
}
