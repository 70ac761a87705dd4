/*
 * Describes service 38 ("Wireless", version 5.12) as parameter identifiers, command payloads and
 * read/write requests. The static constructor of Parameters_5_12 pairs each numeric identifier
 * (service, index, parameter type) with a name under "Wireless". Commands_5_12 builds nine command
 * payloads, each a command ID plus its arguments packed into fixed bit widths. Communication_5_12
 * wraps the IFapiRequestBuilder it is given; each Get or Set call passes one read or write to that
 * builder and returns the same instance, so calls chain. Setters taking double go through a
 * FormatParameter; the SetRaw variants pass a uint bit pattern as is.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using FapiAccessLayer.Abstractions;
 
namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless
    {
        public static partial class Parameters_5_12
        {
            #region Constructors

            /// <summary>
            /// C# runs this static constructor once, before the first use of any static member of
            /// Parameters_5_12, so every parameter below is set before code reads it. An index
            /// alone does not identify a parameter here. Index 15, for example, appears with
            /// ClientInput (IsWlsTrimmed) and with ClientOutputStatus (MiBerTestTrimValueF0). So
            /// the service number, index and parameter type together form the key. Checked type by
            /// type in this constructor, no index repeats within the same parameter type.
            /// </summary>
            static Parameters_5_12()
            {
                // Each entry pairs the numeric form (service 38, index, parameter type) with the
                // named form ("Wireless", name), so a parameter can be found either way. The 38
                // matches the ID in the ImplementsService attribute further down, and every
                // command in this file also uses 38.
                AcceptableBerMaster = new FapiParameter(
                    new NumericFapiParameterID(38, 22, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "AcceptableBerMaster"));
                AcceptableBerSlave = new FapiParameter(
                    new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "AcceptableBerSlave"));
                DynamicAdvertisingEnable = new FapiParameter(
                    new NumericFapiParameterID(38, 32, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("Wireless", "DynamicAdvertisingEnable"));
                // The name string starts with a lowercase "e2e", unlike the property name
                // E2eLightModeAvailable. A lookup by name must use the string exactly as written
                // here. The same holds for the two entries after it.
                E2eLightModeAvailable = new FapiParameter(
                    new NumericFapiParameterID(38, 33, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "e2eLightModeAvailable"));
                E2eLightModeEnable = new FapiParameter(
                    new NumericFapiParameterID(38, 19, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("Wireless", "e2eLightModeEnable"));
                // This is one of only four ClientOutput entries, together with IsRfAvailable,
                // RfAshaAvailable and RfMfiAndRfAccessoriesAvailable. Communication_5_12 offers
                // only a getter for this parameter, and that getter takes a program number.
                E2eLightModeIsActive = new FapiParameter(
                    new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("Wireless", "e2eLightModeIsActive"));
                FelixWirelessFrTrimOffset = new FapiParameter(
                    new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "FelixWirelessFrTrimOffset"));
                IsRfAvailable = new FapiParameter(
                    new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("Wireless", "IsRfAvailable"));
                IsWlsTrimmed = new FapiParameter(
                    new NumericFapiParameterID(38, 15, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("Wireless", "IsWlsTrimmed"));
                MiBerTestLocalBer = new FapiParameter(
                    new NumericFapiParameterID(38, 11, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("Wireless", "MiBerTestLocalBer"));
                MiBerTestRemoteBer = new FapiParameter(
                    new NumericFapiParameterID(38, 10, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("Wireless", "MiBerTestRemoteBer"));
                MiBerTestResult = new FapiParameter(
                    new NumericFapiParameterID(38, 12, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("Wireless", "MiBerTestResult"));
                // Index 15 is also the index of IsWlsTrimmed above. The two stay separate only
                // because this one is ClientOutputStatus and that one is ClientInput, so changing
                // either type would make them collide.
                MiBerTestTrimValueF0 = new FapiParameter(
                    new NumericFapiParameterID(38, 15, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("Wireless", "MiBerTestTrimValueF0"));
                MiBerTestTrimValueFm = new FapiParameter(
                    new NumericFapiParameterID(38, 13, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("Wireless", "MiBerTestTrimValueFm"));
                MiBerTestTrimValueFp = new FapiParameter(
                    new NumericFapiParameterID(38, 14, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("Wireless", "MiBerTestTrimValueFp"));
                MiWlsReceiverFilterCoeff = new FapiParameter(
                    new NumericFapiParameterID(38, 21, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "MiWlsReceiverFilterCoeff"));
                MiWlsTransmitterFilterCoeff = new FapiParameter(
                    new NumericFapiParameterID(38, 20, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "MiWlsTransmitterFilterCoeff"));
                PhoneClipBonded = new FapiParameter(
                    new NumericFapiParameterID(38, 18, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("Wireless", "PhoneClipBonded"));
                RafBank0TxPower = new FapiParameter(
                    new NumericFapiParameterID(38, 23, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "RafBank0TxPower"));
                RafBank1TxPower = new FapiParameter(
                    new NumericFapiParameterID(38, 24, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "RafBank1TxPower"));
                RafBank2TxPower = new FapiParameter(
                    new NumericFapiParameterID(38, 25, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "RafBank2TxPower"));
                RafTxPowerLevelAble2WayStream = new FapiParameter(
                    new NumericFapiParameterID(38, 36, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "RafTxPowerLevelAble2WayStream"));
                RafTxPowerLevelAshaStream = new FapiParameter(
                    new NumericFapiParameterID(38, 26, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "RafTxPowerLevelAshaStream"));
                RafTxPowerLevelConnection = new FapiParameter(
                    new NumericFapiParameterID(38, 27, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "RafTxPowerLevelConnection"));
                RafTxPowerLevelNonPairing = new FapiParameter(
                    new NumericFapiParameterID(38, 28, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "RafTxPowerLevelNonPairing"));
                RafTxPowerLevelPairing = new FapiParameter(
                    new NumericFapiParameterID(38, 29, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "RafTxPowerLevelPairing"));
                RafTxPowerLevelPairingInAdData = new FapiParameter(
                    new NumericFapiParameterID(38, 31, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "RafTxPowerLevelPairingInAdData"));
                RafTxPowerLevelScan = new FapiParameter(
                    new NumericFapiParameterID(38, 30, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "RafTxPowerLevelScan"));
                ResonanceCircuitQuality = new FapiParameter(
                    new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "ResonanceCircuitQuality"));
                RfAshaAllowed = new FapiParameter(
                    new NumericFapiParameterID(38, 35, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "RfAshaAllowed"));
                RfAshaAvailable = new FapiParameter(
                    new NumericFapiParameterID(38, 17, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("Wireless", "RfAshaAvailable"));
                // Index 2 also appears as RfMacAddressHigh (ClientOutputStatus). In the same way,
                // WirelessEnable and WirelessMiSyncState both use index 0, and IsRfAvailable and
                // WirelessProgrammingMiEnable both use index 1, each pair split by parameter type.
                RfAvailable = new FapiParameter(
                    new NumericFapiParameterID(38, 2, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "RfAvailable"));
                RfBootState = new FapiParameter(
                    new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("Wireless", "RfBootState"));
                RfDeviceNameString = new FapiParameter(
                    new NumericFapiParameterID(38, 9, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("Wireless", "RfDeviceNameString"));
                RfHiIdOverride = new FapiParameter(
                    new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("Wireless", "RfHiIdOverride"));
                RfLeMellaViolowed = new FapiParameter(
                    new NumericFapiParameterID(38, 39, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "RfLeMellaViolowed"));
                RfMacAddressHigh = new FapiParameter(
                    new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("Wireless", "RfMacAddressHigh"));
                RfMacAddressLow = new FapiParameter(
                    new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("Wireless", "RfMacAddressLow"));
                RfManufacturerString = new FapiParameter(
                    new NumericFapiParameterID(38, 10, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("Wireless", "RfManufacturerString"));
                RfMfiAndRfAccessoriesAllowed = new FapiParameter(
                    new NumericFapiParameterID(38, 34, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "RfMfiAndRfAccessoriesAllowed"));
                RfMfiAndRfAccessoriesAvailable = new FapiParameter(
                    new NumericFapiParameterID(38, 16, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("Wireless", "RfMfiAndRfAccessoriesAvailable"));
                RfMfiOneDeviceOnly = new FapiParameter(
                    new NumericFapiParameterID(38, 37, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("Wireless", "RfMfiOneDeviceOnly"));
                RfModelNumberString = new FapiParameter(
                    new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("Wireless", "RfModelNumberString"));
                RfOperatingMode = new FapiParameter(
                    new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("Wireless", "RfOperatingMode"));
                RfPartnerId = new FapiParameter(
                    new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("Wireless", "RfPartnerId"));
                RfProductionTestOutput = new FapiParameter(
                    new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("Wireless", "RfProductionTestOutput"));
                RfProductionTestStatus = new FapiParameter(
                    new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("Wireless", "RfProductionTestStatus"));
                RfSirk = new FapiParameter(
                    new NumericFapiParameterID(38, 38, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("Wireless", "RfSirk"));
                SyncPulseTreshold = new FapiParameter(
                    new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "SyncPulseTreshold"));
                TinnitusVcBinauralSynchronization = new FapiParameter(
                    new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("Wireless", "TinnitusVcBinauralSynchronization"));
                VcBinauralSynchronization = new FapiParameter(
                    new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("Wireless", "VcBinauralSynchronization"));
                WirelessEnable = new FapiParameter(
                    new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("Wireless", "WirelessEnable"));
                WirelessMiHalcLinkState = new FapiParameter(
                    new NumericFapiParameterID(38, 20, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("Wireless", "WirelessMiHalcLinkState"));
                WirelessMiModalityRx = new FapiParameter(
                    new NumericFapiParameterID(38, 19, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("Wireless", "WirelessMiModalityRx"));
                // Shares index 0 with WirelessEnable. Here it is the ClientOutputStatus entry and
                // there the ClientInput entry.
                WirelessMiSyncState = new FapiParameter(
                    new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("Wireless", "WirelessMiSyncState"));
                WirelessMiTrimSuccess = new FapiParameter(
                    new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("Wireless", "WirelessMiTrimSuccess"));
                WirelessProgrammingMiEnable = new FapiParameter(
                    new NumericFapiParameterID(38, 1, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "WirelessProgrammingMiEnable"));
                WlsBinauralSyncAvailable = new FapiParameter(
                    new NumericFapiParameterID(38, 3, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("Wireless", "WlsBinauralSyncAvailable"));
                WlsBinauralSyncEnable = new FapiParameter(
                    new NumericFapiParameterID(38, 17, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("Wireless", "WlsBinauralSyncEnable"));
                WlsMasterSlaveConfigOverride = new FapiParameter(
                    new NumericFapiParameterID(38, 11, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("Wireless", "WlsMasterSlaveConfigOverride"));
                WlsTestMode = new FapiParameter(
                    new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("Wireless", "WlsTestMode"));
            }

            #endregion
        }

        /// <summary>
        /// Each method returns the command ID (service 38 plus a command number) together with its
        /// packed arguments, for the caller to send. Command numbers run from 0 to 8 in the order
        /// the methods are declared, and nothing is sent from inside this class.
        /// </summary>
        public static class Commands_5_12
        {
            #region Methods

            /// <summary>
            /// The step's ID is cast to uint and packed into 4 bits, so only IDs from 0 to 15 fit
            /// the field.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> ConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_5_12 keepAliveSendInterval)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 0), new FapiCommandParameters(
                    new BinaryArgument((uint)keepAliveSendInterval.ID, 4)));
            }

            /// <summary>
            /// Packs the operating-mode step ID into a 2-bit field, which can hold four values, 0
            /// to 3.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOperationModeCommand(CommandInput_RfOpModeStep_5_12 rfOpMode)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 1), new FapiCommandParameters(
                    new BinaryArgument((uint)rfOpMode.ID, 2)));
            }

            /// <summary>
            /// Takes no arguments, so the parameter list is empty and the command number (2) alone
            /// selects the action. The other argument-free commands here (3, 4, 5 and 8) are built
            /// the same way.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 2), new FapiCommandParameters(
                    ));
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 3), new FapiCommandParameters(
                    ));
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableEepromSectionCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 4), new FapiCommandParameters(
                    ));
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOffCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 5), new FapiCommandParameters(
                    ));
            }

            /// <summary>
            /// Uses "ufix&lt;24,0&gt;" to turn the double into its raw value, then packs that into
            /// a single 24-bit argument. The first number in the format string matches the 24-bit
            /// width passed next to it.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiBerTestCommand(double miBerTestFramenumber)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 6), new FapiCommandParameters(
                    new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(miBerTestFramenumber), 24)));
            }

            /// <summary>
            /// Two arguments are packed in order: startDelay in 10 bits first, then frameNumber in
            /// 14 bits. Together they take 24 bits, the same total as the single argument of
            /// command 6. Swapping the two arguments would change the meaning of the payload,
            /// because nothing marks which field is which.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiBerTestDelayedCommand(double startDelay, double frameNumber)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 7), new FapiCommandParameters(
                    new BinaryArgument(new FormatParameter("ufix<10,0>").ConvertDoubleToRawValue(startDelay), 10),
                    new BinaryArgument(new FormatParameter("ufix<14,0>").ConvertDoubleToRawValue(frameNumber), 14)));
            }

            /// <summary>
            /// Command 8 carries no arguments, like commands 2 to 5.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> DeletePhoneClipBondingCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 8), new FapiCommandParameters(
                    ));
            }

            #endregion
        }

        [ImplementsService(Name="Wireless",ID=38,Version="5.12",IsReleased=true)]
        public partial class Communication_5_12 : FapiRequestGenerator
        {
             #region Constructors

            /// <summary>
            /// Only hands the builder to FapiRequestGenerator. Every method below reaches it
            /// through RequestBuilder, so a builder must be supplied here before any request can be
            /// formed.
            /// </summary>
            public Communication_5_12(IFapiRequestBuilder fapiRequestBuilder): base(fapiRequestBuilder)
            {
            }

            #endregion
             #region Methods

            /// <summary>
            /// Reads index 22 as a 24-bit ProductInput scalar. The width must match the 24 used by
            /// both setters, or a read and a write would disagree on field size.
            /// </summary>
            public virtual Communication_5_12 GetAcceptableBerMaster()
            {
                this.RequestBuilder.ReadScalar(38, 22, 24, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converts the double with "ufix&lt;24,23&gt;" before writing. The first number in the
            /// format matches the 24-bit width. This format differs from the ",0" formats used
            /// elsewhere in this class, so the same double becomes a different raw value here than
            /// it would elsewhere.
            /// </summary>
            public virtual Communication_5_12 SetAcceptableBerMaster(double acceptableBerMaster)
            {
                this.RequestBuilder.WriteScalar(38, 22, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerMaster);
                return this;
            }

            /// <summary>
            /// Writes the uint directly as the 24-bit field with no FormatParameter. The caller
            /// must supply the already-encoded bit pattern instead of a double.
            /// </summary>
            public virtual Communication_5_12 SetRawAcceptableBerMaster(uint acceptableBerMaster)
            {
                this.RequestBuilder.WriteRawScalar(38, 22, 24, FapiParameterType.ProductInput, acceptableBerMaster);
                return this;
            }

            /// <summary>
            /// Same layout as AcceptableBerMaster (24 bits, same format) but at index 14.
            /// </summary>
            public virtual Communication_5_12 GetAcceptableBerSlave()
            {
                this.RequestBuilder.ReadScalar(38, 14, 24, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_12 SetAcceptableBerSlave(double acceptableBerSlave)
            {
                this.RequestBuilder.WriteScalar(38, 14, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerSlave);
                return this;
            }

            public virtual Communication_5_12 SetRawAcceptableBerSlave(uint acceptableBerSlave)
            {
                this.RequestBuilder.WriteRawScalar(38, 14, 24, FapiParameterType.ProductInput, acceptableBerSlave);
                return this;
            }

            /// <summary>
            /// A 1-bit ClientInput field. The matching setter passes an OnOffStep, not a double.
            /// </summary>
            public virtual Communication_5_12 GetDynamicAdvertisingEnable()
            {
                this.RequestBuilder.ReadScalar(38, 32, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Step values like OnOffStep go to WriteScalar without a FormatParameter, unlike the
            /// double setters. The 1-bit width is the same for read and write.
            /// </summary>
            public virtual Communication_5_12 SetDynamicAdvertisingEnable(OnOffStep dynamicAdvertisingEnable)
            {
                this.RequestBuilder.WriteScalar(38, 32, 1, FapiParameterType.ClientInput, dynamicAdvertisingEnable);
                return this;
            }

            public virtual Communication_5_12 Gete2eLightModeAvailable()
            {
                this.RequestBuilder.ReadScalar(38, 33, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes a ProductInput flag with a YesNoStep, while DynamicAdvertisingEnable above
            /// uses OnOffStep for a ClientInput flag.
            /// </summary>
            public virtual Communication_5_12 Sete2eLightModeAvailable(YesNoStep e2eLightModeAvailable)
            {
                this.RequestBuilder.WriteScalar(38, 33, 1, FapiParameterType.ProductInput, e2eLightModeAvailable);
                return this;
            }

            /// <summary>
            /// This parameter is stored per program, so the program number is passed after the
            /// parameter type. Without it the read would target the non-program form of index 19.
            /// </summary>
            public virtual Communication_5_12 Gete2eLightModeEnable(int program)
            {
                this.RequestBuilder.ReadScalar(38, 19, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// The method takes the value first and the program second, but passes program before
            /// the value to WriteScalar. Keep that order if you edit this call.
            /// </summary>
            public virtual Communication_5_12 Sete2eLightModeEnable(OnOffLowercaseStep e2eLightModeEnable, int program)
            {
                this.RequestBuilder.WriteScalar(38, 19, 1, FapiParameterType.ClientInput, program, e2eLightModeEnable);
                return this;
            }

            /// <summary>
            /// A per-program read of a ClientOutput flag at index 9. ClientInput index 9
            /// (RfDeviceNameString) is a different parameter.
            /// </summary>
            public virtual Communication_5_12 Gete2eLightModeIsActive(int program)
            {
                this.RequestBuilder.ReadScalar(38, 9, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Reads a 6-bit ProductInput field at index 16.
            /// </summary>
            public virtual Communication_5_12 GetFelixWirelessFrTrimOffset()
            {
                this.RequestBuilder.ReadScalar(38, 16, 6, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Uses "fix&lt;6,0&gt;", not the "ufix" prefix used by the other double setters here.
            /// So the conversion follows a different format, though the width is still 6 bits.
            /// </summary>
            public virtual Communication_5_12 SetFelixWirelessFrTrimOffset(double felixWirelessFrTrimOffset)
            {
                this.RequestBuilder.WriteScalar(38, 16, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), felixWirelessFrTrimOffset);
                return this;
            }

            /// <summary>
            /// Passes the 6-bit pattern as a uint with no conversion, so the caller is responsible
            /// for its encoding.
            /// </summary>
            public virtual Communication_5_12 SetRawFelixWirelessFrTrimOffset(uint felixWirelessFrTrimOffset)
            {
                this.RequestBuilder.WriteRawScalar(38, 16, 6, FapiParameterType.ProductInput, felixWirelessFrTrimOffset);
                return this;
            }

            /// <summary>
            /// ClientOutput index 1 exists only as a getter in this class.
            /// </summary>
            public virtual Communication_5_12 GetIsRfAvailable()
            {
                this.RequestBuilder.ReadScalar(38, 1, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// IsWlsTrimmed is a ClientInput flag at index 15. It must keep that type to stay
            /// separate from MiBerTestTrimValueF0.
            /// </summary>
            public virtual Communication_5_12 GetIsWlsTrimmed()
            {
                this.RequestBuilder.ReadScalar(38, 15, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_12 SetIsWlsTrimmed(YesNoStep isWlsTrimmed)
            {
                this.RequestBuilder.WriteScalar(38, 15, 1, FapiParameterType.ClientInput, isWlsTrimmed);
                return this;
            }

            /// <summary>
            /// The MiBerTest status values are exposed in this class only as getters. The local and
            /// remote readings both use 24-bit fields, the same width as the AcceptableBer
            /// parameters.
            /// </summary>
            public virtual Communication_5_12 GetMiBerTestLocalBer()
            {
                this.RequestBuilder.ReadScalar(38, 11, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_5_12 GetMiBerTestRemoteBer()
            {
                this.RequestBuilder.ReadScalar(38, 10, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The result field is 2 bits wide, so it can hold four distinct raw values.
            /// </summary>
            public virtual Communication_5_12 GetMiBerTestResult()
            {
                this.RequestBuilder.ReadScalar(38, 12, 2, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The trim readings differ in width: F0 uses 9 bits, while Fm and Fp below use 6 bits
            /// each.
            /// </summary>
            public virtual Communication_5_12 GetMiBerTestTrimValueF0()
            {
                this.RequestBuilder.ReadScalar(38, 15, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_5_12 GetMiBerTestTrimValueFm()
            {
                this.RequestBuilder.ReadScalar(38, 13, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_5_12 GetMiBerTestTrimValueFp()
            {
                this.RequestBuilder.ReadScalar(38, 14, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Reads the whole vector at index 21: 32 elements of 8 bits each. For example, 32 × 8
            /// = 256 bits are requested in one call.
            /// </summary>
            public virtual Communication_5_12 GetMiWlsReceiverFilterCoeff()
            {
                this.RequestBuilder.ReadVector(38, 21, 8, 32, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Reads one element chosen by vectorID. The element count (32) is passed as well,
            /// matching the full-vector read above.
            /// </summary>
            public virtual Communication_5_12 GetMiWlsReceiverFilterCoeff(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(38, 21, 8, vectorID, 32, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converts each double with "ufix&lt;8,0&gt;" and writes the sequence as the whole
            /// vector. Unlike the element calls, no element count is passed here, so the length
            /// comes from the sequence the caller supplies.
            /// </summary>
            public virtual Communication_5_12 SetMiWlsReceiverFilterCoeff(IEnumerable<double> miWlsReceiverFilterCoeff)
            {
                this.RequestBuilder.WriteVector(38, 21, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
                return this;
            }

            /// <summary>
            /// Writes the single element at vectorID through the same 8-bit format, with the vector
            /// length 32 passed alongside.
            /// </summary>
            public virtual Communication_5_12 SetMiWlsReceiverFilterCoeff(uint vectorID, double miWlsReceiverFilterCoeff)
            {
                this.RequestBuilder.WriteVectorElement(38, 21, 8, vectorID, 32, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
                return this;
            }

            /// <summary>
            /// Writes the whole vector from raw uint patterns, skipping the format conversion.
            /// </summary>
            public virtual Communication_5_12 SetRawMiWlsReceiverFilterCoeff(IEnumerable<uint> miWlsReceiverFilterCoeff)
            {
                this.RequestBuilder.WriteRawVector(38, 21, 8, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
                return this;
            }

            /// <summary>
            /// Raw single-element write. It takes the same 8-bit width and 32-element length as the
            /// converted version.
            /// </summary>
            public virtual Communication_5_12 SetRawMiWlsReceiverFilterCoeff(uint vectorID, uint miWlsReceiverFilterCoeff)
            {
                this.RequestBuilder.WriteRawVectorElement(38, 21, 8, vectorID, 32, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
                return this;
            }

            /// <summary>
            /// Same 8-bit layout as the receiver coefficients, but at index 20 and with 15
            /// elements. For example, 15 × 8 = 120 bits for the full vector.
            /// </summary>
            public virtual Communication_5_12 GetMiWlsTransmitterFilterCoeff()
            {
                this.RequestBuilder.ReadVector(38, 20, 8, 15, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_12 GetMiWlsTransmitterFilterCoeff(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(38, 20, 8, vectorID, 15, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// As with the receiver version, the bulk write passes no length, so the caller's
            /// sequence decides how many 8-bit elements are written.
            /// </summary>
            public virtual Communication_5_12 SetMiWlsTransmitterFilterCoeff(IEnumerable<double> miWlsTransmitterFilterCoeff)
            {
                this.RequestBuilder.WriteVector(38, 20, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
                return this;
            }

            public virtual Communication_5_12 SetMiWlsTransmitterFilterCoeff(uint vectorID, double miWlsTransmitterFilterCoeff)
            {
                this.RequestBuilder.WriteVectorElement(38, 20, 8, vectorID, 15, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
                return this;
            }

            public virtual Communication_5_12 SetRawMiWlsTransmitterFilterCoeff(IEnumerable<uint> miWlsTransmitterFilterCoeff)
            {
                this.RequestBuilder.WriteRawVector(38, 20, 8, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
                return this;
            }

            public virtual Communication_5_12 SetRawMiWlsTransmitterFilterCoeff(uint vectorID, uint miWlsTransmitterFilterCoeff)
            {
                this.RequestBuilder.WriteRawVectorElement(38, 20, 8, vectorID, 15, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
                return this;
            }

            /// <summary>
            /// A 1-bit ClientOutputStatus flag at index 18, exposed here only as a getter.
            /// </summary>
            public virtual Communication_5_12 GetPhoneClipBonded()
            {
                this.RequestBuilder.ReadScalar(38, 18, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The three RafBank vectors (indices 23, 24 and 25) share one layout: 40 elements of 4
            /// bits. For example, 40 × 4 = 160 bits per full read.
            /// </summary>
            public virtual Communication_5_12 GetRafBank0TxPower()
            {
                this.RequestBuilder.ReadVector(38, 23, 4, 40, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_12 GetRafBank0TxPower(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(38, 23, 4, vectorID, 40, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Each double is converted with "ufix&lt;4,0&gt;" into a 4-bit element. No element
            /// count is passed, so the sequence's own length is what gets written.
            /// </summary>
            public virtual Communication_5_12 SetRafBank0TxPower(IEnumerable<double> rafBank0TxPower)
            {
                this.RequestBuilder.WriteVector(38, 23, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank0TxPower);
                return this;
            }

            /// <summary>
            /// Single-element write at vectorID. It carries the 40-element length, matching the
            /// element read.
            /// </summary>
            public virtual Communication_5_12 SetRafBank0TxPower(uint vectorID, double rafBank0TxPower)
            {
                this.RequestBuilder.WriteVectorElement(38, 23, 4, vectorID, 40, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank0TxPower);
                return this;
            }

            /// <summary>
            /// Raw bulk write: each uint is taken as an already-encoded 4-bit element.
            /// </summary>
            public virtual Communication_5_12 SetRawRafBank0TxPower(IEnumerable<uint> rafBank0TxPower)
            {
                this.RequestBuilder.WriteRawVector(38, 23, 4, FapiParameterType.ProductInput, rafBank0TxPower);
                return this;
            }

            public virtual Communication_5_12 SetRawRafBank0TxPower(uint vectorID, uint rafBank0TxPower)
            {
                this.RequestBuilder.WriteRawVectorElement(38, 23, 4, vectorID, 40, FapiParameterType.ProductInput, rafBank0TxPower);
                return this;
            }

            /// <summary>
            /// Same layout as RafBank0TxPower, at index 24.
            /// </summary>
            public virtual Communication_5_12 GetRafBank1TxPower()
            {
                this.RequestBuilder.ReadVector(38, 24, 4, 40, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_12 GetRafBank1TxPower(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(38, 24, 4, vectorID, 40, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_12 SetRafBank1TxPower(IEnumerable<double> rafBank1TxPower)
            {
                this.RequestBuilder.WriteVector(38, 24, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank1TxPower);
                return this;
            }

            public virtual Communication_5_12 SetRafBank1TxPower(uint vectorID, double rafBank1TxPower)
            {
                this.RequestBuilder.WriteVectorElement(38, 24, 4, vectorID, 40, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank1TxPower);
                return this;
            }

            public virtual Communication_5_12 SetRawRafBank1TxPower(IEnumerable<uint> rafBank1TxPower)
            {
                this.RequestBuilder.WriteRawVector(38, 24, 4, FapiParameterType.ProductInput, rafBank1TxPower);
                return this;
            }

            public virtual Communication_5_12 SetRawRafBank1TxPower(uint vectorID, uint rafBank1TxPower)
            {
                this.RequestBuilder.WriteRawVectorElement(38, 24, 4, vectorID, 40, FapiParameterType.ProductInput, rafBank1TxPower);
                return this;
            }

            /// <summary>
            /// Same layout as RafBank0TxPower, at index 25.
            /// </summary>
            public virtual Communication_5_12 GetRafBank2TxPower()
            {
                this.RequestBuilder.ReadVector(38, 25, 4, 40, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_12 GetRafBank2TxPower(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(38, 25, 4, vectorID, 40, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_12 SetRafBank2TxPower(IEnumerable<double> rafBank2TxPower)
            {
                this.RequestBuilder.WriteVector(38, 25, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank2TxPower);
                return this;
            }

            public virtual Communication_5_12 SetRafBank2TxPower(uint vectorID, double rafBank2TxPower)
            {
                this.RequestBuilder.WriteVectorElement(38, 25, 4, vectorID, 40, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank2TxPower);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for index 25, the last of the RafBank writers in this class.
            /// </summary>
            public virtual Communication_5_12 SetRawRafBank2TxPower(IEnumerable<uint> rafBank2TxPower)
            {
                this.RequestBuilder.WriteRawVector(38, 25, 4, FapiParameterType.ProductInput, rafBank2TxPower);
                return this;
            }

            #endregion
        }
    }
}
