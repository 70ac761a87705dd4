using System;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService;

public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless
{
    #region General Information


    /// <summary>
    ///     Parameters used in the wireless feature
    /// </summary>
    public static class Parameters_11_2
    {
        /// <summary>
        ///     Wireless - AcceptableBerMaster
        /// </summary>
        public static readonly FapiParameter AcceptableBerMaster = new(
            new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "AcceptableBerMaster")
        );

        /// <summary>
        ///     Wireless - AcceptableBerSlave
        /// </summary>
        public static readonly FapiParameter AcceptableBerSlave = new(
            new NumericFapiParameterID(38, 11, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "AcceptableBerSlave")
        );

        /// <summary>
        ///     Wireless - e2eLightModeAvailable
        /// </summary>
        public static readonly FapiParameter E2eLightModeAvailable = new(
            new NumericFapiParameterID(38, 17, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "e2eLightModeAvailable")
        );

        /// <summary>
        ///     Wireless - e2eLightModeEnable
        /// </summary>
        public static readonly FapiParameter E2eLightModeEnable = new(
            new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "e2eLightModeEnable")
        );

        /// <summary>
        ///     Wireless - e2eLightModeIsActive
        /// </summary>
        public static readonly FapiParameter E2eLightModeIsActive = new(
            new NumericFapiParameterID(38, 10, FapiParameterType.ClientOutput),
            new NamedFapiParameterID("Wireless", "e2eLightModeIsActive")
        );

        /// <summary>
        ///     Wireless - FelixWirelessFrTrimOffset
        /// </summary>
        public static readonly FapiParameter FelixWirelessFrTrimOffset = new(
            new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "FelixWirelessFrTrimOffset")
        );

        /// <summary>
        ///     Wireless - IsWlsTrimmed
        /// </summary>
        public static readonly FapiParameter IsWlsTrimmed = new(
            new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "IsWlsTrimmed")
        );

        /// <summary>
        ///     Wireless - MiBerTestLocalBer
        /// </summary>
        public static readonly FapiParameter MiBerTestLocalBer = new(
            new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Wireless", "MiBerTestLocalBer")
        );

        /// <summary>
        ///     Wireless - MiBerTestRemoteBer
        /// </summary>
        public static readonly FapiParameter MiBerTestRemoteBer = new(
            new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Wireless", "MiBerTestRemoteBer")
        );

        /// <summary>
        ///     Wireless - MiBerTestResult
        /// </summary>
        public static readonly FapiParameter MiBerTestResult = new(
            new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Wireless", "MiBerTestResult")
        );

        /// <summary>
        ///     Wireless - MiBerTestTrimValueF0
        /// </summary>
        public static readonly FapiParameter MiBerTestTrimValueF0 = new(
            new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Wireless", "MiBerTestTrimValueF0")
        );

        /// <summary>
        ///     Wireless - MiBerTestTrimValueFm
        /// </summary>
        public static readonly FapiParameter MiBerTestTrimValueFm = new(
            new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Wireless", "MiBerTestTrimValueFm")
        );

        /// <summary>
        ///     Wireless - MiBerTestTrimValueFp
        /// </summary>
        public static readonly FapiParameter MiBerTestTrimValueFp = new(
            new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Wireless", "MiBerTestTrimValueFp")
        );

        /// <summary>
        ///     Wireless - MiTransmitterDisabled
        /// </summary>
        public static readonly FapiParameter MiTransmitterDisabled = new(
            new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "MiTransmitterDisabled")
        );

        /// <summary>
        ///     Wireless - MiTxPowerTestResult
        /// </summary>
        public static readonly FapiParameter MiTxPowerTestResult = new(
            new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "MiTxPowerTestResult")
        );

        /// <summary>
        ///     Wireless - MiWlsReceiverFilterCoeff
        /// </summary>
        public static readonly FapiParameter MiWlsReceiverFilterCoeff = new(
            new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "MiWlsReceiverFilterCoeff")
        );

        /// <summary>
        ///     Wireless - MiWlsTransmitterFilterCoeff
        /// </summary>
        public static readonly FapiParameter MiWlsTransmitterFilterCoeff = new(
            new NumericFapiParameterID(38, 15, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "MiWlsTransmitterFilterCoeff")
        );

        /// <summary>
        ///     Wireless - ResonanceCircuitQuality
        /// </summary>
        public static readonly FapiParameter ResonanceCircuitQuality = new(
            new NumericFapiParameterID(38, 10, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "ResonanceCircuitQuality")
        );

        /// <summary>
        ///     Wireless - TinnitusVcBinauralSynchronization
        /// </summary>
        public static readonly FapiParameter TinnitusVcBinauralSynchronization = new(
            new NumericFapiParameterID(38, 3, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "TinnitusVcBinauralSynchronization")
        );

        /// <summary>
        ///     Wireless - VcBinauralSynchronization
        /// </summary>
        public static readonly FapiParameter VcBinauralSynchronization = new(
            new NumericFapiParameterID(38, 2, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "VcBinauralSynchronization")
        );

        /// <summary>
        ///     Wireless - WirelessEnable
        /// </summary>
        public static readonly FapiParameter WirelessEnable = new(
            new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "WirelessEnable")
        );

        /// <summary>
        ///     Wireless - WirelessMiHalcLinkState
        /// </summary>
        public static readonly FapiParameter WirelessMiHalcLinkState = new(
            new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Wireless", "WirelessMiHalcLinkState")
        );

        /// <summary>
        ///     Wireless - WirelessMiModalityRx
        /// </summary>
        public static readonly FapiParameter WirelessMiModalityRx = new(
            new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Wireless", "WirelessMiModalityRx")
        );

        /// <summary>
        ///     Wireless - WirelessMiSyncState
        /// </summary>
        public static readonly FapiParameter WirelessMiSyncState = new(
            new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Wireless", "WirelessMiSyncState")
        );

        /// <summary>
        ///     Wireless - WirelessMiTrimSuccess
        /// </summary>
        public static readonly FapiParameter WirelessMiTrimSuccess = new(
            new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutputStatus),
            new NamedFapiParameterID("Wireless", "WirelessMiTrimSuccess")
        );

        /// <summary>
        ///     Wireless - WirelessProgrammingMiEnable
        /// </summary>
        public static readonly FapiParameter WirelessProgrammingMiEnable = new(
            new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "WirelessProgrammingMiEnable")
        );

        /// <summary>
        ///     Wireless - WlsBinauralSyncAvailable
        /// </summary>
        public static readonly FapiParameter WlsBinauralSyncAvailable = new(
            new NumericFapiParameterID(38, 9, FapiParameterType.ProductInput),
            new NamedFapiParameterID("Wireless", "WlsBinauralSyncAvailable")
        );

        /// <summary>
        ///     Wireless - WlsBinauralSyncEnable
        /// </summary>
        public static readonly FapiParameter WlsBinauralSyncEnable = new(
            new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "WlsBinauralSyncEnable")
        );

        /// <summary>
        ///     Wireless - WlsMasterSlaveConfigOverride
        /// </summary>
        public static readonly FapiParameter WlsMasterSlaveConfigOverride = new(
            new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "WlsMasterSlaveConfigOverride")
        );

        /// <summary>
        ///     Wireless - WlsTestMode
        /// </summary>
        public static readonly FapiParameter WlsTestMode = new(
            new NumericFapiParameterID(38, 1, FapiParameterType.ClientInput),
            new NamedFapiParameterID("Wireless", "WlsTestMode")
        );
    }

    /// <summary>
    ///     Commands used in the wireless feature
    /// </summary>
    public static class Commands_11_2
    {
        /// <summary>
        ///     TriggerMiBerTest command
        /// </summary>
        /// <param name="miBerTestFramenumber">Wireless - MiBerTestFramenumber</param>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiBerTestCommand(double miBerTestFramenumber)
        {
            // This builds the same command ID and argument that SendTriggerMiBerTestCommand sends,
            // but returns them instead of sending them.
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                new NumericFapiCommandID(38, 0),
                new FapiCommandParameters
                (
                    new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(miBerTestFramenumber), 24)
                )
            );
        }

        /// <summary>
        ///     TriggerMiShieldBoxBerTest command
        /// </summary>
        /// <param name="miShieldBoxBerTestFramenumber">Wireless - MiBerTestFramenumber</param>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiShieldBoxBerTestCommand(double miShieldBoxBerTestFramenumber)
        {
            // This is the tuple form of command 1 of service 38. It must be packed like
            // SendTriggerMiShieldBoxBerTestCommand.
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                new NumericFapiCommandID(38, 1),
                new FapiCommandParameters
                (
                    new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(miShieldBoxBerTestFramenumber), 24)
                )
            );
        }

        /// <summary>
        ///     TriggerMiTxPowerTest command
        /// </summary>
        /// <param name="miTxPowerTestTransmissionTime">Wireless - MiTxPowerTestTransmissionTime</param>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiTxPowerTestCommand(double miTxPowerTestTransmissionTime)
        {
            // This is the tuple form of command 2, with a 32-bit argument. It must match
            // SendTriggerMiTxPowerTestCommand.
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                new NumericFapiCommandID(38, 2),
                new FapiCommandParameters
                (
                    new BinaryArgument(new FormatParameter("ufix<32,0>").ConvertDoubleToRawValue(miTxPowerTestTransmissionTime), 32)
                )
            );
        }

    }
    #endregion

    /// <summary>
    /// The service number 38 and version 11.2 declared here are the values that every request below
    /// is built with.
    /// </summary>
    [ImplementsService("Wireless", 38, "11.2", isReleased: true)]
    public class Communication_11_2 : FapiRequestGenerator
    {
        /// <summary>
        /// Every method only adds a request to the shared builder and returns this, so calls can be
        /// chained into one batch.
        /// </summary>
        public Communication_11_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) {}

        #region Parameters

        /// <summary>
        ///     Reads Wireless - AcceptableBerMaster
        /// </summary>
        public virtual Communication_11_2 GetAcceptableBerMaster()
        {
            // Parameter number 12 of service 38 is read as a 24-bit product value. Service 38 is
            // the same number declared in ImplementsService on this class, and every call here
            // must use it.
            RequestBuilder.ReadScalar(38, 12, 24, FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - AcceptableBerMaster
        /// </summary>
        /// <param name="acceptableBerMaster">Wireless - AcceptableBerMaster</param>
        public virtual Communication_11_2 SetAcceptableBerMaster(double acceptableBerMaster)
        {
            // AcceptableBerMaster is written as ufix<24,23>, so the double is scaled by 2^23 into
            // the 24 raw bits, e.g. 0.5 becomes 4194304 and the largest value just under 2.0
            // becomes 16777215. The bit width passed here must match the width in the format, or
            // the raw value and the slot will not line up.
            RequestBuilder.WriteScalar(38, 12, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerMaster);
            return this;
        }

        /// <summary>
        ///     Writes raw Wireless - AcceptableBerMaster
        /// </summary>
        /// <param name="acceptableBerMaster">Unscaled value</param>
        public virtual Communication_11_2 SetRawAcceptableBerMaster(uint acceptableBerMaster)
        {
            // This raw setter skips the ufix<24,23> scaling, so the caller passes the already
            // scaled integer. For example, 4194304 stands for 0.5. Only the low 24 bits fit the
            // slot.
            RequestBuilder.WriteRawScalar(38, 12, 24, FapiParameterType.ProductInput, acceptableBerMaster);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - AcceptableBerSlave
        /// </summary>
        public virtual Communication_11_2 GetAcceptableBerSlave()
        {
            RequestBuilder.ReadScalar(38, 11, 24, FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - AcceptableBerSlave
        /// </summary>
        /// <param name="acceptableBerSlave">Wireless - AcceptableBerSlave</param>
        public virtual Communication_11_2 SetAcceptableBerSlave(double acceptableBerSlave)
        {
            // This is the same ufix<24,23> scaling as the master value, but on parameter 11.
            // Changing one of the pair does not change the other.
            RequestBuilder.WriteScalar(38, 11, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerSlave);
            return this;
        }

        /// <summary>
        ///     Writes raw Wireless - AcceptableBerSlave
        /// </summary>
        /// <param name="acceptableBerSlave">Unscaled value</param>
        public virtual Communication_11_2 SetRawAcceptableBerSlave(uint acceptableBerSlave)
        {
            RequestBuilder.WriteRawScalar(38, 11, 24, FapiParameterType.ProductInput, acceptableBerSlave);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - e2eLightModeAvailable
        /// </summary>
        public virtual Communication_11_2 Gete2eLightModeAvailable()
        {
            RequestBuilder.ReadScalar(38, 17, 1, FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - e2eLightModeAvailable
        /// </summary>
        /// <param name="e2eLightModeAvailable">Wireless - e2eLightModeAvailable</param>
        public virtual Communication_11_2 Sete2eLightModeAvailable(YesNoStep e2eLightModeAvailable)
        {
            // This is a one-bit product value written from a YesNoStep. The step type decides the
            // bit sent.
            RequestBuilder.WriteScalar(38, 17, 1, FapiParameterType.ProductInput, e2eLightModeAvailable);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - e2eLightModeEnable
        /// </summary>
        public virtual Communication_11_2 Gete2eLightModeEnable(int program)
        {
            // e2eLightModeEnable is the only client parameter here that takes a program index, so
            // each program keeps its own value. The index is sent along with the read.
            RequestBuilder.ReadScalar(38, 6, 1, FapiParameterType.ClientInput, program);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - e2eLightModeEnable
        /// </summary>
        /// <param name="e2eLightModeEnable">Wireless - e2eLightModeEnable</param>
        public virtual Communication_11_2 Sete2eLightModeEnable(OnOffLowercaseStep e2eLightModeEnable, int program)
        {
            // The program index goes before the step value in this overload. Leaving it out would
            // address a write without a program.
            RequestBuilder.WriteScalar(38, 6, 1, FapiParameterType.ClientInput, program, e2eLightModeEnable);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - e2eLightModeIsActive
        /// </summary>
        public virtual Communication_11_2 Gete2eLightModeIsActive(int program)
        {
            // This is also read per program, as a ClientOutput. It has no setter because it is an
            // output.
            RequestBuilder.ReadScalar(38, 10, 1, FapiParameterType.ClientOutput, program);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - FelixWirelessFrTrimOffset
        /// </summary>
        public virtual Communication_11_2 GetFelixWirelessFrTrimOffset()
        {
            RequestBuilder.ReadScalar(38, 14, 6, FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - FelixWirelessFrTrimOffset
        /// </summary>
        /// <param name="felixWirelessFrTrimOffset">Wireless - FelixWirelessFrTrimOffset</param>
        public virtual Communication_11_2 SetFelixWirelessFrTrimOffset(double felixWirelessFrTrimOffset)
        {
            // fix<6,0> is a six-bit format with no fraction bits, so the double is rounded to a
            // whole step before it is packed. Only the signed form of the format differs from the
            // ufix parameters.
            RequestBuilder.WriteScalar(38, 14, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), felixWirelessFrTrimOffset);
            return this;
        }

        /// <summary>
        ///     Writes raw Wireless - FelixWirelessFrTrimOffset
        /// </summary>
        /// <param name="felixWirelessFrTrimOffset">Unscaled value</param>
        public virtual Communication_11_2 SetRawFelixWirelessFrTrimOffset(uint felixWirelessFrTrimOffset)
        {
            // The raw value is a uint, but the slot is only 6 bits wide and the scaled form is
            // signed. The caller must therefore pass the six-bit pattern itself, not a full-width
            // negative number.
            RequestBuilder.WriteRawScalar(38, 14, 6, FapiParameterType.ProductInput, felixWirelessFrTrimOffset);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - IsWlsTrimmed
        /// </summary>
        public virtual Communication_11_2 GetIsWlsTrimmed()
        {
            // The ID pair (38, 4) is also used by MiBerTestResult, but under ClientOutputStatus.
            // The parameter type is part of the address, so passing the wrong type reaches a
            // different value.
            RequestBuilder.ReadScalar(38, 4, 1, FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - IsWlsTrimmed
        /// </summary>
        /// <param name="isWlsTrimmed">Wireless - IsWlsTrimmed</param>
        public virtual Communication_11_2 SetIsWlsTrimmed(YesNoStep isWlsTrimmed)
        {
            // IsWlsTrimmed is a one-bit client value written from a YesNoStep.
            RequestBuilder.WriteScalar(38, 4, 1, FapiParameterType.ClientInput, isWlsTrimmed);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - MiBerTestLocalBer
        /// </summary>
        public virtual Communication_11_2 GetMiBerTestLocalBer()
        {
            RequestBuilder.ReadScalar(38, 3, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - MiBerTestRemoteBer
        /// </summary>
        public virtual Communication_11_2 GetMiBerTestRemoteBer()
        {
            RequestBuilder.ReadScalar(38, 2, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - MiBerTestResult
        /// </summary>
        public virtual Communication_11_2 GetMiBerTestResult()
        {
            RequestBuilder.ReadScalar(38, 4, 2, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - MiBerTestTrimValueF0
        /// </summary>
        public virtual Communication_11_2 GetMiBerTestTrimValueF0()
        {
            RequestBuilder.ReadScalar(38, 7, 9, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - MiBerTestTrimValueFm
        /// </summary>
        public virtual Communication_11_2 GetMiBerTestTrimValueFm()
        {
            RequestBuilder.ReadScalar(38, 5, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - MiBerTestTrimValueFp
        /// </summary>
        public virtual Communication_11_2 GetMiBerTestTrimValueFp()
        {
            RequestBuilder.ReadScalar(38, 6, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - MiTransmitterDisabled
        /// </summary>
        public virtual Communication_11_2 GetMiTransmitterDisabled()
        {
            RequestBuilder.ReadScalar(38, 18, 1, FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - MiTransmitterDisabled
        /// </summary>
        /// <param name="miTransmitterDisabled">Wireless - MiTransmitterDisabled</param>
        public virtual Communication_11_2 SetMiTransmitterDisabled(MiTransmitterDisabledStep_11_2 miTransmitterDisabled)
        {
            // This is one bit written through the step type for this service version.
            RequestBuilder.WriteScalar(38, 18, 1, FapiParameterType.ClientInput, miTransmitterDisabled);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - MiTxPowerTestResult
        /// </summary>
        public virtual Communication_11_2 GetMiTxPowerTestResult()
        {
            // MiTxPowerTestResult is a 16-bit ClientInput value, so it can be both read and
            // written. The result parameters under ClientOutputStatus are read-only.
            RequestBuilder.ReadScalar(38, 8, 16, FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - MiTxPowerTestResult
        /// </summary>
        /// <param name="miTxPowerTestResult">Wireless - MiTxPowerTestResult</param>
        public virtual Communication_11_2 SetMiTxPowerTestResult(double miTxPowerTestResult)
        {
            // ufix<16,9> has nine fraction bits, so the value is multiplied by 512. For example,
            // 1.5 becomes 768, and values of 128 or more do not fit in 16 bits.
            RequestBuilder.WriteScalar(38, 8, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<16,9>"), miTxPowerTestResult);
            return this;
        }

        /// <summary>
        ///     Writes raw Wireless - MiTxPowerTestResult
        /// </summary>
        /// <param name="miTxPowerTestResult">Unscaled value</param>
        public virtual Communication_11_2 SetRawMiTxPowerTestResult(uint miTxPowerTestResult)
        {
            // This raw form sends the 16-bit integer without the factor of 512.
            RequestBuilder.WriteRawScalar(38, 8, 16, FapiParameterType.ClientInput, miTxPowerTestResult);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - MiWlsReceiverFilterCoeff
        /// </summary>
        public virtual Communication_11_2 GetMiWlsReceiverFilterCoeff()
        {
            // The receiver coefficients are read as a vector of 8-bit elements. The 32 appears in
            // every element call for this parameter and must stay the same in all of them.
            RequestBuilder.ReadVector(38, 16, 8, 32, FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - MiWlsReceiverFilterCoeff
        /// </summary>
        /// <param name="vectorID">VectorID to read</param>
        public virtual Communication_11_2 GetMiWlsReceiverFilterCoeff(uint vectorID)
        {
            // The vectorID picks one element. It is passed together with the same 32 used by the
            // full read.
            RequestBuilder.ReadVectorElement(38, 16, 8, vectorID, 32, FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - MiWlsReceiverFilterCoeff
        /// </summary>
        /// <param name="miWlsReceiverFilterCoeff">Wireless - MiWlsReceiverFilterCoeff</param>
        public virtual Communication_11_2 SetMiWlsReceiverFilterCoeff(IEnumerable<double> miWlsReceiverFilterCoeff)
        {
            // The whole-vector write passes no length, so the number of doubles given decides how
            // many 8-bit elements are sent. ufix<8,0> limits each element to a whole number from 0
            // to 255.
            RequestBuilder.WriteVector(38, 16, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
            return this;
        }

        /// <summary>
        ///     Writes 1 element of Wireless - MiWlsReceiverFilterCoeff
        /// </summary>
        /// <param name="vectorID">VectorID to write</param>
        /// <param name="miWlsReceiverFilterCoeff">Wireless - MiWlsReceiverFilterCoeff</param>
        public virtual Communication_11_2 SetMiWlsReceiverFilterCoeff(uint vectorID, double miWlsReceiverFilterCoeff)
        {
            // A single element write repeats the 32 from the reads. The value is packed as
            // ufix<8,0>, for example 200.0 becomes 200.
            RequestBuilder.WriteVectorElement(38, 16, 8, vectorID, 32, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
            return this;
        }

        /// <summary>
        ///     Writes raw Wireless - MiWlsReceiverFilterCoeff
        /// </summary>
        /// <param name="miWlsReceiverFilterCoeff">Unscaled value</param>
        public virtual Communication_11_2 SetRawMiWlsReceiverFilterCoeff(IEnumerable<uint> miWlsReceiverFilterCoeff)
        {
            // This raw form sends the uints unscaled. Each one must fit in 8 bits.
            RequestBuilder.WriteRawVector(38, 16, 8, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
            return this;
        }

        /// <summary>
        ///     Writes raw single element of Wireless - MiWlsReceiverFilterCoeff
        /// </summary>
        /// <param name="vectorID">VectorID to write</param>
        /// <param name="miWlsReceiverFilterCoeff">Unscaled value</param>
        public virtual Communication_11_2 SetRawMiWlsReceiverFilterCoeff(uint vectorID, uint miWlsReceiverFilterCoeff)
        {
            // This writes one unscaled 8-bit element at vectorID, with the same 32 as the other
            // calls.
            RequestBuilder.WriteRawVectorElement(38, 16, 8, vectorID, 32, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - MiWlsTransmitterFilterCoeff
        /// </summary>
        public virtual Communication_11_2 GetMiWlsTransmitterFilterCoeff()
        {
            // The transmitter coefficients use 15 where the receiver uses 32. The two vectors
            // differ in that value even though both have 8-bit elements.
            RequestBuilder.ReadVector(38, 15, 8, 15, FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - MiWlsTransmitterFilterCoeff
        /// </summary>
        /// <param name="vectorID">VectorID to read</param>
        public virtual Communication_11_2 GetMiWlsTransmitterFilterCoeff(uint vectorID)
        {
            // This reads one element with the same 15 as the full read.
            RequestBuilder.ReadVectorElement(38, 15, 8, vectorID, 15, FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - MiWlsTransmitterFilterCoeff
        /// </summary>
        /// <param name="miWlsTransmitterFilterCoeff">Wireless - MiWlsTransmitterFilterCoeff</param>
        public virtual Communication_11_2 SetMiWlsTransmitterFilterCoeff(IEnumerable<double> miWlsTransmitterFilterCoeff)
        {
            // As with the receiver, the length comes from the sequence, and each value is limited
            // to 0 to 255 by ufix<8,0>.
            RequestBuilder.WriteVector(38, 15, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
            return this;
        }

        /// <summary>
        ///     Writes 1 element of Wireless - MiWlsTransmitterFilterCoeff
        /// </summary>
        /// <param name="vectorID">VectorID to write</param>
        /// <param name="miWlsTransmitterFilterCoeff">Wireless - MiWlsTransmitterFilterCoeff</param>
        public virtual Communication_11_2 SetMiWlsTransmitterFilterCoeff(uint vectorID, double miWlsTransmitterFilterCoeff)
        {
            // This element write must keep the 15 used for this parameter.
            RequestBuilder.WriteVectorElement(38, 15, 8, vectorID, 15, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
            return this;
        }

        /// <summary>
        ///     Writes raw Wireless - MiWlsTransmitterFilterCoeff
        /// </summary>
        /// <param name="miWlsTransmitterFilterCoeff">Unscaled value</param>
        public virtual Communication_11_2 SetRawMiWlsTransmitterFilterCoeff(IEnumerable<uint> miWlsTransmitterFilterCoeff)
        {
            // These unscaled elements must each fit in 8 bits.
            RequestBuilder.WriteRawVector(38, 15, 8, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
            return this;
        }

        /// <summary>
        ///     Writes raw single element of Wireless - MiWlsTransmitterFilterCoeff
        /// </summary>
        /// <param name="vectorID">VectorID to write</param>
        /// <param name="miWlsTransmitterFilterCoeff">Unscaled value</param>
        public virtual Communication_11_2 SetRawMiWlsTransmitterFilterCoeff(uint vectorID, uint miWlsTransmitterFilterCoeff)
        {
            // This writes one unscaled element and keeps the 15 of this vector.
            RequestBuilder.WriteRawVectorElement(38, 15, 8, vectorID, 15, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - ResonanceCircuitQuality
        /// </summary>
        public virtual Communication_11_2 GetResonanceCircuitQuality()
        {
            RequestBuilder.ReadScalar(38, 10, 2, FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - ResonanceCircuitQuality
        /// </summary>
        /// <param name="resonanceCircuitQuality">Wireless - ResonanceCircuitQuality</param>
        public virtual Communication_11_2 SetResonanceCircuitQuality(ResonanceCircuitQualityStep_11_2 resonanceCircuitQuality)
        {
            // ResonanceCircuitQuality is 2 bits wide, so its step type allows at most four raw
            // values.
            RequestBuilder.WriteScalar(38, 10, 2, FapiParameterType.ProductInput, resonanceCircuitQuality);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - TinnitusVcBinauralSynchronization
        /// </summary>
        public virtual Communication_11_2 GetTinnitusVcBinauralSynchronization()
        {
            RequestBuilder.ReadScalar(38, 3, 1, FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - TinnitusVcBinauralSynchronization
        /// </summary>
        /// <param name="tinnitusVcBinauralSynchronization">Wireless - TinnitusVcBinauralSynchronization</param>
        public virtual Communication_11_2 SetTinnitusVcBinauralSynchronization(OnOffLowercaseStep tinnitusVcBinauralSynchronization)
        {
            RequestBuilder.WriteScalar(38, 3, 1, FapiParameterType.ClientInput, tinnitusVcBinauralSynchronization);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - VcBinauralSynchronization
        /// </summary>
        public virtual Communication_11_2 GetVcBinauralSynchronization()
        {
            RequestBuilder.ReadScalar(38, 2, 1, FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - VcBinauralSynchronization
        /// </summary>
        /// <param name="vcBinauralSynchronization">Wireless - VcBinauralSynchronization</param>
        public virtual Communication_11_2 SetVcBinauralSynchronization(OnOffLowercaseStep vcBinauralSynchronization)
        {
            RequestBuilder.WriteScalar(38, 2, 1, FapiParameterType.ClientInput, vcBinauralSynchronization);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - WirelessEnable
        /// </summary>
        public virtual Communication_11_2 GetWirelessEnable()
        {
            RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - WirelessEnable
        /// </summary>
        /// <param name="wirelessEnable">Wireless - WirelessEnable</param>
        public virtual Communication_11_2 SetWirelessEnable(OnOffStep wirelessEnable)
        {
            // This is bit 0 of the client inputs. The OnOffStep given decides the raw bit.
            RequestBuilder.WriteScalar(38, 0, 1, FapiParameterType.ClientInput, wirelessEnable);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - WirelessMiHalcLinkState
        /// </summary>
        public virtual Communication_11_2 GetWirelessMiHalcLinkState()
        {
            RequestBuilder.ReadScalar(38, 9, 2, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - WirelessMiModalityRx
        /// </summary>
        public virtual Communication_11_2 GetWirelessMiModalityRx()
        {
            RequestBuilder.ReadScalar(38, 8, 3, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - WirelessMiSyncState
        /// </summary>
        public virtual Communication_11_2 GetWirelessMiSyncState()
        {
            // The ID pair (38, 0) is shared with WirelessEnable, which is ClientInput. Only the
            // ClientOutputStatus type separates this read from that one.
            RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - WirelessMiTrimSuccess
        /// </summary>
        public virtual Communication_11_2 GetWirelessMiTrimSuccess()
        {
            RequestBuilder.ReadScalar(38, 1, 1, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - WirelessProgrammingMiEnable
        /// </summary>
        public virtual Communication_11_2 GetWirelessProgrammingMiEnable()
        {
            RequestBuilder.ReadScalar(38, 13, 1, FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - WirelessProgrammingMiEnable
        /// </summary>
        /// <param name="wirelessProgrammingMiEnable">Wireless - WirelessProgrammingMiEnable</param>
        public virtual Communication_11_2 SetWirelessProgrammingMiEnable(OnOffStep wirelessProgrammingMiEnable)
        {
            RequestBuilder.WriteScalar(38, 13, 1, FapiParameterType.ProductInput, wirelessProgrammingMiEnable);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - WlsBinauralSyncAvailable
        /// </summary>
        public virtual Communication_11_2 GetWlsBinauralSyncAvailable()
        {
            RequestBuilder.ReadScalar(38, 9, 1, FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - WlsBinauralSyncAvailable
        /// </summary>
        /// <param name="wlsBinauralSyncAvailable">Wireless - WlsBinauralSyncAvailable</param>
        public virtual Communication_11_2 SetWlsBinauralSyncAvailable(YesNoStep wlsBinauralSyncAvailable)
        {
            RequestBuilder.WriteScalar(38, 9, 1, FapiParameterType.ProductInput, wlsBinauralSyncAvailable);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - WlsBinauralSyncEnable
        /// </summary>
        public virtual Communication_11_2 GetWlsBinauralSyncEnable()
        {
            RequestBuilder.ReadScalar(38, 5, 1, FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - WlsBinauralSyncEnable
        /// </summary>
        /// <param name="wlsBinauralSyncEnable">Wireless - WlsBinauralSyncEnable</param>
        public virtual Communication_11_2 SetWlsBinauralSyncEnable(OnOffStep wlsBinauralSyncEnable)
        {
            RequestBuilder.WriteScalar(38, 5, 1, FapiParameterType.ClientInput, wlsBinauralSyncEnable);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - WlsMasterSlaveConfigOverride
        /// </summary>
        public virtual Communication_11_2 GetWlsMasterSlaveConfigOverride()
        {
            RequestBuilder.ReadScalar(38, 7, 2, FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - WlsMasterSlaveConfigOverride
        /// </summary>
        /// <param name="wlsMasterSlaveConfigOverride">Wireless - WlsMasterSlaveConfigOverride</param>
        public virtual Communication_11_2 SetWlsMasterSlaveConfigOverride(WlsMasterSlaveConfigOverrideStep_11_2 wlsMasterSlaveConfigOverride)
        {
            // This value is 2 bits wide and written from the step type for version 11.2, not the
            // one used by the 5.13 viewer.
            RequestBuilder.WriteScalar(38, 7, 2, FapiParameterType.ClientInput, wlsMasterSlaveConfigOverride);
            return this;
        }

        /// <summary>
        ///     Reads Wireless - WlsTestMode
        /// </summary>
        public virtual Communication_11_2 GetWlsTestMode()
        {
            RequestBuilder.ReadScalar(38, 1, 2, FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        ///     Writes Wireless - WlsTestMode
        /// </summary>
        /// <param name="wlsTestMode">Wireless - WlsTestMode</param>
        public virtual Communication_11_2 SetWlsTestMode(WlsTestModeStep_11_2 wlsTestMode)
        {
            // WlsTestMode is 2 bits wide and uses the 11.2 step type.
            RequestBuilder.WriteScalar(38, 1, 2, FapiParameterType.ClientInput, wlsTestMode);
            return this;
        }

        #endregion

        #region Commands

        /// <summary>
        ///     Sends TriggerMiBerTestCommand command
        /// </summary>
        /// <param name="miBerTestFramenumber">Wireless - MiBerTest framenumber</param>
        public virtual Communication_11_2 SendTriggerMiBerTestCommand(double miBerTestFramenumber)
        {
            // The argument is packed exactly as in Commands_11_2.TriggerMiBerTestCommand.
            // ufix<24,0> turns the frame count into a whole number from 0 to 16777215, for example
            // 1000 becomes 1000. Change both places together.
            RequestBuilder.SendCommand(38, 0, new FapiCommandParameters
            (
                new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(miBerTestFramenumber), 24)
            ));
            return this;
        }

        /// <summary>
        ///     Sends TriggerMiShieldBoxBerTestCommand command
        /// </summary>
        /// <param name="miShieldBoxBerTestFramenumber">Wireless - MiBerTest framenumber</param>
        public virtual Communication_11_2 SendTriggerMiShieldBoxBerTestCommand(double miShieldBoxBerTestFramenumber)
        {
            // Only command number 1 separates this from the plain BER test. The argument packing
            // is the same and must stay in step with TriggerMiShieldBoxBerTestCommand.
            RequestBuilder.SendCommand(38, 1, new FapiCommandParameters
            (
                new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(miShieldBoxBerTestFramenumber), 24)
            ));
            return this;
        }

        /// <summary>
        ///     Sends TriggerMiTxPowerTestCommand command
        /// </summary>
        /// <param name="miTxPowerTestTransmissionTime">Transmission time for MiTxPower test</param>
        public virtual Communication_11_2 SendTriggerMiTxPowerTestCommand(double miTxPowerTestTransmissionTime)
        {
            // The transmission time is packed as ufix<32,0>, a whole number from 0 to 4294967295,
            // in a 32-bit argument. It must match TriggerMiTxPowerTestCommand.
            RequestBuilder.SendCommand(38, 2, new FapiCommandParameters
            (
                new BinaryArgument(new FormatParameter("ufix<32,0>").ConvertDoubleToRawValue(miTxPowerTestTransmissionTime), 32)
            ));
            return this;
        }
        #endregion
    }
#pragma warning disable 0612 // Type or member is obsolete
    /// <summary>
    /// This viewer describes service version 5.13 and is marked unreleased. The obsolete warnings
    /// are switched off only around this class, so using it still warns elsewhere.
    /// </summary>
    [ImplementsService("Wireless", 38, "5.13", isReleased: false)]
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public partial class SettingViewer_5_13 : FapiSettingViewer
    {
        #region Parameters
        /// <summary>
        /// This accessor is read-only and has no setter, as is true of every member of the viewer.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsBinauralSyncEnable { get; }

        /// <summary>
        ///     Wls binaural link master slave configuration override
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<WlsMasterSlaveConfigOverrideStep_5_13> WlsMasterSlaveConfigOverride { get; }

        /// <summary>
        /// This uses the 5.13 step type, which is a separate type from WlsTestModeStep_11_2.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<WlsTestModeStep_5_13> WlsTestMode { get; }

        /// <summary>
        /// The command accessors only expose the numbers of a command for reading. Nothing in this
        /// class sends them.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor ConfigureRfKeepAlive { get; }

        /// <summary>
        ///     Starts a termination of bonding to a Phone Clip+ device that is compatible with FAPI
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor DeletePhoneClipBonding { get; }

        /// <summary>
        ///     Command that clears EEPROM bonding table
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable { get; }

        /// <summary>
        ///     Command that clears EEPROM bonding table section specified by the RF section index parameter.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection { get; }

        /// <summary>
        ///     Command to power off the hearing instruments radio (RF).
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor RfOff { get; }

        /// <summary>
        ///     Sets the hearing aid RF operation mode.
        ///     
        ///     The command can be used to switch between different RF operation modes. When the command is sent master will broadcast the new
        ///     configuration to the slave and test box ports.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor RfOperationMode { get; }

        /// <summary>
        ///     Command to make the HI radio make a reboot
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }

        /// <summary>
        ///     Triggers a binaural BER test on the wireless link in a realistic acoustical environment
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTest { get; }

        /// <summary>
        ///     Triggers a binaural BER test on the wireless link between the radio ICs
        ///     
        ///     The test engages a loopback of the audio on the input side, encoding, decoding, sample rate conversion steps, all the way through
        ///     the signal processing to the output. The audio output signals are deliberately muted/attenuated in the test to allow the user
        ///     to comfortably use the feature during an ongoing BER test.
        ///     
        ///     BER testing can also serve as the basis for range measurements as BER makes it possible to measure how the link becomes
        ///     increasingly unreliable with growing distance. Audio might still work with a 1% BER but the audio will sound significantly
        ///     distorted. Typically most devices will sound distorted already at a 0.1-0.5% BER. 
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTestDelayed { get; }
        #endregion
    }
#pragma warning restore 0612 // Type or member is obsolete
}
