/*
 * Defines version 5.13 of FAPI service 38, named Wireless, as three nested members of the partial
 * Wireless class: a table of parameter descriptors, a set of command factories and a request
 * generator. Parameters_5_13 pairs each numeric address (service 38, index, parameter type) with a
 * textual address ("Wireless", name). Commands_5_13 builds command ID and argument tuples without
 * sending them. Communication_5_13 turns each get or set into a read or write call on the request
 * builder it receives at construction, and returns the same instance so calls can be chained
 * against one builder. The service number, indexes, types and widths are written out literally in
 * each place, so a change to one parameter must be repeated everywhere it appears.
 */
using System;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless
    {
        /// <summary>
        /// Read-only descriptor table. Each field is a FapiParameter built once, when the type is
        /// initialized, from a NumericFapiParameterID (service 38, index, FapiParameterType) and a
        /// NamedFapiParameterID ("Wireless", name). An index alone is not unique: 15 names
        /// IsWlsTrimmed under ClientInput and MiBerTestTrimValueF0 under ClientOutputStatus, so an
        /// index must always be read together with its type. The fields are ordered alphabetically
        /// by name, not by index.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Parameters_5_13
        {
            /// <summary>
            /// Index 22 with ProductInput is the same address that GetAcceptableBerMaster and both
            /// AcceptableBerMaster setters in Communication_5_13 use, so a change on one side must
            /// be mirrored on the other.
            /// </summary>
            public static readonly FapiParameter AcceptableBerMaster = new FapiParameter(new NumericFapiParameterID(38, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "AcceptableBerMaster"));
            /// <summary>
            /// The master and slave limits are not adjacent: index 22 here versus index 14, both
            /// under ProductInput.
            /// </summary>
            public static readonly FapiParameter AcceptableBerSlave = new FapiParameter(new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "AcceptableBerSlave"));
            public static readonly FapiParameter DynamicAdvertisingEnable = new FapiParameter(new NumericFapiParameterID(38, 32, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "DynamicAdvertisingEnable"));
            /// <summary>
            /// The named ID spells the parameter with a lowercase e ("e2eLightModeAvailable") while
            /// the field name starts with E. A lookup by name therefore has to use the string
            /// exactly as written here. The generator methods for these three parameters keep the
            /// lowercase form as well, for example Gete2eLightModeAvailable.
            /// </summary>
            public static readonly FapiParameter E2eLightModeAvailable = new FapiParameter(new NumericFapiParameterID(38, 33, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "e2eLightModeAvailable"));
            public static readonly FapiParameter E2eLightModeEnable = new FapiParameter(new NumericFapiParameterID(38, 19, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "e2eLightModeEnable"));
            /// <summary>
            /// Index 9 also appears for RfDeviceNameString, but under ClientInput, so the two are
            /// distinct parameters.
            /// </summary>
            public static readonly FapiParameter E2eLightModeIsActive = new FapiParameter(new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("Wireless", "e2eLightModeIsActive"));
            public static readonly FapiParameter FelixWirelessFrTrimOffset = new FapiParameter(new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "FelixWirelessFrTrimOffset"));
            /// <summary>
            /// Index 1 is used twice: here under ClientOutput, and for WirelessProgrammingMiEnable
            /// under ProductInput.
            /// </summary>
            public static readonly FapiParameter IsRfAvailable = new FapiParameter(new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("Wireless", "IsRfAvailable"));
            public static readonly FapiParameter IsWlsTrimmed = new FapiParameter(new NumericFapiParameterID(38, 15, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "IsWlsTrimmed"));
            public static readonly FapiParameter MiBerTestLocalBer = new FapiParameter(new NumericFapiParameterID(38, 11, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "MiBerTestLocalBer"));
            public static readonly FapiParameter MiBerTestRemoteBer = new FapiParameter(new NumericFapiParameterID(38, 10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "MiBerTestRemoteBer"));
            public static readonly FapiParameter MiBerTestResult = new FapiParameter(new NumericFapiParameterID(38, 12, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "MiBerTestResult"));
            /// <summary>
            /// This shares index 15 with IsWlsTrimmed, but its type is ClientOutputStatus, and the
            /// type is what keeps the two apart.
            /// </summary>
            public static readonly FapiParameter MiBerTestTrimValueF0 = new FapiParameter(new NumericFapiParameterID(38, 15, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "MiBerTestTrimValueF0"));
            public static readonly FapiParameter MiBerTestTrimValueFm = new FapiParameter(new NumericFapiParameterID(38, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "MiBerTestTrimValueFm"));
            public static readonly FapiParameter MiBerTestTrimValueFp = new FapiParameter(new NumericFapiParameterID(38, 14, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "MiBerTestTrimValueFp"));
            public static readonly FapiParameter MiWlsReceiverFilterCoeff = new FapiParameter(new NumericFapiParameterID(38, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "MiWlsReceiverFilterCoeff"));
            public static readonly FapiParameter MiWlsTransmitterFilterCoeff = new FapiParameter(new NumericFapiParameterID(38, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "MiWlsTransmitterFilterCoeff"));
            public static readonly FapiParameter PhoneClipBonded = new FapiParameter(new NumericFapiParameterID(38, 18, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "PhoneClipBonded"));
            /// <summary>
            /// The three bank TX powers take the consecutive indexes 23, 24 and 25, all under
            /// ProductInput.
            /// </summary>
            public static readonly FapiParameter RafBank0TxPower = new FapiParameter(new NumericFapiParameterID(38, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafBank0TxPower"));
            public static readonly FapiParameter RafBank1TxPower = new FapiParameter(new NumericFapiParameterID(38, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafBank1TxPower"));
            public static readonly FapiParameter RafBank2TxPower = new FapiParameter(new NumericFapiParameterID(38, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafBank2TxPower"));
            public static readonly FapiParameter RafTxPowerLevelAble2WayStream = new FapiParameter(new NumericFapiParameterID(38, 36, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelAble2WayStream"));
            public static readonly FapiParameter RafTxPowerLevelAshaStream = new FapiParameter(new NumericFapiParameterID(38, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelAshaStream"));
            public static readonly FapiParameter RafTxPowerLevelConnection = new FapiParameter(new NumericFapiParameterID(38, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelConnection"));
            public static readonly FapiParameter RafTxPowerLevelNonPairing = new FapiParameter(new NumericFapiParameterID(38, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelNonPairing"));
            public static readonly FapiParameter RafTxPowerLevelPairing = new FapiParameter(new NumericFapiParameterID(38, 29, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelPairing"));
            public static readonly FapiParameter RafTxPowerLevelPairingInAdData = new FapiParameter(new NumericFapiParameterID(38, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelPairingInAdData"));
            public static readonly FapiParameter RafTxPowerLevelScan = new FapiParameter(new NumericFapiParameterID(38, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelScan"));
            public static readonly FapiParameter ResonanceCircuitQuality = new FapiParameter(new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "ResonanceCircuitQuality"));
            public static readonly FapiParameter RfAshaAllowed = new FapiParameter(new NumericFapiParameterID(38, 35, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RfAshaAllowed"));
            public static readonly FapiParameter RfAshaAvailable = new FapiParameter(new NumericFapiParameterID(38, 17, FapiParameterType.ClientOutput), new NamedFapiParameterID("Wireless", "RfAshaAvailable"));
            /// <summary>
            /// RfAvailable (index 2, ProductInput) is separate from IsRfAvailable (index 1,
            /// ClientOutput). It is also separate from RfMacAddressHigh, which uses index 2 under
            /// ClientOutputStatus.
            /// </summary>
            public static readonly FapiParameter RfAvailable = new FapiParameter(new NumericFapiParameterID(38, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RfAvailable"));
            public static readonly FapiParameter RfBootState = new FapiParameter(new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfBootState"));
            public static readonly FapiParameter RfDeviceNameString = new FapiParameter(new NumericFapiParameterID(38, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfDeviceNameString"));
            public static readonly FapiParameter RfHiIdOverride = new FapiParameter(new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfHiIdOverride"));
            public static readonly FapiParameter RfLeMellaViolowed = new FapiParameter(new NumericFapiParameterID(38, 39, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RfLeMellaViolowed"));
            public static readonly FapiParameter RfMacAddressHigh = new FapiParameter(new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfMacAddressHigh"));
            public static readonly FapiParameter RfMacAddressLow = new FapiParameter(new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfMacAddressLow"));
            public static readonly FapiParameter RfManufacturerString = new FapiParameter(new NumericFapiParameterID(38, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfManufacturerString"));
            public static readonly FapiParameter RfMfiAndRfAccessoriesAllowed = new FapiParameter(new NumericFapiParameterID(38, 34, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RfMfiAndRfAccessoriesAllowed"));
            public static readonly FapiParameter RfMfiAndRfAccessoriesAvailable = new FapiParameter(new NumericFapiParameterID(38, 16, FapiParameterType.ClientOutput), new NamedFapiParameterID("Wireless", "RfMfiAndRfAccessoriesAvailable"));
            public static readonly FapiParameter RfMfiOneDeviceOnly = new FapiParameter(new NumericFapiParameterID(38, 37, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfMfiOneDeviceOnly"));
            public static readonly FapiParameter RfModelNumberString = new FapiParameter(new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfModelNumberString"));
            public static readonly FapiParameter RfMulticonAllowed = new FapiParameter(new NumericFapiParameterID(38, 40, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RfMulticonAllowed"));
            public static readonly FapiParameter RfOperatingMode = new FapiParameter(new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfOperatingMode"));
            public static readonly FapiParameter RfPartnerId = new FapiParameter(new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfPartnerId"));
            public static readonly FapiParameter RfProductionTestOutput = new FapiParameter(new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfProductionTestOutput"));
            public static readonly FapiParameter RfProductionTestStatus = new FapiParameter(new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfProductionTestStatus"));
            public static readonly FapiParameter RfSirk = new FapiParameter(new NumericFapiParameterID(38, 38, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfSirk"));
            public static readonly FapiParameter SyncPulseTreshold = new FapiParameter(new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "SyncPulseTreshold"));
            public static readonly FapiParameter TinnitusVcBinauralSynchronization = new FapiParameter(new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "TinnitusVcBinauralSynchronization"));
            public static readonly FapiParameter VcBinauralSynchronization = new FapiParameter(new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "VcBinauralSynchronization"));
            /// <summary>
            /// Index 0 appears twice: here under ClientInput, and for WirelessMiSyncState under
            /// ClientOutputStatus.
            /// </summary>
            public static readonly FapiParameter WirelessEnable = new FapiParameter(new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WirelessEnable"));
            public static readonly FapiParameter WirelessMiHalcLinkState = new FapiParameter(new NumericFapiParameterID(38, 20, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "WirelessMiHalcLinkState"));
            public static readonly FapiParameter WirelessMiModalityRx = new FapiParameter(new NumericFapiParameterID(38, 19, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "WirelessMiModalityRx"));
            public static readonly FapiParameter WirelessMiSyncState = new FapiParameter(new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "WirelessMiSyncState"));
            public static readonly FapiParameter WirelessMiTrimSuccess = new FapiParameter(new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "WirelessMiTrimSuccess"));
            public static readonly FapiParameter WirelessProgrammingMiEnable = new FapiParameter(new NumericFapiParameterID(38, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "WirelessProgrammingMiEnable"));
            public static readonly FapiParameter WlsBinauralSyncAvailable = new FapiParameter(new NumericFapiParameterID(38, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "WlsBinauralSyncAvailable"));
            public static readonly FapiParameter WlsBinauralSyncEnable = new FapiParameter(new NumericFapiParameterID(38, 17, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsBinauralSyncEnable"));
            public static readonly FapiParameter WlsMasterSlaveConfigOverride = new FapiParameter(new NumericFapiParameterID(38, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsMasterSlaveConfigOverride"));
            public static readonly FapiParameter WlsTestMode = new FapiParameter(new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsTestMode"));
        }

        /// <summary>
        /// Factories for the nine commands of service 38, numbered 0 to 8 in declaration order.
        /// Each returns a tuple of a NumericFapiCommandID and its FapiCommandParameters. Nothing is
        /// sent from here; the caller must pass the tuple on. Commands without inputs carry an
        /// empty FapiCommandParameters.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Commands_5_13
        {
            /// <summary>
            /// Only the step's ID goes into the command. It is cast to uint and wrapped in a single
            /// BinaryArgument with 4 as its second argument, under command index 0.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> ConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_5_13 keepAliveSendInterval)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 0), new FapiCommandParameters(new BinaryArgument((uint)keepAliveSendInterval.ID, 4)));
            }

            /// <summary>
            /// Same shape as the keep-alive command, but under command index 1. The rfOpMode ID is
            /// cast to uint and wrapped with 2 as the BinaryArgument's second argument.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOperationModeCommand(CommandInput_RfOpModeStep_5_13 rfOpMode)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 1), new FapiCommandParameters(new BinaryArgument((uint)rfOpMode.ID, 2)));
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 2), new FapiCommandParameters());
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 3), new FapiCommandParameters());
            }

            /// <summary>
            /// This is command index 4, separate from RfClearBondingTableCommand at index 2. Both
            /// take no arguments.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableEepromSectionCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 4), new FapiCommandParameters());
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOffCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 5), new FapiCommandParameters());
            }

            /// <summary>
            /// The frame count arrives as a double, and FormatParameter "ufix&lt;24,0&gt;" converts
            /// it to a raw value before it is wrapped. The BinaryArgument width, 24, matches the
            /// first number in the format string, so the two must be changed together.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiBerTestCommand(double miBerTestFramenumber)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 6), new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(miBerTestFramenumber), 24)));
            }

            /// <summary>
            /// Packs two fields in order: startDelay first, as ufix&lt;10,0&gt; with width 10, then
            /// frameNumber, as ufix&lt;14,0&gt; with width 14. Swapping the parameters would swap
            /// their places in the command. Their widths add up to 10 + 14 = 24, the width of the
            /// single argument in TriggerMiBerTestCommand, so the frame number here gets width 14
            /// instead of 24.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiBerTestDelayedCommand(double startDelay, double frameNumber)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 7), new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<10,0>").ConvertDoubleToRawValue(startDelay), 10), new BinaryArgument(new FormatParameter("ufix<14,0>").ConvertDoubleToRawValue(frameNumber), 14)));
            }

            /// <summary>
            /// Command index 8, with no arguments. It is separate from both bonding-table clear
            /// commands.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> DeletePhoneClipBondingCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 8), new FapiCommandParameters());
            }
        }

        [ImplementsService(Name = "Wireless", ID = 38, Version = "5.13", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public partial class Communication_5_13 : FapiRequestGenerator
        {
            /// <summary>
            /// Hands the builder to FapiRequestGenerator. Every method below writes into it through
            /// the inherited RequestBuilder member, so one instance gathers all the reads and
            /// writes made on it. The ImplementsService attribute's ID 38 and version 5.13 match
            /// the literal service number passed in every call, and the attribute marks this
            /// version as not released.
            /// </summary>
            public Communication_5_13(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// A getter only adds a read to the builder, here for index 22 with width 24 under
            /// ProductInput. The method returns the generator, not the parameter value, so the
            /// value has to be obtained through the builder.
            /// </summary>
            public virtual Communication_5_13 GetAcceptableBerMaster()
            {
                RequestBuilder.ReadScalar(38, 22, 24, FapiParameterType.ProductInput);

                return this;
            }

            /// <summary>
            /// The double is converted through FormatParameter "ufix&lt;24,23&gt;", whose first
            /// number equals the width 24 used by the read and by the raw write.
            /// </summary>
            public virtual Communication_5_13 SetAcceptableBerMaster(double acceptableBerMaster)
            {
                RequestBuilder.WriteScalar(38, 22, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerMaster);

                return this;
            }

            /// <summary>
            /// Raw counterpart of the setter above. The uint is passed to WriteRawScalar without
            /// any FormatParameter, so the caller must already hold the encoded value. It shares
            /// index, width and type with the formatted setter.
            /// </summary>
            public virtual Communication_5_13 SetRawAcceptableBerMaster(uint acceptableBerMaster)
            {
                RequestBuilder.WriteRawScalar(38, 22, 24, FapiParameterType.ProductInput, acceptableBerMaster);

                return this;
            }

            public virtual Communication_5_13 GetAcceptableBerSlave()
            {
                RequestBuilder.ReadScalar(38, 14, 24, FapiParameterType.ProductInput);

                return this;
            }

            public virtual Communication_5_13 SetAcceptableBerSlave(double acceptableBerSlave)
            {
                RequestBuilder.WriteScalar(38, 14, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerSlave);

                return this;
            }

            public virtual Communication_5_13 SetRawAcceptableBerSlave(uint acceptableBerSlave)
            {
                RequestBuilder.WriteRawScalar(38, 14, 24, FapiParameterType.ProductInput, acceptableBerSlave);

                return this;
            }

            /// <summary>
            /// Width 1 under ClientInput at index 32, the address held by
            /// Parameters_5_13.DynamicAdvertisingEnable.
            /// </summary>
            public virtual Communication_5_13 GetDynamicAdvertisingEnable()
            {
                RequestBuilder.ReadScalar(38, 32, 1, FapiParameterType.ClientInput);

                return this;
            }

            /// <summary>
            /// Step values such as OnOffStep go to a WriteScalar overload that takes no
            /// FormatParameter, with width 1.
            /// </summary>
            public virtual Communication_5_13 SetDynamicAdvertisingEnable(OnOffStep dynamicAdvertisingEnable)
            {
                RequestBuilder.WriteScalar(38, 32, 1, FapiParameterType.ClientInput, dynamicAdvertisingEnable);

                return this;
            }

            public virtual Communication_5_13 Gete2eLightModeAvailable()
            {
                RequestBuilder.ReadScalar(38, 33, 1, FapiParameterType.ProductInput);

                return this;
            }

            /// <summary>
            /// This parameter takes a YesNoStep, while the e2e enable flag below takes an
            /// OnOffLowercaseStep. Each setter's step type has to match its own parameter.
            /// </summary>
            public virtual Communication_5_13 Sete2eLightModeAvailable(YesNoStep e2eLightModeAvailable)
            {
                RequestBuilder.WriteScalar(38, 33, 1, FapiParameterType.ProductInput, e2eLightModeAvailable);

                return this;
            }

            /// <summary>
            /// Per-program parameter: the program number is an extra argument, placed after the
            /// parameter type in the read.
            /// </summary>
            public virtual Communication_5_13 Gete2eLightModeEnable(int program)
            {
                RequestBuilder.ReadScalar(38, 19, 1, FapiParameterType.ClientInput, program);

                return this;
            }

            /// <summary>
            /// The method takes the value first and the program second, but WriteScalar receives
            /// them the other way round, program before value. Similar per-program setters must
            /// keep that order.
            /// </summary>
            public virtual Communication_5_13 Sete2eLightModeEnable(OnOffLowercaseStep e2eLightModeEnable, int program)
            {
                RequestBuilder.WriteScalar(38, 19, 1, FapiParameterType.ClientInput, program, e2eLightModeEnable);

                return this;
            }

            /// <summary>
            /// Read of a ClientOutput value at index 9, indexed by program like the enable flag
            /// above.
            /// </summary>
            public virtual Communication_5_13 Gete2eLightModeIsActive(int program)
            {
                RequestBuilder.ReadScalar(38, 9, 1, FapiParameterType.ClientOutput, program);

                return this;
            }

            /// <summary>
            /// Width 6 read for index 16 under ProductInput, the same width used by both setters
            /// below.
            /// </summary>
            public virtual Communication_5_13 GetFelixWirelessFrTrimOffset()
            {
                RequestBuilder.ReadScalar(38, 16, 6, FapiParameterType.ProductInput);

                return this;
            }

            public virtual Communication_5_13 SetFelixWirelessFrTrimOffset(double felixWirelessFrTrimOffset)
            {
                // fix<6,0> is the only format in this file written without the u prefix that every
                // other format here has.
                RequestBuilder.WriteScalar(38, 16, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), felixWirelessFrTrimOffset);

                return this;
            }

            public virtual Communication_5_13 SetRawFelixWirelessFrTrimOffset(uint felixWirelessFrTrimOffset)
            {
                RequestBuilder.WriteRawScalar(38, 16, 6, FapiParameterType.ProductInput, felixWirelessFrTrimOffset);

                return this;
            }

            /// <summary>
            /// Reads the IsRfAvailable address (index 1, ClientOutput), not
            /// WirelessProgrammingMiEnable, which uses index 1 under ProductInput.
            /// </summary>
            public virtual Communication_5_13 GetIsRfAvailable()
            {
                RequestBuilder.ReadScalar(38, 1, 1, FapiParameterType.ClientOutput);

                return this;
            }

            /// <summary>
            /// Index 15 under ClientInput, not the ClientOutputStatus parameter
            /// MiBerTestTrimValueF0 that shares the index.
            /// </summary>
            public virtual Communication_5_13 GetIsWlsTrimmed()
            {
                RequestBuilder.ReadScalar(38, 15, 1, FapiParameterType.ClientInput);

                return this;
            }

            public virtual Communication_5_13 SetIsWlsTrimmed(YesNoStep isWlsTrimmed)
            {
                RequestBuilder.WriteScalar(38, 15, 1, FapiParameterType.ClientInput, isWlsTrimmed);

                return this;
            }

            /// <summary>
            /// BER test status reads, all under ClientOutputStatus. Local and remote BER use width
            /// 24, and the result below uses width 2.
            /// </summary>
            public virtual Communication_5_13 GetMiBerTestLocalBer()
            {
                RequestBuilder.ReadScalar(38, 11, 24, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual Communication_5_13 GetMiBerTestRemoteBer()
            {
                RequestBuilder.ReadScalar(38, 10, 24, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual Communication_5_13 GetMiBerTestResult()
            {
                RequestBuilder.ReadScalar(38, 12, 2, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// The F0 trim value is read with width 9, while Fm and Fp below use width 6.
            /// </summary>
            public virtual Communication_5_13 GetMiBerTestTrimValueF0()
            {
                RequestBuilder.ReadScalar(38, 15, 9, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual Communication_5_13 GetMiBerTestTrimValueFm()
            {
                RequestBuilder.ReadScalar(38, 13, 6, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual Communication_5_13 GetMiBerTestTrimValueFp()
            {
                RequestBuilder.ReadScalar(38, 14, 6, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// Whole-vector read. After service, index and width 8 comes 32, the same figure the
            /// element overloads pass after vectorID.
            /// </summary>
            public virtual Communication_5_13 GetMiWlsReceiverFilterCoeff()
            {
                RequestBuilder.ReadVector(38, 21, 8, 32, FapiParameterType.ProductInput);

                return this;
            }

            /// <summary>
            /// Reads one element chosen by vectorID, which is passed between the width and the 32.
            /// This method does not itself compare vectorID with 32.
            /// </summary>
            public virtual Communication_5_13 GetMiWlsReceiverFilterCoeff(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(38, 21, 8, vectorID, 32, FapiParameterType.ProductInput);

                return this;
            }

            /// <summary>
            /// Writes the whole vector from the enumerable, converting each double with
            /// ufix&lt;8,0&gt;. Unlike the element overloads it passes no 32, so only the
            /// enumerable determines which values reach the builder.
            /// </summary>
            public virtual Communication_5_13 SetMiWlsReceiverFilterCoeff(System.Collections.Generic.IEnumerable<double> miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteVector(38, 21, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);

                return this;
            }

            /// <summary>
            /// Single-element write: vectorID picks the element, 32 is passed as in the element
            /// read, and the value is converted with ufix&lt;8,0&gt;.
            /// </summary>
            public virtual Communication_5_13 SetMiWlsReceiverFilterCoeff(uint vectorID, double miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteVectorElement(38, 21, 8, vectorID, 32, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);

                return this;
            }

            /// <summary>
            /// Raw whole-vector write. The uints go to WriteRawVector without conversion, so each
            /// must already be the encoded width-8 value.
            /// </summary>
            public virtual Communication_5_13 SetRawMiWlsReceiverFilterCoeff(System.Collections.Generic.IEnumerable<uint> miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteRawVector(38, 21, 8, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);

                return this;
            }

            /// <summary>
            /// Raw single-element write, with the same index, width, 32 and type as the formatted
            /// element setter.
            /// </summary>
            public virtual Communication_5_13 SetRawMiWlsReceiverFilterCoeff(uint vectorID, uint miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteRawVectorElement(38, 21, 8, vectorID, 32, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);

                return this;
            }

            /// <summary>
            /// Same layout as the receiver coefficients, but at index 20 and with 15 where the
            /// receiver methods pass 32. The 15 is repeated in each element overload below and must
            /// change together with this one.
            /// </summary>
            public virtual Communication_5_13 GetMiWlsTransmitterFilterCoeff()
            {
                RequestBuilder.ReadVector(38, 20, 8, 15, FapiParameterType.ProductInput);

                return this;
            }

            public virtual Communication_5_13 GetMiWlsTransmitterFilterCoeff(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(38, 20, 8, vectorID, 15, FapiParameterType.ProductInput);

                return this;
            }

            public virtual Communication_5_13 SetMiWlsTransmitterFilterCoeff(System.Collections.Generic.IEnumerable<double> miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteVector(38, 20, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);

                return this;
            }

            public virtual Communication_5_13 SetMiWlsTransmitterFilterCoeff(uint vectorID, double miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteVectorElement(38, 20, 8, vectorID, 15, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);

                return this;
            }

            public virtual Communication_5_13 SetRawMiWlsTransmitterFilterCoeff(System.Collections.Generic.IEnumerable<uint> miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteRawVector(38, 20, 8, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);

                return this;
            }

            public virtual Communication_5_13 SetRawMiWlsTransmitterFilterCoeff(uint vectorID, uint miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteRawVectorElement(38, 20, 8, vectorID, 15, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);

                return this;
            }

            /// <summary>
            /// Width 1 status read at index 18 under ClientOutputStatus.
            /// </summary>
            public virtual Communication_5_13 GetPhoneClipBonded()
            {
                RequestBuilder.ReadScalar(38, 18, 1, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// Vector at index 23 with width 4, and 40 in the position where the filter vectors
            /// pass 32 or 15.
            /// </summary>
            public virtual Communication_5_13 GetRafBank0TxPower()
            {
                RequestBuilder.ReadVector(38, 23, 4, 40, FapiParameterType.ProductInput);

                return this;
            }

            /// <summary>
            /// Element read of the same vector. vectorID is handed on together with the 40 used by
            /// the whole-vector read.
            /// </summary>
            public virtual Communication_5_13 GetRafBank0TxPower(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(38, 23, 4, vectorID, 40, FapiParameterType.ProductInput);

                return this;
            }
        }
    }
}
