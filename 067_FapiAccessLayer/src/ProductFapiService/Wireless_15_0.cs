using FapiAccessLayer.Abstractions;
using FapiAccessLayer.ProductFapiConfiguration;
using FapiAccessLayer.ProductFapiService;
using System;
using System.Linq;

namespace FapiAccessLayer.ProductFapiService
{
  public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless
  {
    public static partial class Parameters_15_0
    {
      /// <summary>
      /// Each parameter is keyed twice: numerically as (service 38, index, parameter type) and by
      /// name as ("Wireless", name). Indices repeat across types, so the type is part of the key
      /// and must stay paired with its index. For example, index 4 is IsWlsTrimmed as ClientInput
      /// and NfmiBerTestResult as ClientOutputStatus.
      /// </summary>
      static Parameters_15_0()
      {
        // ProductInput index 14. The read and write calls in Communication_15_0 use the same index
        // and type, so a change here must be made there too.
        E2eLightModeAvailable = new FapiParameter(
          new NumericFapiParameterID(38u, 14u, FapiParameterType.ProductInput),
          new NamedFapiParameterID("Wireless", "e2eLightModeAvailable"));

        E2eLightModeEnable = new FapiParameter(
          new NumericFapiParameterID(38u, 6u, FapiParameterType.ClientInput),
          new NamedFapiParameterID("Wireless", "e2eLightModeEnable"));

        E2eLightModeIsActive = new FapiParameter(
          new NumericFapiParameterID(38u, 7u, FapiParameterType.ClientOutput),
          new NamedFapiParameterID("Wireless", "e2eLightModeIsActive"));

        // ClientInput index 4 is also addressed directly by GetIsWlsTrimmed and SetIsWlsTrimmed.
        // The two places are not linked, so keep them in step.
        IsWlsTrimmed = new FapiParameter(
          new NumericFapiParameterID(38u, 4u, FapiParameterType.ClientInput),
          new NamedFapiParameterID("Wireless", "IsWlsTrimmed"));

        NfmiAcceptableBerMaster = new FapiParameter(
          new NumericFapiParameterID(38u, 12u, FapiParameterType.ProductInput),
          new NamedFapiParameterID("Wireless", "NfmiAcceptableBerMaster"));

        NfmiAcceptableBerSlave = new FapiParameter(
          new NumericFapiParameterID(38u, 11u, FapiParameterType.ProductInput),
          new NamedFapiParameterID("Wireless", "NfmiAcceptableBerSlave"));

        // NfmiBerTestLocalBer and NfmiBerTestRemoteBer sit at ClientOutputStatus 3 and 2, which
        // are also the ClientInput indices of the two VC synchronization parameters. Only the type
        // tells them apart.
        NfmiBerTestLocalBer = new FapiParameter(
          new NumericFapiParameterID(38u, 3u, FapiParameterType.ClientOutputStatus),
          new NamedFapiParameterID("Wireless", "NfmiBerTestLocalBer"));

        NfmiBerTestRemoteBer = new FapiParameter(
          new NumericFapiParameterID(38u, 2u, FapiParameterType.ClientOutputStatus),
          new NamedFapiParameterID("Wireless", "NfmiBerTestRemoteBer"));

        // ClientOutputStatus index 4 would clash with IsWlsTrimmed if the type were dropped from
        // the key.
        NfmiBerTestResult = new FapiParameter(
          new NumericFapiParameterID(38u, 4u, FapiParameterType.ClientOutputStatus),
          new NamedFapiParameterID("Wireless", "NfmiBerTestResult"));

        // ClientOutputStatus index 10 is shared with ProductInput NfmiResonanceCircuitQuality; the
        // type separates them.
        NfmiBitErrorRateStateMachineState = new FapiParameter(
          new NumericFapiParameterID(38u, 10u, FapiParameterType.ClientOutputStatus),
          new NamedFapiParameterID("Wireless", "NfmiBitErrorRateStateMachineState"));

        NfmiFrTrimOffset = new FapiParameter(
          new NumericFapiParameterID(38u, 13u, FapiParameterType.ProductInput),
          new NamedFapiParameterID("Wireless", "NfmiFrTrimOffset"));

        // ClientOutputStatus index 6 is shared with ClientInput e2eLightModeEnable.
        NfmiHalcLinkState = new FapiParameter(
          new NumericFapiParameterID(38u, 6u, FapiParameterType.ClientOutputStatus),
          new NamedFapiParameterID("Wireless", "NfmiHalcLinkState"));

        NfmiInlineSyncDetectionEnable = new FapiParameter(
          new NumericFapiParameterID(38u, 15u, FapiParameterType.ClientInput),
          new NamedFapiParameterID("Wireless", "NfmiInlineSyncDetectionEnable"));

        NfmiLinkCtrlState = new FapiParameter(
          new NumericFapiParameterID(38u, 9u, FapiParameterType.ClientOutputStatus),
          new NamedFapiParameterID("Wireless", "NfmiLinkCtrlState"));

        // ClientOutputStatus index 8 is shared with ClientInput NfmiTxPowerTestResult.
        NfmiModalityRx = new FapiParameter(
          new NumericFapiParameterID(38u, 8u, FapiParameterType.ClientOutputStatus),
          new NamedFapiParameterID("Wireless", "NfmiModalityRx"));

        NfmiResonanceCircuitQuality = new FapiParameter(
          new NumericFapiParameterID(38u, 10u, FapiParameterType.ProductInput),
          new NamedFapiParameterID("Wireless", "NfmiResonanceCircuitQuality"));

        // ClientOutputStatus index 0 is shared with ClientInput WirelessEnable.
        NfmiSyncState = new FapiParameter(
          new NumericFapiParameterID(38u, 0u, FapiParameterType.ClientOutputStatus),
          new NamedFapiParameterID("Wireless", "NfmiSyncState"));

        NfmiTrimSuccess = new FapiParameter(
          new NumericFapiParameterID(38u, 1u, FapiParameterType.ClientOutputStatus),
          new NamedFapiParameterID("Wireless", "NfmiTrimSuccess"));

        NfmiTrimValueF0 = new FapiParameter(
          new NumericFapiParameterID(38u, 5u, FapiParameterType.ClientOutputStatus),
          new NamedFapiParameterID("Wireless", "NfmiTrimValueF0"));

        // This is declared as ClientInput index 8, and Communication_15_0 reads and writes it as
        // ClientInput as well, even though the name reads like a result.
        NfmiTxPowerTestResult = new FapiParameter(
          new NumericFapiParameterID(38u, 8u, FapiParameterType.ClientInput),
          new NamedFapiParameterID("Wireless", "NfmiTxPowerTestResult"));

        TinnitusVcBinauralSynchronization = new FapiParameter(
          new NumericFapiParameterID(38u, 3u, FapiParameterType.ClientInput),
          new NamedFapiParameterID("Wireless", "TinnitusVcBinauralSynchronization"));

        VcBinauralSynchronization = new FapiParameter(
          new NumericFapiParameterID(38u, 2u, FapiParameterType.ClientInput),
          new NamedFapiParameterID("Wireless", "VcBinauralSynchronization"));

        WirelessEnable = new FapiParameter(
          new NumericFapiParameterID(38u, 0u, FapiParameterType.ClientInput),
          new NamedFapiParameterID("Wireless", "WirelessEnable"));

        WlsBinauralSyncAvailable = new FapiParameter(
          new NumericFapiParameterID(38u, 9u, FapiParameterType.ProductInput),
          new NamedFapiParameterID("Wireless", "WlsBinauralSyncAvailable"));

        WlsBinauralSyncEnable = new FapiParameter(
          new NumericFapiParameterID(38u, 5u, FapiParameterType.ClientInput),
          new NamedFapiParameterID("Wireless", "WlsBinauralSyncEnable"));

        WlsMasterSlaveConfigOverride = new FapiParameter(
          new NumericFapiParameterID(38u, 7u, FapiParameterType.ClientInput),
          new NamedFapiParameterID("Wireless", "WlsMasterSlaveConfigOverride"));

        WlsTestMode = new FapiParameter(
          new NumericFapiParameterID(38u, 1u, FapiParameterType.ClientInput),
          new NamedFapiParameterID("Wireless", "WlsTestMode"));
      }
    }

    /// <summary>
    /// Builds (command id, parameters) pairs without sending them. Command ids 0 to 3 and the
    /// argument formats must match the Send methods in Communication_15_0, which build the same
    /// payloads separately.
    /// </summary>
    public static class Commands_15_0
    {
      #region Commands w/o response

      /// <summary>
      /// Wireless / NfmiTriggerBerTest8kHQCommand [Timeslots]
      /// </summary>
      /// <remarks>
      /// The BER test frame number can also be chosen. To do so a frame numbers (8kHQ or 8k) must be send along with the
      /// trigger command. A typical test consists of 65536 frames but to account for minor timing fluctuations, the
      /// protocol inserts a margin into this number. This means the sender transmits a few frames more or less. If the
      /// frame number is set to 0 the default (safe) margin is applied. If it is set to 65536 the test will run in an
      /// always type(without margin unsafe). A BER test without margin is roughly 0.5ms faster.
      /// </remarks>
      public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> NfmiTriggerBerTest8kHQCommand(double nfmiBerTestFramenumber8kHQ)
        => new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(
          new NumericFapiCommandID(38u, 0),
          new FapiCommandParameters(
            new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(nfmiBerTestFramenumber8kHQ), 24u)));

      /// <summary>
      /// Wireless / NfmiTriggerBerTest8kCommand [Timeslots]
      /// </summary>
      public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> NfmiTriggerBerTest8kCommand(double nfmiBerTestFramenumber8k)
        => new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(
          new NumericFapiCommandID(38u, 1),
          new FapiCommandParameters(
            new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(nfmiBerTestFramenumber8k), 24u)));

      /// <summary>
      /// Wireless / NfmiTriggerShieldBoxBerTestCommand [Timeslots]
      /// </summary>
      public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> NfmiTriggerShieldBoxBerTestCommand(double nfmiShieldBoxBerTestFramenumber)
        => new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(
          new NumericFapiCommandID(38u, 2),
          new FapiCommandParameters(
            new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(nfmiShieldBoxBerTestFramenumber), 24u)));

      /// <summary>
      /// Wireless / NfmiTriggerTxPowerTestCommand [us]
      /// </summary>
      public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> NfmiTriggerTxPowerTestCommand(double nfmiTxPowerTestTransmissionTime)
        => new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(
          new NumericFapiCommandID(38u, 3),
          new FapiCommandParameters(
            new BinaryArgument(new FormatParameter("ufix<32,0>").ConvertDoubleToRawValue(nfmiTxPowerTestTransmissionTime), 32u)));

      #endregion Commands w/o response
    }

    /// <summary>
    /// Registers this class as the handler for service "Wireless", ID 38, version 15.0. ID 38 must
    /// match the service number used in every call below.
    /// </summary>
    [ImplementsService(Name = "Wireless", ID = 38, Version = "15.0", IsReleased = false)]
    public class Communication_15_0 : FapiRequestGenerator
    {
      /// <summary>
      /// All calls queue onto the shared request builder and return this. Calls can therefore be
      /// chained, and the queue order is the order of the calls.
      /// </summary>
      public Communication_15_0(IFapiRequestBuilder fapiRequestBuilder)
        : base(fapiRequestBuilder)
      {
      }

      #region Read-Write Parameters (Setter)

      /// <summary>
      /// Wireless / e2eLightModeAvailable
      /// </summary>
      /// <remarks>
      /// In case, the current settings do not allow e2e Light Mode to be presented to the user, this parameter will be
      /// written to 0 (inactive). In case, e2e Light Mode is not available, the Wireless Control Point will write the
      /// temporarily and permanent banks with the infrared values and set e2eLightModeEnable mirror to yes.
      /// In case, the availability for e2e Light Mode changes to inactive (see previous paragraph), the WCP will not
      /// automatically switch off NFMI, but keep e2e Light Mode enabled. However although NFMI will work in the
      /// background, the fitter will not be able to operate NFMI.
      /// If the NOAH remote is trying to stream audio to a hearing aid that has been upgraded with Micro Binaural License
      /// Upgrade, Binaural Micro is one of many profiles the NOAH remote will attempt a connection to. If Microphone and
      /// Multifunction button is available in the current prescription mode, then HAP will also be attempted while the
      /// WCP will be switched to e2e Light Mode.
      /// </remarks>
      public virtual Communication_15_0 Gete2eLightModeAvailable()
      {
        // The arguments are service, parameter index, bit width and type. The width here is 1 bit
        // and must match the device layout of this parameter.
        RequestBuilder.ReadScalar(38u, 14, 1u, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Wireless / e2eLightModeAvailable
      /// </summary>
      /// <remarks>
      /// In case, the current settings do not allow e2e Light Mode to be presented to the user, this parameter will be
      /// written to 0 (inactive). In case, e2e Light Mode is not available, the Wireless Control Point will write the
      /// temporarily and permanent banks with the infrared values and set e2eLightModeEnable mirror to yes.
      /// In case, the availability for e2e Light Mode changes to inactive (see previous paragraph), the WCP will not
      /// automatically switch off NFMI, but keep e2e Light Mode enabled. However although NFMI will work in the
      /// background, the fitter will not be able to operate NFMI.
      /// If the NOAH remote is trying to stream audio to a hearing aid that has been upgraded with Micro Binaural License
      /// Upgrade, Binaural Micro is one of many profiles the NOAH remote will attempt a connection to. If Microphone and
      /// Multifunction button is available in the current prescription mode, then HAP will also be attempted while the
      /// WCP will be switched to e2e Light Mode.
      /// </remarks>
      public virtual Communication_15_0 Sete2eLightModeAvailable(
       YesNoStep e2eLightModeAvailable)
      {
        // The enum value is passed as is, with no FormatParameter, so the enum type decides the
        // encoding.
        RequestBuilder.WriteScalar(38u, 14, 1u, FapiParameterType.ProductInput, e2eLightModeAvailable);
        return this;
      }

      /// <summary>
      /// Wireless / e2eLightModeEnable
      /// </summary>
      public virtual Communication_15_0 Gete2eLightModeEnable(int program)
      {
        // This parameter is per program, so the program index picks which program's copy is read.
        // It is the only getter in this class that takes a program.
        RequestBuilder.ReadScalar(38u, 6, 1u, FapiParameterType.ClientInput, program);
        return this;
      }

      /// <summary>
      /// Wireless / e2eLightModeEnable
      /// </summary>
      public virtual Communication_15_0 Sete2eLightModeEnable(
        OnOffLowercaseStep e2eLightModeEnable,
        int program)
      {
        // Writes only the copy of the given program. Other programs keep their value.
        RequestBuilder.WriteScalar(38u, 6, 1u, FapiParameterType.ClientInput, program, e2eLightModeEnable);
        return this;
      }

      /// <summary>
      /// Wireless / e2eLightModeIsActive
      /// </summary>
      /// <remarks>
      /// Is true in case NFMI is enabled via WirelessEnable mirror, in case the product supports e2e Light Mode, also the
      /// current feature/prescription mode setting allows for e2e Light Mode.
      /// </remarks>
      public virtual Communication_15_0 Gete2eLightModeIsActive(int program)
      {
        // This is a ClientOutput value for one program. There is no setter because the value is
        // derived on the device.
        RequestBuilder.ReadScalar(38u, 7, 1u, FapiParameterType.ClientOutput, program);
        return this;
      }

      /// <summary>
      /// Wireless / IsWlsTrimmed
      /// </summary>
      /// <remarks>
      /// For proper trim behavior of NOAH.WirelessControlPoint compatible hearing instrument we suggest: FitInProgress =
      /// yes(on) when fitting is ongoing, FitInProgress = no (off) in all fitting pauses (time between tests, top-down to
      /// bottom-up...).The fitting already starts trimming 30 second(worst case) before a NFMI command is triggered
      /// (command wakes up DSP for trimming). The trimming procedure itself can also last up to 30 second(worst case) in
      /// case of an insensitive receive chain.This means that to properly trim wireless devices,FitInProgress must be
      /// turned on not only during the fitting procedure but also in all fitting pauses right after last NFMI command was
      /// triggered. It is not enough to just turn it on when trimming is required.
      /// </remarks>
      public virtual Communication_15_0 GetIsWlsTrimmed()
      {
        // The remarks describe FitInProgress timing. This call itself only reads the 1-bit
        // ClientInput flag at index 4.
        RequestBuilder.ReadScalar(38u, 4, 1u, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Wireless / IsWlsTrimmed
      /// </summary>
      /// <remarks>
      /// For proper trim behavior of NOAH.WirelessControlPoint compatible hearing instrument we suggest: FitInProgress =
      /// yes(on) when fitting is ongoing, FitInProgress = no (off) in all fitting pauses (time between tests, top-down to
      /// bottom-up...).The fitting already starts trimming 30 second(worst case) before a NFMI command is triggered
      /// (command wakes up DSP for trimming). The trimming procedure itself can also last up to 30 second(worst case) in
      /// case of an insensitive receive chain.This means that to properly trim wireless devices,FitInProgress must be
      /// turned on not only during the fitting procedure but also in all fitting pauses right after last NFMI command was
      /// triggered. It is not enough to just turn it on when trimming is required.
      /// </remarks>
      public virtual Communication_15_0 SetIsWlsTrimmed(
       YesNoStep isWlsTrimmed)
      {
        RequestBuilder.WriteScalar(38u, 4, 1u, FapiParameterType.ClientInput, isWlsTrimmed);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiAcceptableBerMaster
      /// </summary>
      public virtual Communication_15_0 GetNfmiAcceptableBerMaster()
      {
        // The read width is 24 bits, matching the ufix<24,23> format that the setters use.
        RequestBuilder.ReadScalar(38u, 12, 24u, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiAcceptableBerMaster
      /// </summary>
      public virtual Communication_15_0 SetNfmiAcceptableBerMaster(double nfmiAcceptableBerMaster)
      {
        // ufix<24,23> is unsigned, with 24 bits of which 23 are fractional. This covers 0 up to
        // just under 2 in steps of 2^-23. For example, 0.5 is stored as 0.5 × 2^23 = 4194304.
        RequestBuilder.WriteScalar(38u, 12, 24u, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), nfmiAcceptableBerMaster);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiAcceptableBerMaster
      /// </summary>
      public virtual Communication_15_0 SetRawNfmiAcceptableBerMaster(uint nfmiAcceptableBerMaster)
      {
        // The raw variant sends the value unconverted. Only the low 24 bits are meaningful, and
        // for example 4194304 means 0.5.
        RequestBuilder.WriteRawScalar(38u, 12, 24u, FapiParameterType.ProductInput, nfmiAcceptableBerMaster);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiAcceptableBerSlave
      /// </summary>
      /// <remarks>
      /// Defines acceptable BER limit of the local Device, under which the NFMI BER test is declared successful.
      /// </remarks>
      public virtual Communication_15_0 GetNfmiAcceptableBerSlave()
      {
        RequestBuilder.ReadScalar(38u, 11, 24u, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiAcceptableBerSlave
      /// </summary>
      /// <remarks>
      /// Defines acceptable BER limit of the local Device, under which the NFMI BER test is declared successful.
      /// </remarks>
      public virtual Communication_15_0 SetNfmiAcceptableBerSlave(double nfmiAcceptableBerSlave)
      {
        // Uses the same ufix<24,23> scaling as the master limit, so raw 8388607 is the largest
        // limit, just under 2.0.
        RequestBuilder.WriteScalar(38u, 11, 24u, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), nfmiAcceptableBerSlave);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiAcceptableBerSlave
      /// </summary>
      /// <remarks>
      /// Defines acceptable BER limit of the local Device, under which the NFMI BER test is declared successful.
      /// </remarks>
      public virtual Communication_15_0 SetRawNfmiAcceptableBerSlave(uint nfmiAcceptableBerSlave)
      {
        // Raw counterpart of the setter above. The caller must pre-scale the value by 2^23.
        RequestBuilder.WriteRawScalar(38u, 11, 24u, FapiParameterType.ProductInput, nfmiAcceptableBerSlave);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiBerTestLocalBer
      /// </summary>
      /// <remarks>
      /// The real BER value is calculated as NfmiBerTestLocalBer / 3.27680e13. The bit error ratio of this device (when
      /// measured against the tester).
      /// </remarks>
      public virtual Communication_15_0 GetNfmiBerTestLocalBer()
      {
        // The read returns the 24-bit raw count. Division by the constant in the remarks is left
        // to the caller.
        RequestBuilder.ReadScalar(38u, 3, 24u, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiBerTestRemoteBer
      /// </summary>
      /// <remarks>
      /// The bit error ratio of the other device (when measured against this device).
      /// </remarks>
      public virtual Communication_15_0 GetNfmiBerTestRemoteBer()
      {
        // Read with the same 24-bit width as the local BER. There is no setter because the value
        // is status output.
        RequestBuilder.ReadScalar(38u, 2, 24u, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiBerTestResult
      /// </summary>
      public virtual Communication_15_0 GetNfmiBerTestResult()
      {
        // The 2-bit width limits the result to 0 to 3.
        RequestBuilder.ReadScalar(38u, 4, 2u, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiBitErrorRateStateMachineState
      /// </summary>
      /// <remarks>
      /// Bit Error Rate State Machine state.
      /// - 1 - BERTestInProgress - BER test for inward or outward in progress.
      /// - 2 - BERTestResultReady - BER test result now available.
      /// - 3 - BERTestResultTimeout - BER test result and status unavailable within time window.
      /// </remarks>
      public virtual Communication_15_0 GetNfmiBitErrorRateStateMachineState()
      {
        // The 2-bit width holds the states 1 to 3 listed above, with 0 also encodable.
        RequestBuilder.ReadScalar(38u, 10, 2u, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiFrTrimOffset
      /// </summary>
      /// <remarks>
      /// This parameter is used to control a frequency adjustment applied to all coils connected to the client firmware
      /// beyond the capabilities of a hearing aid with only tank resonance circuits.
      /// </remarks>
      public virtual Communication_15_0 GetNfmiFrTrimOffset()
      {
        // The 6-bit width matches the fix<6,0> format used by the setter.
        RequestBuilder.ReadScalar(38u, 13, 6u, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiFrTrimOffset
      /// </summary>
      /// <remarks>
      /// This parameter is used to control a frequency adjustment applied to all coils connected to the client firmware
      /// beyond the capabilities of a hearing aid with only tank resonance circuits.
      /// </remarks>
      public virtual Communication_15_0 SetNfmiFrTrimOffset(double nfmiFrTrimOffset)
      {
        // fix<6,0> is signed with no fractional bits, so offsets are whole steps from -32 to 31.
        RequestBuilder.WriteScalar(38u, 13, 6u, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), nfmiFrTrimOffset);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiFrTrimOffset
      /// </summary>
      /// <remarks>
      /// This parameter is used to control a frequency adjustment applied to all coils connected to the client firmware
      /// beyond the capabilities of a hearing aid with only tank resonance circuits.
      /// </remarks>
      public virtual Communication_15_0 SetRawNfmiFrTrimOffset(uint nfmiFrTrimOffset)
      {
        // The raw value is the 6-bit pattern itself. Negative offsets must be given in their
        // two's-complement form, for example -1 as 63.
        RequestBuilder.WriteRawScalar(38u, 13, 6u, FapiParameterType.ProductInput, nfmiFrTrimOffset);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiHalcLinkState
      /// </summary>
      /// <remarks>
      /// The state of the NFMI link from a HALC perspective. NFMI “normal” mode covers all cases NOT covered by BER Result
      /// or tapback. Ip of sync attempt is signaled by negative value of LinkState i.e. HALC is actively searching chip
      /// peer. NfmiHalcLinkState values:
      /// - -1 : Disconnected and waiting to sync. HALC searching for link.
      /// - 0 : NFMI Normal Mode.
      /// - 1 : NFMI Reset Required Mode. Master(inward) or slave(outward) not syncing.ReEnterInward or
      ///   ReEnterOutward Required.
      /// </remarks>
      public virtual Communication_15_0 GetNfmiHalcLinkState()
      {
        // The 2-bit width carries the signed states -1, 0 and 1.
        RequestBuilder.ReadScalar(38u, 6, 2u, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiInlineSyncDetectionEnable
      /// </summary>
      public virtual Communication_15_0 GetNfmiInlineSyncDetectionEnable()
      {
        RequestBuilder.ReadScalar(38u, 15, 1u, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiInlineSyncDetectionEnable
      /// </summary>
      public virtual Communication_15_0 SetNfmiInlineSyncDetectionEnable(double nfmiInlineSyncDetectionEnable)
      {
        // ufix<1,0> accepts only 0 or 1. The double argument exists only to fit the
        // formatted-write signature.
        RequestBuilder.WriteScalar(38u, 15, 1u, FapiParameterType.ClientInput, new FormatParameter("ufix<1,0>"), nfmiInlineSyncDetectionEnable);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiInlineSyncDetectionEnable
      /// </summary>
      public virtual Communication_15_0 SetRawNfmiInlineSyncDetectionEnable(uint nfmiInlineSyncDetectionEnable)
      {
        // Only bit 0 of the raw value is meaningful.
        RequestBuilder.WriteRawScalar(38u, 15, 1u, FapiParameterType.ClientInput, nfmiInlineSyncDetectionEnable);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiLinkCtrlState
      /// </summary>
      /// <remarks>
      /// This state represents lower layer (Modality Rx) link status.
      /// - 1 : Transmitting
      /// - 2 : Listening
      /// - 3 : SyncCommandReceived
      /// - 4 : SyncMessageReceived
      /// - 5 : Synchronized
      /// - 6 : InSync
      /// - 7 : SyncReplyAccepted
      /// - 8 : BerTestRequested
      /// - 9 : BerTestActive
      /// </remarks>
      public virtual Communication_15_0 GetNfmiLinkCtrlState()
      {
        RequestBuilder.ReadScalar(38u, 9, 3u, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiModalityRx
      /// </summary>
      /// <remarks>
      /// Current modality Rx state (each modality can be in NFMI modality Rx, audio mode or inactive states).
      /// - -1 : Inactive
      /// - 0 : Audio
      /// - 1 : Nfmi
      /// - 2 : Transition
      /// </remarks>
      public virtual Communication_15_0 GetNfmiModalityRx()
      {
        // The 3-bit width carries the signed states -1 to 2 listed above.
        RequestBuilder.ReadScalar(38u, 8, 3u, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiResonanceCircuitQuality
      /// </summary>
      public virtual Communication_15_0 GetNfmiResonanceCircuitQuality()
      {
        // The 2-bit field is shared with the enum setter below.
        RequestBuilder.ReadScalar(38u, 10, 2u, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiResonanceCircuitQuality
      /// </summary>
      public virtual Communication_15_0 SetNfmiResonanceCircuitQuality(
       NfmiResonanceCircuitQualityStep_15_0 nfmiResonanceCircuitQuality)
      {
        // NfmiResonanceCircuitQualityStep_15_0 supplies the 2-bit encoding.
        RequestBuilder.WriteScalar(38u, 10, 2u, FapiParameterType.ProductInput, nfmiResonanceCircuitQuality);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiSyncState
      /// </summary>
      /// <remarks>
      /// The NFMI Sync State.
      /// </remarks>
      public virtual Communication_15_0 GetNfmiSyncState()
      {
        // Reads a 1-bit status flag. There is no setter because this is output status.
        RequestBuilder.ReadScalar(38u, 0, 1u, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiTrimSuccess
      /// </summary>
      /// <remarks>
      /// The success state of the NFMI trim algorithm. The algorithm analyzes the bit error rate after applying specific
      /// capacitance. After the bit error rate measurement is done the result is evaluated to determine the success.
      /// </remarks>
      public virtual Communication_15_0 GetNfmiTrimSuccess()
      {
        // The 2-bit status holds the trim outcome, 0 to 3.
        RequestBuilder.ReadScalar(38u, 1, 2u, FapiParameterType.ClientOutputStatus);
        return this;
      }

      #endregion Read-Write Parameters (Setter)

      #region Read-Write Parameters (Getter)

      /// <summary>
      /// Wireless / NfmiTrimValueF0 [Hz]
      /// </summary>
      /// <remarks>
      /// It is possible the NFMI coil resonant frequency trim algorithm calculates correct resonance frequency value only.
      /// As an example the frequency difference between 8660Hz and 8670Hz might not be detected by the trim algorithm
      /// but the BER test will fail.
      /// </remarks>
      public virtual Communication_15_0 GetNfmiTrimValueF0()
      {
        // The 9-bit field caps the raw value at 511. Any scaling to Hz is left to the caller.
        RequestBuilder.ReadScalar(38u, 5, 9u, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiTxPowerTestResult
      /// </summary>
      /// <remarks>
      /// Tap back value of the transmitter. The enable NFMI Tx power test parameter (8.16) must be set high to enter tap
      /// back mode and the TxCore taps back the transmitted sine-wave at TxBack (FAPI-compatible hearing devices). For
      /// NFMI compatible hearing aids the TxPwr sampling capacitor discharges to VOCM with a long time constant so the
      /// tap back value is amplitude modulated over time.
      /// </remarks>
      public virtual Communication_15_0 GetNfmiTxPowerTestResult()
      {
        // Read as 16-bit ClientInput, the same width as the ufix<16,9> setter.
        RequestBuilder.ReadScalar(38u, 8, 16u, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiTxPowerTestResult
      /// </summary>
      /// <remarks>
      /// Tap back value of the transmitter. The enable NFMI Tx power test parameter (8.16) must be set high to enter tap
      /// back mode and the TxCore taps back the transmitted sine-wave at TxBack (FAPI-compatible hearing devices). For
      /// NFMI compatible hearing aids the TxPwr sampling capacitor discharges to VOCM with a long time constant so the
      /// tap back value is amplitude modulated over time.
      /// </remarks>
      public virtual Communication_15_0 SetNfmiTxPowerTestResult(double nfmiTxPowerTestResult)
      {
        // ufix<16,9> uses 9 fractional bits. For example, 1.0 is stored as 512 and the largest
        // value, 65535, is just under 128.
        RequestBuilder.WriteScalar(38u, 8, 16u, FapiParameterType.ClientInput, new FormatParameter("ufix<16,9>"), nfmiTxPowerTestResult);
        return this;
      }

      /// <summary>
      /// Wireless / NfmiTxPowerTestResult
      /// </summary>
      /// <remarks>
      /// Tap back value of the transmitter. The enable NFMI Tx power test parameter (8.16) must be set high to enter tap
      /// back mode and the TxCore taps back the transmitted sine-wave at TxBack (FAPI-compatible hearing devices). For
      /// NFMI compatible hearing aids the TxPwr sampling capacitor discharges to VOCM with a long time constant so the
      /// tap back value is amplitude modulated over time.
      /// </remarks>
      public virtual Communication_15_0 SetRawNfmiTxPowerTestResult(uint nfmiTxPowerTestResult)
      {
        // The raw value must already be scaled by 2^9. For example, 256 means 0.5.
        RequestBuilder.WriteRawScalar(38u, 8, 16u, FapiParameterType.ClientInput, nfmiTxPowerTestResult);
        return this;
      }

      /// <summary>
      /// Wireless / TinnitusVcBinauralSynchronization
      /// </summary>
      /// <remarks>
      /// VC binaural synchronization for tinnitus
      /// </remarks>
      public virtual Communication_15_0 GetTinnitusVcBinauralSynchronization()
      {
        // Tinnitus VC sync uses ClientInput 3, next to VC sync at 2. The indices must not be
        // swapped.
        RequestBuilder.ReadScalar(38u, 3, 1u, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Wireless / TinnitusVcBinauralSynchronization
      /// </summary>
      /// <remarks>
      /// VC binaural synchronization for tinnitus
      /// </remarks>
      public virtual Communication_15_0 SetTinnitusVcBinauralSynchronization(
       OnOffLowercaseStep tinnitusVcBinauralSynchronization)
      {
        // This is a lowercase on/off enum, unlike the OnOffStep used by WirelessEnable.
        RequestBuilder.WriteScalar(38u, 3, 1u, FapiParameterType.ClientInput, tinnitusVcBinauralSynchronization);
        return this;
      }

      /// <summary>
      /// Wireless / VcBinauralSynchronization
      /// </summary>
      /// <remarks>
      /// VC binaural synchronization
      /// </remarks>
      public virtual Communication_15_0 GetVcBinauralSynchronization()
      {
        RequestBuilder.ReadScalar(38u, 2, 1u, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Wireless / VcBinauralSynchronization
      /// </summary>
      /// <remarks>
      /// VC binaural synchronization
      /// </remarks>
      public virtual Communication_15_0 SetVcBinauralSynchronization(
       OnOffLowercaseStep vcBinauralSynchronization)
      {
        RequestBuilder.WriteScalar(38u, 2, 1u, FapiParameterType.ClientInput, vcBinauralSynchronization);
        return this;
      }

      /// <summary>
      /// Wireless / WirelessEnable
      /// </summary>
      public virtual Communication_15_0 GetWirelessEnable()
      {
        // WirelessEnable is ClientInput index 0, a single bit.
        RequestBuilder.ReadScalar(38u, 0, 1u, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Wireless / WirelessEnable
      /// </summary>
      public virtual Communication_15_0 SetWirelessEnable(OnOffStep wirelessEnable)
      {
        // Uses OnOffStep, not OnOffLowercaseStep. Each parameter takes its own enum, so they
        // cannot be interchanged.
        RequestBuilder.WriteScalar(38u, 0, 1u, FapiParameterType.ClientInput, wirelessEnable);
        return this;
      }

      /// <summary>
      /// Wireless / WlsBinauralSyncAvailable
      /// </summary>
      /// <remarks>
      /// Wireless binaural synchronization is available or not
      /// </remarks>
      public virtual Communication_15_0 GetWlsBinauralSyncAvailable()
      {
        // This is a ProductInput flag and is distinct from the ClientInput enable at index 5.
        RequestBuilder.ReadScalar(38u, 9, 1u, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Wireless / WlsBinauralSyncAvailable
      /// </summary>
      /// <remarks>
      /// Wireless binaural synchronization is available or not
      /// </remarks>
      public virtual Communication_15_0 SetWlsBinauralSyncAvailable(
       YesNoStep wlsBinauralSyncAvailable)
      {
        RequestBuilder.WriteScalar(38u, 9, 1u, FapiParameterType.ProductInput, wlsBinauralSyncAvailable);
        return this;
      }

      /// <summary>
      /// Wireless / WlsBinauralSyncEnable
      /// </summary>
      public virtual Communication_15_0 GetWlsBinauralSyncEnable()
      {
        RequestBuilder.ReadScalar(38u, 5, 1u, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Wireless / WlsBinauralSyncEnable
      /// </summary>
      public virtual Communication_15_0 SetWlsBinauralSyncEnable(OnOffStep wlsBinauralSyncEnable)
      {
        // Writes only the enable bit. Availability is held separately in ProductInput 9.
        RequestBuilder.WriteScalar(38u, 5, 1u, FapiParameterType.ClientInput, wlsBinauralSyncEnable);
        return this;
      }

      /// <summary>
      /// Wireless / WlsMasterSlaveConfigOverride
      /// </summary>
      /// <remarks>
      /// Temporarily disable, fix or release the real OTH behavior of the ambidextrous master/slave hearing aids.
      /// </remarks>
      public virtual Communication_15_0 GetWlsMasterSlaveConfigOverride()
      {
        // The 2-bit field is encoded by WlsMasterSlaveConfigOverrideStep_15_0.
        RequestBuilder.ReadScalar(38u, 7, 2u, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Wireless / WlsMasterSlaveConfigOverride
      /// </summary>
      /// <remarks>
      /// Temporarily disable, fix or release the real OTH behavior of the ambidextrous master/slave hearing aids.
      /// </remarks>
      public virtual Communication_15_0 SetWlsMasterSlaveConfigOverride(
       WlsMasterSlaveConfigOverrideStep_15_0 wlsMasterSlaveConfigOverride)
      {
        RequestBuilder.WriteScalar(38u, 7, 2u, FapiParameterType.ClientInput, wlsMasterSlaveConfigOverride);
        return this;
      }

      /// <summary>
      /// Wireless / WlsTestMode
      /// </summary>
      /// <remarks>
      /// The Wireless Testmode parameter defines which functions are active in the Wireless Control Point. It can also be
      /// used to handle production Testmode, blue start etc.
      /// - 0 - disabled.
      /// - 1 - productionTestmode.
      /// - 2 - activateAll.
      /// </remarks>
      public virtual Communication_15_0 GetWlsTestMode()
      {
        // The 2-bit field holds the modes 0 to 2 listed above.
        RequestBuilder.ReadScalar(38u, 1, 2u, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Wireless / WlsTestMode
      /// </summary>
      /// <remarks>
      /// The Wireless Testmode parameter defines which functions are active in the Wireless Control Point. It can also be
      /// used to handle production Testmode, blue start etc.
      /// - 0 - disabled.
      /// - 1 - productionTestmode.
      /// - 2 - activateAll.
      /// </remarks>
      public virtual Communication_15_0 SetWlsTestMode(
       WlsTestModeStep_15_0 wlsTestMode)
      {
        RequestBuilder.WriteScalar(38u, 1, 2u, FapiParameterType.ClientInput, wlsTestMode);
        return this;
      }

      #endregion Read-Write Parameters (Getter)

      #region Commands w/o response

      /// <summary>
      /// Wireless / NfmiTriggerBerTest8kHQCommand [Timeslots]
      /// </summary>
      /// <remarks>
      /// The BER test frame number can also be chosen. To do so a frame numbers (8kHQ or 8k) must be send along with the
      /// trigger command. A typical test consists of 65536 frames but to account for minor timing fluctuations, the
      /// protocol inserts a margin into this number. This means the sender transmits a few frames more or less. If the
      /// frame number is set to 0 the default (safe) margin is applied. If it is set to 65536 the test will run in an
      /// always type(without margin unsafe). A BER test without margin is roughly 0.5ms faster.
      /// </remarks>
      public virtual Communication_15_0 SendNfmiTriggerBerTest8kHQCommand(double nfmiBerTestFramenumber8kHQ)
      {

        // Command 0 takes a 24-bit unsigned whole frame count. 65536 fits, and the maximum is
        // 16777215. The payload must match NfmiTriggerBerTest8kHQCommand in Commands_15_0.
        RequestBuilder.SendCommand(38u, 0, new FapiCommandParameters(
          new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(nfmiBerTestFramenumber8kHQ), 24u)));
        return this;
      }

      /// <summary>
      /// Wireless / NfmiTriggerBerTest8kCommand [Timeslots]
      /// </summary>
      public virtual Communication_15_0 SendNfmiTriggerBerTest8kCommand(double nfmiBerTestFramenumber8k)
      {

        // Command 1 uses the same 24-bit frame count as command 0, for the 8k variant.
        RequestBuilder.SendCommand(38u, 1, new FapiCommandParameters(
          new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(nfmiBerTestFramenumber8k), 24u)));
        return this;
      }

      /// <summary>
      /// Wireless / NfmiTriggerShieldBoxBerTestCommand [Timeslots]
      /// </summary>
      public virtual Communication_15_0 SendNfmiTriggerShieldBoxBerTestCommand(double nfmiShieldBoxBerTestFramenumber)
      {

        // Command 2 uses the same 24-bit frame count encoding for the shield-box BER test.
        RequestBuilder.SendCommand(38u, 2, new FapiCommandParameters(
          new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(nfmiShieldBoxBerTestFramenumber), 24u)));
        return this;
      }

      /// <summary>
      /// Wireless / NfmiTriggerTxPowerTestCommand [us]
      /// </summary>
      public virtual Communication_15_0 SendNfmiTriggerTxPowerTestCommand(double nfmiTxPowerTestTransmissionTime)
      {

        // Command 3 carries a 32-bit unsigned transmission time in microseconds, which is the only
        // 32-bit argument here.
        RequestBuilder.SendCommand(38u, 3, new FapiCommandParameters(
          new BinaryArgument(new FormatParameter("ufix<32,0>").ConvertDoubleToRawValue(nfmiTxPowerTestTransmissionTime), 32u)));
        return this;
      }

      #endregion Commands w/o response
    }
  }
}
