/*
 * Describes device service 218, version 1.0, in three matching forms. The first form is static
 * parameter and command descriptors. The second is a fluent request generator that hands reads,
 * writes and commands to an IFapiRequestBuilder. The third is a viewer that reads the same values
 * back out of one FapiRequest. Each parameter is addressed by the triple of service ID, index and
 * FapiParameterType, and the generator and viewer repeat these triples, widths and formats as
 * literals rather than taking them from Parameters_1_0. A change to one parameter therefore has to
 * be made in every place it appears, or values written by Communication_1_0 are read back by
 * SettingViewer_1_0 under a different ID or format.
 */
namespace FapiAccessLayer.ProductFapiService
{
  using System;
  using FapiAccessLayer;
  using FapiAccessLayer.Abstractions;
  using FapiAccessLayer.ProductFapiConfiguration;
  using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

  using ServiceImplementationDescription = ProductFapiConfiguration.NfmiBitErrorRateTest;

  /// <summary>
  /// Extends the configuration class of the same name through the ServiceImplementationDescription
  /// alias. Written as plain NfmiBitErrorRateTest inside this namespace, the base name would
  /// resolve to this class itself.
  /// </summary>
  public class NfmiBitErrorRateTest : ServiceImplementationDescription
  {
    /// <summary>
    /// The name, ID 218 and version 1.0 here are repeated in both ImplementsService attributes and
    /// in the 218 that opens every numeric ID below, so changing one means changing all of them.
    /// </summary>
    public static readonly FapiServiceVersion Service = new FapiServiceVersion("NfmiBitErrorRateTest", 218, new Version("1.0"));
    /// <summary>
    /// Pairs each parameter's numeric ID with its named ID. Indexes are reused across types: index
    /// 0 is NfmiAvailable as ProductInput but NfmiBerTestRemoteBer as ClientOutputStatus, so a
    /// lookup must compare the type as well as the index.
    /// </summary>
    public static class Parameters_1_0
    {
      /// <summary>
      /// ProductInput index 3, written by SetNfmiAcceptableBerMaster through ufix&lt;24,23&gt; and
      /// read by the viewer with the same format.
      /// </summary>
      public static readonly FapiParameter NfmiAcceptableBerMaster = new FapiParameter(new NumericFapiParameterID(218, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiAcceptableBerMaster"));
      /// <summary>
      /// Index 2 here is a different parameter from NfmiBerTestResult, which also uses index 2 but
      /// as ClientOutputStatus.
      /// </summary>
      public static readonly FapiParameter NfmiAcceptableBerSlave = new FapiParameter(new NumericFapiParameterID(218, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiAcceptableBerSlave"));
      /// <summary>
      /// ProductInput index 0, read and written with width 1 as an OnOffStep.
      /// </summary>
      public static readonly FapiParameter NfmiAvailable = new FapiParameter(new NumericFapiParameterID(218, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiAvailable"));
      /// <summary>
      /// ClientInput index 7; the viewer decodes it against NfmiBerTestDeviceStep_1_0.Steps.
      /// </summary>
      public static readonly FapiParameter NfmiBerTestDevice = new FapiParameter(new NumericFapiParameterID(218, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiBerTestDevice"));
      /// <summary>
      /// ClientOutputStatus entries such as this one have a getter but no setter in
      /// Communication_1_0.
      /// </summary>
      public static readonly FapiParameter NfmiBerTestLocalBer = new FapiParameter(new NumericFapiParameterID(218, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiBerTestLocalBer"));
      /// <summary>
      /// ClientInput index 6 with width 4, the only step value of that width here;
      /// ClientOutputStatus index 6 is the state machine state, a separate parameter.
      /// </summary>
      public static readonly FapiParameter NfmiBerTestMcuDummyLoadReduction = new FapiParameter(new NumericFapiParameterID(218, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiBerTestMcuDummyLoadReduction"));
      /// <summary>
      /// ProductInput index 5, a width-3 step value.
      /// </summary>
      public static readonly FapiParameter NfmiBerTestRecNoiseGainShape = new FapiParameter(new NumericFapiParameterID(218, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiBerTestRecNoiseGainShape"));
      /// <summary>
      /// ClientOutputStatus index 0, decoded with ufix&lt;24,23&gt; like the local value at index
      /// 1.
      /// </summary>
      public static readonly FapiParameter NfmiBerTestRemoteBer = new FapiParameter(new NumericFapiParameterID(218, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiBerTestRemoteBer"));
      /// <summary>
      /// Read with a width argument of 2 and decoded against NfmiBerTestResultStep_1_0.Steps.
      /// </summary>
      public static readonly FapiParameter NfmiBerTestResult = new FapiParameter(new NumericFapiParameterID(218, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiBerTestResult"));
      /// <summary>
      /// Read with width 2 and decoded against NfmiBitErrorRateStateMachineStateStep_1_0.Steps; it
      /// has no setter.
      /// </summary>
      public static readonly FapiParameter NfmiBitErrorRateStateMachineState = new FapiParameter(new NumericFapiParameterID(218, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiBitErrorRateStateMachineState"));
      /// <summary>
      /// The only parameter whose format is fix rather than ufix: fix&lt;6,0&gt;, paired with the
      /// width 6 that its getter and both setters pass.
      /// </summary>
      public static readonly FapiParameter NfmiFrTrimOffset = new FapiParameter(new NumericFapiParameterID(218, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiFrTrimOffset"));
      /// <summary>
      /// A width-1 value handled as a number through ufix&lt;1,0&gt; rather than as a step type,
      /// which is why it has a raw setter while NfmiTransmitterDisabled does not.
      /// </summary>
      public static readonly FapiParameter NfmiInlineSyncDetectionEnable = new FapiParameter(new NumericFapiParameterID(218, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiInlineSyncDetectionEnable"));
      /// <summary>
      /// ClientOutputStatus index 7, distinct from NfmiBerTestDevice at ClientInput index 7.
      /// </summary>
      public static readonly FapiParameter NfmiIqCompensationSuccess = new FapiParameter(new NumericFapiParameterID(218, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiIqCompensationSuccess"));
      /// <summary>
      /// Width-3 status decoded against NfmiLinkCtrlStateStep_1_0.Steps.
      /// </summary>
      public static readonly FapiParameter NfmiLinkCtrlState = new FapiParameter(new NumericFapiParameterID(218, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiLinkCtrlState"));
      /// <summary>
      /// ProductInput index 1, a width-2 step value; ClientOutputStatus index 1 is the local BER.
      /// </summary>
      public static readonly FapiParameter NfmiResonanceCircuitQuality = new FapiParameter(new NumericFapiParameterID(218, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiResonanceCircuitQuality"));
      /// <summary>
      /// ClientInput index 10, the highest index used in this service.
      /// </summary>
      public static readonly FapiParameter NfmiTransmitterDisabled = new FapiParameter(new NumericFapiParameterID(218, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiTransmitterDisabled"));
      /// <summary>
      /// ClientOutputStatus index 3, width 2, decoded against NfmiTrimSuccessStep_1_0.Steps.
      /// </summary>
      public static readonly FapiParameter NfmiTrimSuccess = new FapiParameter(new NumericFapiParameterID(218, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiTrimSuccess"));
      /// <summary>
      /// Read with width 9 and decoded by the viewer through ufix&lt;9,0&gt;; no setter exists.
      /// </summary>
      public static readonly FapiParameter NfmiTrimValueF0 = new FapiParameter(new NumericFapiParameterID(218, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiTrimValueF0"));
      /// <summary>
      /// A ClientInput, so unlike the ClientOutputStatus values it can be written; its width 16
      /// matches the ufix&lt;16,9&gt; format used by the setter and viewer.
      /// </summary>
      public static readonly FapiParameter NfmiTxPowerTestResult = new FapiParameter(new NumericFapiParameterID(218, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("NfmiBitErrorRateTest", "NfmiTxPowerTestResult"));
    }

    /// <summary>
    /// Builds each command as a tuple of command ID and encoded arguments without sending it.
    /// Communication_1_0 rebuilds the same encodings itself, so argument changes must be made in
    /// both classes.
    /// </summary>
    public static class Commands_1_0
    {
      /// <summary>
      /// Command 0. The frame count is converted to a raw value through ufix&lt;24,0&gt; and packed
      /// as one 24-wide BinaryArgument; the viewer reads it as Command index 0.
      /// </summary>
      public static Tuple<NumericFapiCommandID, FapiCommandParameters> NfmiTriggerBerTest8kHQCommand(double nfmiBerTestFramenumber8kHQ)
      {
        return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(218, 0), new FapiCommandParameters(new BinaryArgument[]{
          new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(nfmiBerTestFramenumber8kHQ), 24)
        }));
      }

      /// <summary>
      /// Command 1, encoded the same way as command 0: one 24-wide argument built through
      /// ufix&lt;24,0&gt;.
      /// </summary>
      public static Tuple<NumericFapiCommandID, FapiCommandParameters> NfmiTriggerBerTest8kCommand(double nfmiBerTestFramenumber8k)
      {
        return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(218, 1), new FapiCommandParameters(new BinaryArgument[]{
          new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(nfmiBerTestFramenumber8k), 24)
        }));
      }

      /// <summary>
      /// Command 2, again with a single 24-wide argument from ufix&lt;24,0&gt;.
      /// </summary>
      public static Tuple<NumericFapiCommandID, FapiCommandParameters> NfmiTriggerShieldBoxBerTestCommand(double nfmiShieldBoxBerTestFramenumber)
      {
        return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(218, 2), new FapiCommandParameters(new BinaryArgument[]{
          new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(nfmiShieldBoxBerTestFramenumber), 24)
        }));
      }

      /// <summary>
      /// Command 3 is the only command with a 32-wide argument, built through ufix&lt;32,0&gt;; the
      /// format width and the BinaryArgument width have to agree.
      /// </summary>
      public static Tuple<NumericFapiCommandID, FapiCommandParameters> NfmiTriggerTxPowerTestCommand(double nfmiTxPowerTestTransmissionTime)
      {
        return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(218, 3), new FapiCommandParameters(new BinaryArgument[]{
          new BinaryArgument(new FormatParameter("ufix<32,0>").ConvertDoubleToRawValue(nfmiTxPowerTestTransmissionTime), 32)
        }));
      }

      /// <summary>
      /// Commands 4 and 5 take no arguments and pass an empty BinaryArgument array.
      /// </summary>
      public static Tuple<NumericFapiCommandID, FapiCommandParameters> NfmiTriggerTrimmingCommand()
      {
        return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(218, 4), new FapiCommandParameters(new BinaryArgument[0]));
      }

      public static Tuple<NumericFapiCommandID, FapiCommandParameters> NfmiTriggerIqImbalanceCompensationCommand()
      {
        return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(218, 5), new FapiCommandParameters(new BinaryArgument[0]));
      }

    }


    /// <summary>
    /// Marks this generator as the implementation of service 218 version 1.0; the values duplicate
    /// Service above.
    /// </summary>
    [ImplementsService(Name="NfmiBitErrorRateTest", ID=218, Version="1.0", IsReleased=false)]
    public class Communication_1_0 : FapiRequestGenerator
    {
      /// <summary>
      /// Every call goes through the RequestBuilder supplied here, and the class declares no fields
      /// of its own, so chained calls reach the builder in the order they are made.
      /// </summary>
      public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
      {
      }

      /// <summary>
      /// Each getter hands a read of service 218 with the given index, width and type to
      /// RequestBuilder and returns this for chaining. The width 24 here is the same one the
      /// setters use and the first number of the ufix&lt;24,23&gt; format.
      /// </summary>
      public virtual Communication_1_0 GetNfmiAcceptableBerMaster()
      {
        RequestBuilder.ReadScalar(218, 3, 24, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Converts the double through ufix&lt;24,23&gt; before writing; the viewer decodes with that
      /// same format.
      /// </summary>
      public virtual Communication_1_0 SetNfmiAcceptableBerMaster(double nfmiAcceptableBerMaster)
      {
        RequestBuilder.WriteScalar(218, 3, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), nfmiAcceptableBerMaster);
        return this;
      }

      /// <summary>
      /// Writes the uint without format conversion, so the caller supplies a value already encoded
      /// for the 24-wide field.
      /// </summary>
      public virtual Communication_1_0 SetRawNfmiAcceptableBerMaster(uint nfmiAcceptableBerMaster)
      {
        RequestBuilder.WriteRawScalar(218, 3, 24, FapiParameterType.ProductInput, nfmiAcceptableBerMaster);
        return this;
      }

      public virtual Communication_1_0 GetNfmiAcceptableBerSlave()
      {
        RequestBuilder.ReadScalar(218, 2, 24, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Same encoding as the master value, at index 2 instead of 3.
      /// </summary>
      public virtual Communication_1_0 SetNfmiAcceptableBerSlave(double nfmiAcceptableBerSlave)
      {
        RequestBuilder.WriteScalar(218, 2, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), nfmiAcceptableBerSlave);
        return this;
      }

      public virtual Communication_1_0 SetRawNfmiAcceptableBerSlave(uint nfmiAcceptableBerSlave)
      {
        RequestBuilder.WriteRawScalar(218, 2, 24, FapiParameterType.ProductInput, nfmiAcceptableBerSlave);
        return this;
      }

      public virtual Communication_1_0 GetNfmiAvailable()
      {
        RequestBuilder.ReadScalar(218, 0, 1, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Step-typed setters pass the step object with no FormatParameter and have no raw variant;
      /// the viewer maps read values back through OnOffStep.Steps.
      /// </summary>
      public virtual Communication_1_0 SetNfmiAvailable(OnOffStep nfmiAvailable)
      {
        RequestBuilder.WriteScalar(218, 0, 1, FapiParameterType.ProductInput, nfmiAvailable);
        return this;
      }

      public virtual Communication_1_0 GetNfmiBerTestDevice()
      {
        RequestBuilder.ReadScalar(218, 7, 3, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Width 3; the step type, not a format, defines the encoding.
      /// </summary>
      public virtual Communication_1_0 SetNfmiBerTestDevice(NfmiBerTestDeviceStep_1_0 nfmiBerTestDevice)
      {
        RequestBuilder.WriteScalar(218, 7, 3, FapiParameterType.ClientInput, nfmiBerTestDevice);
        return this;
      }

      /// <summary>
      /// Output status with only a getter; the viewer decodes it with ufix&lt;24,23&gt;, the format
      /// of the acceptable BER limits.
      /// </summary>
      public virtual Communication_1_0 GetNfmiBerTestLocalBer()
      {
        RequestBuilder.ReadScalar(218, 1, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_1_0 GetNfmiBerTestMcuDummyLoadReduction()
      {
        RequestBuilder.ReadScalar(218, 6, 4, FapiParameterType.ClientInput);
        return this;
      }

      public virtual Communication_1_0 SetNfmiBerTestMcuDummyLoadReduction(NfmiBerTestMcuDummyLoadReductionStep_1_0 nfmiBerTestMcuDummyLoadReduction)
      {
        RequestBuilder.WriteScalar(218, 6, 4, FapiParameterType.ClientInput, nfmiBerTestMcuDummyLoadReduction);
        return this;
      }

      public virtual Communication_1_0 GetNfmiBerTestRecNoiseGainShape()
      {
        RequestBuilder.ReadScalar(218, 5, 3, FapiParameterType.ProductInput);
        return this;
      }

      public virtual Communication_1_0 SetNfmiBerTestRecNoiseGainShape(NfmiBerTestRecNoiseGainShapeStep_1_0 nfmiBerTestRecNoiseGainShape)
      {
        RequestBuilder.WriteScalar(218, 5, 3, FapiParameterType.ProductInput, nfmiBerTestRecNoiseGainShape);
        return this;
      }

      public virtual Communication_1_0 GetNfmiBerTestRemoteBer()
      {
        // Index 0 as ClientOutputStatus, separate from NfmiAvailable at index 0 as ProductInput.
        RequestBuilder.ReadScalar(218, 0, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_1_0 GetNfmiBerTestResult()
      {
        RequestBuilder.ReadScalar(218, 2, 2, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_1_0 GetNfmiBitErrorRateStateMachineState()
      {
        RequestBuilder.ReadScalar(218, 6, 2, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_1_0 GetNfmiFrTrimOffset()
      {
        RequestBuilder.ReadScalar(218, 4, 6, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// fix&lt;6,0&gt; paired with width 6; the raw setter below bypasses the format.
      /// </summary>
      public virtual Communication_1_0 SetNfmiFrTrimOffset(double nfmiFrTrimOffset)
      {
        RequestBuilder.WriteScalar(218, 4, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), nfmiFrTrimOffset);
        return this;
      }

      public virtual Communication_1_0 SetRawNfmiFrTrimOffset(uint nfmiFrTrimOffset)
      {
        RequestBuilder.WriteRawScalar(218, 4, 6, FapiParameterType.ProductInput, nfmiFrTrimOffset);
        return this;
      }

      public virtual Communication_1_0 GetNfmiInlineSyncDetectionEnable()
      {
        RequestBuilder.ReadScalar(218, 9, 1, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Takes a double for a width-1 field and converts it through ufix&lt;1,0&gt;, unlike
      /// NfmiTransmitterDisabled, which takes a step type.
      /// </summary>
      public virtual Communication_1_0 SetNfmiInlineSyncDetectionEnable(double nfmiInlineSyncDetectionEnable)
      {
        RequestBuilder.WriteScalar(218, 9, 1, FapiParameterType.ClientInput, new FormatParameter("ufix<1,0>"), nfmiInlineSyncDetectionEnable);
        return this;
      }

      public virtual Communication_1_0 SetRawNfmiInlineSyncDetectionEnable(uint nfmiInlineSyncDetectionEnable)
      {
        RequestBuilder.WriteRawScalar(218, 9, 1, FapiParameterType.ClientInput, nfmiInlineSyncDetectionEnable);
        return this;
      }

      public virtual Communication_1_0 GetNfmiIqCompensationSuccess()
      {
        RequestBuilder.ReadScalar(218, 7, 2, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_1_0 GetNfmiLinkCtrlState()
      {
        RequestBuilder.ReadScalar(218, 5, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_1_0 GetNfmiResonanceCircuitQuality()
      {
        RequestBuilder.ReadScalar(218, 1, 2, FapiParameterType.ProductInput);
        return this;
      }

      public virtual Communication_1_0 SetNfmiResonanceCircuitQuality(NfmiResonanceCircuitQualityStep_1_0 nfmiResonanceCircuitQuality)
      {
        RequestBuilder.WriteScalar(218, 1, 2, FapiParameterType.ProductInput, nfmiResonanceCircuitQuality);
        return this;
      }

      public virtual Communication_1_0 GetNfmiTransmitterDisabled()
      {
        RequestBuilder.ReadScalar(218, 10, 1, FapiParameterType.ClientInput);
        return this;
      }

      public virtual Communication_1_0 SetNfmiTransmitterDisabled(NfmiTransmitterDisabledStep_1_0 nfmiTransmitterDisabled)
      {
        RequestBuilder.WriteScalar(218, 10, 1, FapiParameterType.ClientInput, nfmiTransmitterDisabled);
        return this;
      }

      public virtual Communication_1_0 GetNfmiTrimSuccess()
      {
        RequestBuilder.ReadScalar(218, 3, 2, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_1_0 GetNfmiTrimValueF0()
      {
        // Width 9, matching the ufix<9,0> the viewer decodes with; there is no setter.
        RequestBuilder.ReadScalar(218, 4, 9, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_1_0 GetNfmiTxPowerTestResult()
      {
        RequestBuilder.ReadScalar(218, 8, 16, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Width 16 with ufix&lt;16,9&gt;. This ClientInput is writable, while the other results in
      /// this service are read-only status values.
      /// </summary>
      public virtual Communication_1_0 SetNfmiTxPowerTestResult(double nfmiTxPowerTestResult)
      {
        RequestBuilder.WriteScalar(218, 8, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<16,9>"), nfmiTxPowerTestResult);
        return this;
      }

      public virtual Communication_1_0 SetRawNfmiTxPowerTestResult(uint nfmiTxPowerTestResult)
      {
        RequestBuilder.WriteRawScalar(218, 8, 16, FapiParameterType.ClientInput, nfmiTxPowerTestResult);
        return this;
      }

      /// <summary>
      /// Each Send method builds the same argument encoding as the matching Commands_1_0 factory
      /// and passes it directly to RequestBuilder.SendCommand, using command IDs 0 to 5.
      /// </summary>
      public virtual Communication_1_0 SendNfmiTriggerBerTest8kHQCommand(double nfmiBerTestFramenumber8kHQ)
      {
        RequestBuilder.SendCommand(218, 0, new FapiCommandParameters(new BinaryArgument[]{
          new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(nfmiBerTestFramenumber8kHQ), 24)
        }));
        return this;
      }

      public virtual Communication_1_0 SendNfmiTriggerBerTest8kCommand(double nfmiBerTestFramenumber8k)
      {
        RequestBuilder.SendCommand(218, 1, new FapiCommandParameters(new BinaryArgument[]{
          new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(nfmiBerTestFramenumber8k), 24)
        }));
        return this;
      }

      public virtual Communication_1_0 SendNfmiTriggerShieldBoxBerTestCommand(double nfmiShieldBoxBerTestFramenumber)
      {
        RequestBuilder.SendCommand(218, 2, new FapiCommandParameters(new BinaryArgument[]{
          new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(nfmiShieldBoxBerTestFramenumber), 24)
        }));
        return this;
      }

      /// <summary>
      /// Command 3 again uses a 32-wide argument; changing its format requires changing the width
      /// beside it and the Commands_1_0 factory.
      /// </summary>
      public virtual Communication_1_0 SendNfmiTriggerTxPowerTestCommand(double nfmiTxPowerTestTransmissionTime)
      {
        RequestBuilder.SendCommand(218, 3, new FapiCommandParameters(new BinaryArgument[]{
          new BinaryArgument(new FormatParameter("ufix<32,0>").ConvertDoubleToRawValue(nfmiTxPowerTestTransmissionTime), 32)
        }));
        return this;
      }

      /// <summary>
      /// Commands 4 and 5 send an empty argument list.
      /// </summary>
      public virtual Communication_1_0 SendNfmiTriggerTrimmingCommand()
      {
        RequestBuilder.SendCommand(218, 4, new FapiCommandParameters(new BinaryArgument[0]));
        return this;
      }

      public virtual Communication_1_0 SendNfmiTriggerIqImbalanceCompensationCommand()
      {
        RequestBuilder.SendCommand(218, 5, new FapiCommandParameters(new BinaryArgument[0]));
        return this;
      }

    }

    /// <summary>
    /// The viewer side of the same service, exposing only read-only accessors over one FapiRequest.
    /// </summary>
    [ImplementsService(Name="NfmiBitErrorRateTest", ID=218, Version="1.0", IsReleased=false)]
    public class SettingViewer_1_0 : FapiSettingViewer
    {
      /// <summary>
      /// Takes the callback first but passes the request first to the base constructor. Every
      /// accessor is bound to this fapiRequest once, so a different request needs a new viewer.
      /// Number accessors get a FormatParameter, step accessors get the step type's Steps table and
      /// unknownStepCallback, and command accessors get neither.
      /// </summary>
      public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
      {
        // Formats here must match the setters in Communication_1_0: ufix<24,23> for both BER
        // limits and both measured BER values.
        NfmiAcceptableBerMaster = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 3, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
        NfmiAcceptableBerSlave = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 2, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
        NfmiAvailable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 0, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
        NfmiBerTestDevice = new ReadOnlyStepParameterAccessor<NfmiBerTestDeviceStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 7, FapiParameterType.ClientInput), NfmiBerTestDeviceStep_1_0.Steps), unknownStepCallback);
        NfmiBerTestLocalBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
        NfmiBerTestMcuDummyLoadReduction = new ReadOnlyStepParameterAccessor<NfmiBerTestMcuDummyLoadReductionStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 6, FapiParameterType.ClientInput), NfmiBerTestMcuDummyLoadReductionStep_1_0.Steps), unknownStepCallback);
        NfmiBerTestRecNoiseGainShape = new ReadOnlyStepParameterAccessor<NfmiBerTestRecNoiseGainShapeStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 5, FapiParameterType.ProductInput), NfmiBerTestRecNoiseGainShapeStep_1_0.Steps), unknownStepCallback);
        NfmiBerTestRemoteBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
        NfmiBerTestResult = new ReadOnlyStepParameterAccessor<NfmiBerTestResultStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 2, FapiParameterType.ClientOutputStatus), NfmiBerTestResultStep_1_0.Steps), unknownStepCallback);
        NfmiBitErrorRateStateMachineState = new ReadOnlyStepParameterAccessor<NfmiBitErrorRateStateMachineStateStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 6, FapiParameterType.ClientOutputStatus), NfmiBitErrorRateStateMachineStateStep_1_0.Steps), unknownStepCallback);
        // fix<6,0> and ufix<1,0> match SetNfmiFrTrimOffset and SetNfmiInlineSyncDetectionEnable.
        NfmiFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 4, FapiParameterType.ProductInput), new FormatParameter("fix<6,0>")));
        NfmiInlineSyncDetectionEnable = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 9, FapiParameterType.ClientInput), new FormatParameter("ufix<1,0>")));
        NfmiIqCompensationSuccess = new ReadOnlyStepParameterAccessor<NfmiIqCompensationSuccessStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 7, FapiParameterType.ClientOutputStatus), NfmiIqCompensationSuccessStep_1_0.Steps), unknownStepCallback);
        NfmiLinkCtrlState = new ReadOnlyStepParameterAccessor<NfmiLinkCtrlStateStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 5, FapiParameterType.ClientOutputStatus), NfmiLinkCtrlStateStep_1_0.Steps), unknownStepCallback);
        NfmiResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<NfmiResonanceCircuitQualityStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 1, FapiParameterType.ProductInput), NfmiResonanceCircuitQualityStep_1_0.Steps), unknownStepCallback);
        NfmiTransmitterDisabled = new ReadOnlyStepParameterAccessor<NfmiTransmitterDisabledStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 10, FapiParameterType.ClientInput), NfmiTransmitterDisabledStep_1_0.Steps), unknownStepCallback);
        NfmiTrimSuccess = new ReadOnlyStepParameterAccessor<NfmiTrimSuccessStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 3, FapiParameterType.ClientOutputStatus), NfmiTrimSuccessStep_1_0.Steps), unknownStepCallback);
        // ufix<9,0> matches the width 9 read by GetNfmiTrimValueF0.
        NfmiTrimValueF0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,0>")));
        NfmiTxPowerTestResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 8, FapiParameterType.ClientInput), new FormatParameter("ufix<16,9>")));
        // Command accessors use FapiParameterType.Command with the command ID as index, so index 1
        // here is command 1 from Commands_1_0. They are assigned in name order, not ID order.
        NfmiTriggerBerTest8k = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 1, FapiParameterType.Command)));
        NfmiTriggerBerTest8kHQ = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 0, FapiParameterType.Command)));
        NfmiTriggerIqImbalanceCompensation = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 5, FapiParameterType.Command)));
        NfmiTriggerShieldBoxBerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 2, FapiParameterType.Command)));
        NfmiTriggerTrimming = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 4, FapiParameterType.Command)));
        NfmiTriggerTxPowerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(218, 3, FapiParameterType.Command)));
      }

      /// <summary>
      /// Get-only and set in the constructor, so each accessor stays bound to the constructor's
      /// request for the viewer's lifetime; being virtual, a subclass can override it.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor NfmiAcceptableBerMaster { get; }

      public virtual ReadOnlyNumberParameterAccessor NfmiAcceptableBerSlave { get; }

      public virtual ReadOnlyStepParameterAccessor<OnOffStep> NfmiAvailable { get; }

      public virtual ReadOnlyStepParameterAccessor<NfmiBerTestDeviceStep_1_0> NfmiBerTestDevice { get; }

      public virtual ReadOnlyNumberParameterAccessor NfmiBerTestLocalBer { get; }

      public virtual ReadOnlyStepParameterAccessor<NfmiBerTestMcuDummyLoadReductionStep_1_0> NfmiBerTestMcuDummyLoadReduction { get; }

      public virtual ReadOnlyStepParameterAccessor<NfmiBerTestRecNoiseGainShapeStep_1_0> NfmiBerTestRecNoiseGainShape { get; }

      public virtual ReadOnlyNumberParameterAccessor NfmiBerTestRemoteBer { get; }

      public virtual ReadOnlyStepParameterAccessor<NfmiBerTestResultStep_1_0> NfmiBerTestResult { get; }

      public virtual ReadOnlyStepParameterAccessor<NfmiBitErrorRateStateMachineStateStep_1_0> NfmiBitErrorRateStateMachineState { get; }

      public virtual ReadOnlyNumberParameterAccessor NfmiFrTrimOffset { get; }

      public virtual ReadOnlyNumberParameterAccessor NfmiInlineSyncDetectionEnable { get; }

      public virtual ReadOnlyStepParameterAccessor<NfmiIqCompensationSuccessStep_1_0> NfmiIqCompensationSuccess { get; }

      public virtual ReadOnlyStepParameterAccessor<NfmiLinkCtrlStateStep_1_0> NfmiLinkCtrlState { get; }

      public virtual ReadOnlyStepParameterAccessor<NfmiResonanceCircuitQualityStep_1_0> NfmiResonanceCircuitQuality { get; }

      public virtual ReadOnlyStepParameterAccessor<NfmiTransmitterDisabledStep_1_0> NfmiTransmitterDisabled { get; }

      public virtual ReadOnlyStepParameterAccessor<NfmiTrimSuccessStep_1_0> NfmiTrimSuccess { get; }

      public virtual ReadOnlyNumberParameterAccessor NfmiTrimValueF0 { get; }

      public virtual ReadOnlyNumberParameterAccessor NfmiTxPowerTestResult { get; }

      /// <summary>
      /// Unlike the parameter accessors, these carry no format or step table.
      /// </summary>
      public virtual ReadOnlyNumberCommandParameterAccessor NfmiTriggerBerTest8k { get; }

      public virtual ReadOnlyNumberCommandParameterAccessor NfmiTriggerBerTest8kHQ { get; }

      public virtual ReadOnlyNumberCommandParameterAccessor NfmiTriggerIqImbalanceCompensation { get; }

      public virtual ReadOnlyNumberCommandParameterAccessor NfmiTriggerShieldBoxBerTest { get; }

      public virtual ReadOnlyNumberCommandParameterAccessor NfmiTriggerTrimming { get; }

      public virtual ReadOnlyNumberCommandParameterAccessor NfmiTriggerTxPowerTest { get; }
    }
  }
}
