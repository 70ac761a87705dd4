/*
 * Describes version 5.9 of the Wireless service, whose ID 38 appears in every parameter, command
 * and request below, in three forms. Parameters_5_9 fills static descriptors that pair each
 * parameter's numeric ID (service, number, parameter type) with a name under "Wireless".
 * Commands_5_9 builds command tuples, each a command ID plus its bit-packed arguments, and keeps
 * no state. Communication_5_9 is a fluent request generator: each Get or Set hands one read or
 * write to the shared RequestBuilder and returns the same instance, so several requests can be
 * chained on one builder. No method here returns device data itself.
 */
using System;
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;
using FapiAccessLayer.Abstractions;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless
    {
        public static partial class Parameters_5_9
        {
            /// <summary>
            /// Runs once, before the first use of any Parameters_5_9 member, and sets every
            /// descriptor. Each entry repeats the number and parameter type that the matching
            /// Communication_5_9 accessors pass, so a renumbering has to change both places
            /// together.
            /// </summary>
            static Parameters_5_9()
            {
                // Number 22 with ProductInput is the same pair that GetAcceptableBerMaster and
                // both setters send.
                AcceptableBerMaster = new FapiParameter(new NumericFapiParameterID(38, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "AcceptableBerMaster"));
                // Parameter numbers are reused across parameter types: 14 is this ProductInput
                // entry and also MiBerTestTrimValueFp under ClientOutputStatus. A number alone
                // does not pick a parameter; the type has to go with it.
                AcceptableBerSlave = new FapiParameter(new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "AcceptableBerSlave"));
                DynamicAdvertisingEnable = new FapiParameter(new NumericFapiParameterID(38, 32, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "DynamicAdvertisingEnable"));
                // The name strings of the three e2e entries start with a lowercase "e" while the
                // member names start with "E2e", so a lookup by name has to use the string as
                // written.
                E2eLightModeAvailable = new FapiParameter(new NumericFapiParameterID(38, 33, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "e2eLightModeAvailable"));
                E2eLightModeEnable = new FapiParameter(new NumericFapiParameterID(38, 19, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "e2eLightModeEnable"));
                // Number 9 also appears as RfDeviceNameString under ClientInput. This entry is the
                // ClientOutput one, which Gete2eLightModeIsActive reads per program.
                E2eLightModeIsActive = new FapiParameter(new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("Wireless", "e2eLightModeIsActive"));
                FelixWirelessFrTrimOffset = new FapiParameter(new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "FelixWirelessFrTrimOffset"));
                IsRfAvailable = new FapiParameter(new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("Wireless", "IsRfAvailable"));
                // Number 15 is shared with MiBerTestTrimValueF0 under ClientOutputStatus. This
                // ClientInput entry is the one SetIsWlsTrimmed writes.
                IsWlsTrimmed = new FapiParameter(new NumericFapiParameterID(38, 15, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "IsWlsTrimmed"));
                MiBerTestLocalBer = new FapiParameter(new NumericFapiParameterID(38, 11, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "MiBerTestLocalBer"));
                MiBerTestRemoteBer = new FapiParameter(new NumericFapiParameterID(38, 10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "MiBerTestRemoteBer"));
                MiBerTestResult = new FapiParameter(new NumericFapiParameterID(38, 12, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "MiBerTestResult"));
                // Its Communication accessor reads 9 bits, while the Fm and Fp trim values next to
                // it are read as 6 bits.
                MiBerTestTrimValueF0 = new FapiParameter(new NumericFapiParameterID(38, 15, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "MiBerTestTrimValueF0"));
                MiBerTestTrimValueFm = new FapiParameter(new NumericFapiParameterID(38, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "MiBerTestTrimValueFm"));
                MiBerTestTrimValueFp = new FapiParameter(new NumericFapiParameterID(38, 14, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "MiBerTestTrimValueFp"));
                // Vector parameter: the accessors read and write it element-wise with 8 bits per
                // element.
                MiWlsReceiverFilterCoeff = new FapiParameter(new NumericFapiParameterID(38, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "MiWlsReceiverFilterCoeff"));
                MiWlsTransmitterFilterCoeff = new FapiParameter(new NumericFapiParameterID(38, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "MiWlsTransmitterFilterCoeff"));
                // The three RafBank entries take consecutive numbers 23, 24 and 25. Their
                // accessors are identical apart from that number.
                RafBank0TxPower = new FapiParameter(new NumericFapiParameterID(38, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafBank0TxPower"));
                RafBank1TxPower = new FapiParameter(new NumericFapiParameterID(38, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafBank1TxPower"));
                RafBank2TxPower = new FapiParameter(new NumericFapiParameterID(38, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafBank2TxPower"));
                RafTxPowerLevelAble2WayStream = new FapiParameter(new NumericFapiParameterID(38, 36, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelAble2WayStream"));
                RafTxPowerLevelAshaStream = new FapiParameter(new NumericFapiParameterID(38, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelAshaStream"));
                RafTxPowerLevelConnection = new FapiParameter(new NumericFapiParameterID(38, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelConnection"));
                RafTxPowerLevelNonPairing = new FapiParameter(new NumericFapiParameterID(38, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelNonPairing"));
                RafTxPowerLevelPairing = new FapiParameter(new NumericFapiParameterID(38, 29, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelPairing"));
                RafTxPowerLevelPairingInAdData = new FapiParameter(new NumericFapiParameterID(38, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelPairingInAdData"));
                RafTxPowerLevelScan = new FapiParameter(new NumericFapiParameterID(38, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelScan"));
                ResonanceCircuitQuality = new FapiParameter(new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "ResonanceCircuitQuality"));
                RfAshaAllowed = new FapiParameter(new NumericFapiParameterID(38, 35, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RfAshaAllowed"));
                RfAshaAvailable = new FapiParameter(new NumericFapiParameterID(38, 17, FapiParameterType.ClientOutput), new NamedFapiParameterID("Wireless", "RfAshaAvailable"));
                // This ProductInput entry (number 2) is separate from IsRfAvailable, which is
                // ClientOutput number 1. Each has its own descriptor and its own accessors.
                RfAvailable = new FapiParameter(new NumericFapiParameterID(38, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RfAvailable"));
                RfBootState = new FapiParameter(new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfBootState"));
                RfDeviceNameString = new FapiParameter(new NumericFapiParameterID(38, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfDeviceNameString"));
                RfHiIdOverride = new FapiParameter(new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfHiIdOverride"));
                // The MAC address is split across two status parameters, numbers 2 and 3. A reader
                // needs both to get the whole value.
                RfMacAddressHigh = new FapiParameter(new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfMacAddressHigh"));
                RfMacAddressLow = new FapiParameter(new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfMacAddressLow"));
                RfManufacturerString = new FapiParameter(new NumericFapiParameterID(38, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfManufacturerString"));
                RfMfiAndRfAccessoriesAllowed = new FapiParameter(new NumericFapiParameterID(38, 34, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RfMfiAndRfAccessoriesAllowed"));
                RfMfiAndRfAccessoriesAvailable = new FapiParameter(new NumericFapiParameterID(38, 16, FapiParameterType.ClientOutput), new NamedFapiParameterID("Wireless", "RfMfiAndRfAccessoriesAvailable"));
                RfMfiOneDeviceOnly = new FapiParameter(new NumericFapiParameterID(38, 37, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfMfiOneDeviceOnly"));
                RfModelNumberString = new FapiParameter(new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfModelNumberString"));
                RfOperatingMode = new FapiParameter(new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfOperatingMode"));
                RfPartnerId = new FapiParameter(new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfPartnerId"));
                RfProductionTestOutput = new FapiParameter(new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfProductionTestOutput"));
                RfProductionTestStatus = new FapiParameter(new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfProductionTestStatus"));
                SyncPulseTreshold = new FapiParameter(new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "SyncPulseTreshold"));
                TinnitusVcBinauralSynchronization = new FapiParameter(new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "TinnitusVcBinauralSynchronization"));
                VcBinauralSynchronization = new FapiParameter(new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "VcBinauralSynchronization"));
                // Number 0 is used twice, here as ClientInput and below as ClientOutputStatus for
                // WirelessMiSyncState.
                WirelessEnable = new FapiParameter(new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WirelessEnable"));
                WirelessMiSyncState = new FapiParameter(new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "WirelessMiSyncState"));
                WirelessMiTrimSuccess = new FapiParameter(new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "WirelessMiTrimSuccess"));
                WirelessProgrammingMiEnable = new FapiParameter(new NumericFapiParameterID(38, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "WirelessProgrammingMiEnable"));
                WlsBinauralSyncAvailable = new FapiParameter(new NumericFapiParameterID(38, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "WlsBinauralSyncAvailable"));
                WlsBinauralSyncEnable = new FapiParameter(new NumericFapiParameterID(38, 17, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsBinauralSyncEnable"));
                WlsMasterSlaveConfigOverride = new FapiParameter(new NumericFapiParameterID(38, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsMasterSlaveConfigOverride"));
                WlsTestMode = new FapiParameter(new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsTestMode"));
            }
        }
        
        /// <summary>
        /// Builds command tuples without sending anything. Command numbers run from 0 to 7 under
        /// service 38. Each argument is a BinaryArgument whose second value is its width in bits,
        /// as the widths in the format strings show (for example ufix&lt;24,0&gt; with 24).
        /// </summary>
        public static class Commands_5_9
        {            
            /// <summary>
            /// Casts the step's ID to uint and packs it into 4 bits, so only IDs that fit in 4 bits
            /// (0 to 15) keep their value.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> ConfigureRfKeepAliveCommand(FapiAccessLayer.ProductFapiConfiguration.Wireless.CommandInput_KeepAliveSendIntervalStep_5_9 keepAliveSendInterval) { return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 0), new FapiCommandParameters(new BinaryArgument((uint)keepAliveSendInterval.ID, 4))); }
            /// <summary>
            /// Packs the operating-mode step ID into 2 bits, which leaves room for four distinct
            /// IDs (0 to 3).
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOperationModeCommand(FapiAccessLayer.ProductFapiConfiguration.Wireless.CommandInput_RfOpModeStep_5_9 rfOpMode) { return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 1), new FapiCommandParameters(new BinaryArgument((uint)rfOpMode.ID, 2))); }
            /// <summary>
            /// Commands 2 to 5 take no arguments and send an empty FapiCommandParameters.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableCommand() { return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 2), new FapiCommandParameters()); }
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand() { return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 3), new FapiCommandParameters()); }
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableEepromSectionCommand() { return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 4), new FapiCommandParameters()); }
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOffCommand() { return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 5), new FapiCommandParameters()); }
            /// <summary>
            /// Converts the frame count through the ufix&lt;24,0&gt; format and packs the result
            /// into a single 24-bit argument.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiBerTestCommand(double miBerTestFramenumber) { return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 6), new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(miBerTestFramenumber), 24))); }
            /// <summary>
            /// Sends two arguments, a 10-bit start delay followed by a 14-bit frame number.
            /// Together they take 10 + 14 = 24 bits, the same as the single argument of command 6,
            /// so the frame number here has a smaller range than in TriggerMiBerTestCommand.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiBerTestDelayedCommand(double startDelay, double frameNumber) { return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 7), new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<10,0>").ConvertDoubleToRawValue(startDelay), 10), new BinaryArgument(new FormatParameter("ufix<14,0>").ConvertDoubleToRawValue(frameNumber), 14))); }
            
        }
        
        [ImplementsService(Name = "Wireless", ID = 38, Version = "5.9", IsReleased = true)]
        public partial class Communication_5_9 : FapiRequestGenerator
        {
            /// <summary>
            /// Passes the builder to the base class. Every accessor then works through
            /// RequestBuilder, so all requests from one instance go to the same builder.
            /// </summary>
            public Communication_5_9(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {}

            /// <summary>
            /// The arguments are service 38, parameter number 22, width 24 bits and the parameter
            /// type. This only adds a read to the builder; the value itself is not returned here.
            /// </summary>
            public virtual Wireless.Communication_5_9 GetAcceptableBerMaster()
            {
                RequestBuilder.ReadScalar(38, 22, 24, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converts the double through ufix&lt;24,23&gt;, whose first number matches the 24-bit
            /// width passed just before it, and then adds the write.
            /// </summary>
            public virtual Wireless.Communication_5_9 SetAcceptableBerMaster(double acceptableBerMaster)
            {
                RequestBuilder.WriteScalar(38, 22, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerMaster);
                return this;
            }

            /// <summary>
            /// Raw setters skip the format conversion and send the uint as the already encoded bit
            /// pattern, so the caller has to supply a value that fits in 24 bits.
            /// </summary>
            public virtual Wireless.Communication_5_9 SetRawAcceptableBerMaster(uint acceptableBerMaster)
            {
                RequestBuilder.WriteRawScalar(38, 22, 24, FapiParameterType.ProductInput, acceptableBerMaster);
                return this;
            }

            public virtual Wireless.Communication_5_9 GetAcceptableBerSlave()
            {
                RequestBuilder.ReadScalar(38, 14, 24, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Wireless.Communication_5_9 SetAcceptableBerSlave(double acceptableBerSlave)
            {
                RequestBuilder.WriteScalar(38, 14, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerSlave);
                return this;
            }

            public virtual Wireless.Communication_5_9 SetRawAcceptableBerSlave(uint acceptableBerSlave)
            {
                RequestBuilder.WriteRawScalar(38, 14, 24, FapiParameterType.ProductInput, acceptableBerSlave);
                return this;
            }

            public virtual Wireless.Communication_5_9 GetDynamicAdvertisingEnable()
            {
                RequestBuilder.ReadScalar(38, 32, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Step-typed setters pass the step value with no FormatParameter. The width here is 1
            /// bit, so the step is written as a single bit.
            /// </summary>
            public virtual Wireless.Communication_5_9 SetDynamicAdvertisingEnable(OnOffStep dynamicAdvertisingEnable)
            {
                RequestBuilder.WriteScalar(38, 32, 1, FapiParameterType.ClientInput, dynamicAdvertisingEnable);
                return this;
            }

            public virtual Wireless.Communication_5_9 Gete2eLightModeAvailable()
            {
                RequestBuilder.ReadScalar(38, 33, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The value is a YesNoStep, although the parameter type is ProductInput and the width
            /// is 1 bit.
            /// </summary>
            public virtual Wireless.Communication_5_9 Sete2eLightModeAvailable(YesNoStep e2eLightModeAvailable)
            {
                RequestBuilder.WriteScalar(38, 33, 1, FapiParameterType.ProductInput, e2eLightModeAvailable);
                return this;
            }

            /// <summary>
            /// The program argument selects which program's copy is read. It goes right after the
            /// parameter type.
            /// </summary>
            public virtual Wireless.Communication_5_9 Gete2eLightModeEnable(int program)
            {
                RequestBuilder.ReadScalar(38, 19, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// The method takes the value first and the program second, but WriteScalar receives
            /// them the other way round, program before value. Keep that order when adding similar
            /// per-program setters.
            /// </summary>
            public virtual Wireless.Communication_5_9 Sete2eLightModeEnable(OnOffLowercaseStep e2eLightModeEnable, int program)
            {
                RequestBuilder.WriteScalar(38, 19, 1, FapiParameterType.ClientInput, program, e2eLightModeEnable);
                return this;
            }

            /// <summary>
            /// A ClientOutput value read per program. The class offers no setter for it.
            /// </summary>
            public virtual Wireless.Communication_5_9 Gete2eLightModeIsActive(int program)
            {
                RequestBuilder.ReadScalar(38, 9, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// A 6-bit ProductInput value that the setter converts with a "fix" format. The RAF
            /// power levels use "ufix" instead.
            /// </summary>
            public virtual Wireless.Communication_5_9 GetFelixWirelessFrTrimOffset()
            {
                RequestBuilder.ReadScalar(38, 16, 6, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The format's first number, 6, matches the width passed, as in the other setters.
            /// </summary>
            public virtual Wireless.Communication_5_9 SetFelixWirelessFrTrimOffset(double felixWirelessFrTrimOffset)
            {
                RequestBuilder.WriteScalar(38, 16, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), felixWirelessFrTrimOffset);
                return this;
            }

            public virtual Wireless.Communication_5_9 SetRawFelixWirelessFrTrimOffset(uint felixWirelessFrTrimOffset)
            {
                RequestBuilder.WriteRawScalar(38, 16, 6, FapiParameterType.ProductInput, felixWirelessFrTrimOffset);
                return this;
            }

            /// <summary>
            /// Read-only here. Compare GetRfAvailable-style ProductInput entries, which carry a
            /// different number (2).
            /// </summary>
            public virtual Wireless.Communication_5_9 GetIsRfAvailable()
            {
                RequestBuilder.ReadScalar(38, 1, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Although the name reads like a status, this is a ClientInput value that
            /// SetIsWlsTrimmed can write.
            /// </summary>
            public virtual Wireless.Communication_5_9 GetIsWlsTrimmed()
            {
                RequestBuilder.ReadScalar(38, 15, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Wireless.Communication_5_9 SetIsWlsTrimmed(YesNoStep isWlsTrimmed)
            {
                RequestBuilder.WriteScalar(38, 15, 1, FapiParameterType.ClientInput, isWlsTrimmed);
                return this;
            }

            /// <summary>
            /// The BER test results (local and remote BER, the result code and the three trim
            /// values) are ClientOutputStatus values. They are read here, and no setters are
            /// offered for them.
            /// </summary>
            public virtual Wireless.Communication_5_9 GetMiBerTestLocalBer()
            {
                RequestBuilder.ReadScalar(38, 11, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Wireless.Communication_5_9 GetMiBerTestRemoteBer()
            {
                RequestBuilder.ReadScalar(38, 10, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The test result is read as 2 bits, unlike the 24-bit BER values just before it.
            /// </summary>
            public virtual Wireless.Communication_5_9 GetMiBerTestResult()
            {
                RequestBuilder.ReadScalar(38, 12, 2, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Reads the F0 trim value as 9 bits. The Fm and Fp values that follow are 6 bits, so
            /// the three readers are not interchangeable.
            /// </summary>
            public virtual Wireless.Communication_5_9 GetMiBerTestTrimValueF0()
            {
                RequestBuilder.ReadScalar(38, 15, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Wireless.Communication_5_9 GetMiBerTestTrimValueFm()
            {
                RequestBuilder.ReadScalar(38, 13, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Wireless.Communication_5_9 GetMiBerTestTrimValueFp()
            {
                RequestBuilder.ReadScalar(38, 14, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// ReadVector takes service, number, element width (8 bits) and a further value, 32.
            /// The element-wise calls for this parameter pass the same 32 after vectorID, and the
            /// whole-vector writes omit it.
            /// </summary>
            public virtual Wireless.Communication_5_9 GetMiWlsReceiverFilterCoeff()
            {
                RequestBuilder.ReadVector(38, 21, 8, 32, FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// vectorID picks one element. It is passed between the element width and the 32 that
            /// ReadVector also takes.
            /// </summary>
            public virtual Wireless.Communication_5_9 GetMiWlsReceiverFilterCoeff(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(38, 21, 8, vectorID, 32, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converts each double through ufix&lt;8,0&gt; and writes the whole sequence. Unlike
            /// the reads, no 32 is passed here, so the length comes from the sequence given.
            /// </summary>
            public virtual Wireless.Communication_5_9 SetMiWlsReceiverFilterCoeff(IEnumerable<double> miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteVector(38, 21, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
                return this;
            }

            /// <summary>
            /// Writes one element, converted through ufix&lt;8,0&gt;. The element index and the 32
            /// are placed the same way as in the single-element read.
            /// </summary>
            public virtual Wireless.Communication_5_9 SetMiWlsReceiverFilterCoeff(uint vectorID, double miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteVectorElement(38, 21, 8, vectorID, 32, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
                return this;
            }

            /// <summary>
            /// Writes the sequence of already encoded uints with no conversion. Each value should
            /// fit in the 8-bit element width.
            /// </summary>
            public virtual Wireless.Communication_5_9 SetRawMiWlsReceiverFilterCoeff(IEnumerable<uint> miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteRawVector(38, 21, 8, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
                return this;
            }
            
            public virtual Wireless.Communication_5_9 SetRawMiWlsReceiverFilterCoeff(uint vectorID, uint miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteRawVectorElement(38, 21, 8, vectorID, 32, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
                return this;
            }

            /// <summary>
            /// Same layout as the receiver coefficients but with number 20 and the value 15 in
            /// place of 32. The element-wise overloads below pass 15 in the same position.
            /// </summary>
            public virtual Wireless.Communication_5_9 GetMiWlsTransmitterFilterCoeff()
            {
                RequestBuilder.ReadVector(38, 20, 8, 15, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Wireless.Communication_5_9 GetMiWlsTransmitterFilterCoeff(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(38, 20, 8, vectorID, 15, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Wireless.Communication_5_9 SetMiWlsTransmitterFilterCoeff(IEnumerable<double> miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteVector(38, 20, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
                return this;
            }

            public virtual Wireless.Communication_5_9 SetMiWlsTransmitterFilterCoeff(uint vectorID, double miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteVectorElement(38, 20, 8, vectorID, 15, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
                return this;
            }

            public virtual Wireless.Communication_5_9 SetRawMiWlsTransmitterFilterCoeff(IEnumerable<uint> miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteRawVector(38, 20, 8, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
                return this;
            }
            
            public virtual Wireless.Communication_5_9 SetRawMiWlsTransmitterFilterCoeff(uint vectorID, uint miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteRawVectorElement(38, 20, 8, vectorID, 15, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
                return this;
            }

            /// <summary>
            /// RAF bank vectors use 4-bit elements and the value 40 in the position where the
            /// filter coefficients use 32 or 15.
            /// </summary>
            public virtual Wireless.Communication_5_9 GetRafBank0TxPower()
            {
                RequestBuilder.ReadVector(38, 23, 4, 40, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Wireless.Communication_5_9 GetRafBank0TxPower(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(38, 23, 4, vectorID, 40, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Each element goes through ufix&lt;4,0&gt;, matching the 4-bit element width.
            /// </summary>
            public virtual Wireless.Communication_5_9 SetRafBank0TxPower(IEnumerable<double> rafBank0TxPower)
            {
                RequestBuilder.WriteVector(38, 23, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank0TxPower);
                return this;
            }

            public virtual Wireless.Communication_5_9 SetRafBank0TxPower(uint vectorID, double rafBank0TxPower)
            {
                RequestBuilder.WriteVectorElement(38, 23, 4, vectorID, 40, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank0TxPower);
                return this;
            }

            public virtual Wireless.Communication_5_9 SetRawRafBank0TxPower(IEnumerable<uint> rafBank0TxPower)
            {
                RequestBuilder.WriteRawVector(38, 23, 4, FapiParameterType.ProductInput, rafBank0TxPower);
                return this;
            }
            
            /// <summary>
            /// Sends one raw 4-bit element at vectorID, with the same 40 as the reads.
            /// </summary>
            public virtual Wireless.Communication_5_9 SetRawRafBank0TxPower(uint vectorID, uint rafBank0TxPower)
            {
                RequestBuilder.WriteRawVectorElement(38, 23, 4, vectorID, 40, FapiParameterType.ProductInput, rafBank0TxPower);
                return this;
            }

            /// <summary>
            /// Identical to the bank 0 accessors except for parameter number 24.
            /// </summary>
            public virtual Wireless.Communication_5_9 GetRafBank1TxPower()
            {
                RequestBuilder.ReadVector(38, 24, 4, 40, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Wireless.Communication_5_9 GetRafBank1TxPower(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(38, 24, 4, vectorID, 40, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Wireless.Communication_5_9 SetRafBank1TxPower(IEnumerable<double> rafBank1TxPower)
            {
                RequestBuilder.WriteVector(38, 24, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank1TxPower);
                return this;
            }

            public virtual Wireless.Communication_5_9 SetRafBank1TxPower(uint vectorID, double rafBank1TxPower)
            {
                RequestBuilder.WriteVectorElement(38, 24, 4, vectorID, 40, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank1TxPower);
                return this;
            }

            public virtual Wireless.Communication_5_9 SetRawRafBank1TxPower(IEnumerable<uint> rafBank1TxPower)
            {
                RequestBuilder.WriteRawVector(38, 24, 4, FapiParameterType.ProductInput, rafBank1TxPower);
                return this;
            }
            
            public virtual Wireless.Communication_5_9 SetRawRafBank1TxPower(uint vectorID, uint rafBank1TxPower)
            {
                RequestBuilder.WriteRawVectorElement(38, 24, 4, vectorID, 40, FapiParameterType.ProductInput, rafBank1TxPower);
                return this;
            }

            /// <summary>
            /// Identical to the bank 0 accessors except for parameter number 25.
            /// </summary>
            public virtual Wireless.Communication_5_9 GetRafBank2TxPower()
            {
                RequestBuilder.ReadVector(38, 25, 4, 40, FapiParameterType.ProductInput);
                return this;
            }
            
            public virtual Wireless.Communication_5_9 GetRafBank2TxPower(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(38, 25, 4, vectorID, 40, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Wireless.Communication_5_9 SetRafBank2TxPower(IEnumerable<double> rafBank2TxPower)
            {
                RequestBuilder.WriteVector(38, 25, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank2TxPower);
                return this;
            }

            public virtual Wireless.Communication_5_9 SetRafBank2TxPower(uint vectorID, double rafBank2TxPower)
            {
                RequestBuilder.WriteVectorElement(38, 25, 4, vectorID, 40, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank2TxPower);
                return this;
            }

            public virtual Wireless.Communication_5_9 SetRawRafBank2TxPower(IEnumerable<uint> rafBank2TxPower)
            {
                RequestBuilder.WriteRawVector(38, 25, 4, FapiParameterType.ProductInput, rafBank2TxPower);
                return this;
            }
            
            public virtual Wireless.Communication_5_9 SetRawRafBank2TxPower(uint vectorID, uint rafBank2TxPower)
            {
                RequestBuilder.WriteRawVectorElement(38, 25, 4, vectorID, 40, FapiParameterType.ProductInput, rafBank2TxPower);
                return this;
            }

            /// <summary>
            /// A scalar 4-bit power level with number 36, set apart from the 26 to 31 block of the
            /// other TX power levels.
            /// </summary>
            public virtual Wireless.Communication_5_9 GetRafTxPowerLevelAble2WayStream()
            {
                RequestBuilder.ReadScalar(38, 36, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converts through ufix&lt;4,0&gt;, the same format as the RAF bank elements.
            /// </summary>
            public virtual Wireless.Communication_5_9 SetRafTxPowerLevelAble2WayStream(double rafTxPowerLevelAble2WayStream)
            {
                RequestBuilder.WriteScalar(38, 36, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelAble2WayStream);
                return this;
            }

            public virtual Wireless.Communication_5_9 SetRawRafTxPowerLevelAble2WayStream(uint rafTxPowerLevelAble2WayStream)
            {
                RequestBuilder.WriteRawScalar(38, 36, 4, FapiParameterType.ProductInput, rafTxPowerLevelAble2WayStream);
                return this;
            }

            /// <summary>
            /// Reads the 4-bit ASHA stream power level, number 26, the first of the consecutive TX
            /// power level block in the parameter table.
            /// </summary>
            public virtual Wireless.Communication_5_9 GetRafTxPowerLevelAshaStream()
            {
                RequestBuilder.ReadScalar(38, 26, 4, FapiParameterType.ProductInput);
                return this;
            }

        }
        

    }
}
