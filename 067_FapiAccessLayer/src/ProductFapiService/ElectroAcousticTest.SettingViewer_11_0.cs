/*
 * Exposes one read-only view of every parameter of the electro-acoustic test service for a single
 * FapiRequest: measured outputs, client and product inputs, and commands. The constructor builds
 * each accessor once. Each accessor pairs that request with a NumericFapiParameterID (service 213,
 * an index and a parameter type) and, where given, a format, a dB formula or a step table. Step
 * accessors also receive the unknown-step callback; number, vector and command accessors do not.
 * The class has no other state and no methods, so callers only read the properties after
 * construction.
 */
namespace FapiAccessLayer.ProductFapiService
{
  using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
  using System;
  using FapiAccessLayer.ProductFapiConfiguration;

  public partial class ElectroAcousticTest : FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest
  {
     /// <summary>
     /// Registers the nested viewer under the service name, ID 213 and version 11.0. The same 213
     /// is repeated as a literal in every parameter ID in the constructor and is not read from this
     /// attribute, so a change to the service ID must be made in all of them.
     /// </summary>
     [ImplementsService(Name = "ElectroAcousticTest", ID = 213, Version = "11.0", IsReleased = false)]
    public class SettingViewer_11_0 : FapiSettingViewer
    {
      /// <summary>
      /// Takes the callback first but passes the request first to the base constructor. Every
      /// accessor below is bound to the same fapiRequest, so all reads through this viewer go to
      /// that one request.
      /// </summary>
      public SettingViewer_11_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
        : base(fapiRequest, unknownStepCallback)
      {
        // An index is only unique together with its type: index 1 here is a ClientOutputStatus,
        // while Gain uses index 1 of ClientInput. The formula subtracts the raw value from 1
        // before taking the dB value, so raw 0 gives 0 dB and raw 0.5 gives 20*log10(0.5) ≈ -6.02
        // dB.
        AmplitudeMatchingResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<7,6>"), new FormulaParameter("20*log10(1 - <value> )")));
        // Has a format but no formula, so the value is reported in its formatted raw form rather
        // than in dB.
        ArdPinValueInEAT = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 12, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
        // Index 0 is also used by GainCalResult (ClientOutputStatus) and InsituServiceOn
        // (Command); only the parameter type keeps them apart. The Steps table lists the values
        // this accessor recognises, and values outside it go to unknownStepCallback.
        DeviceAcousticTestConfiguration = new ReadOnlyStepParameterAccessor<DeviceAcousticTestConfigurationStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 0, FapiParameterType.ClientInput), DeviceAcousticTestConfigurationStep_11_0.Steps), unknownStepCallback);
        // The six coefficient vectors use consecutive ClientOutputStatus indices with one shared
        // format and no formula: front 20 to 22, rear 23 to 25. Reordering these lines is
        // harmless, but each name must keep its own index.
        FbcCoefficientFront1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 20, FapiParameterType.ClientOutputStatus), new FormatParameter("cfloat<10,6,0>")));
        FbcCoefficientFront2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 21, FapiParameterType.ClientOutputStatus), new FormatParameter("cfloat<10,6,0>")));
        FbcCoefficientFront3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 22, FapiParameterType.ClientOutputStatus), new FormatParameter("cfloat<10,6,0>")));
        FbcCoefficientRear1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 23, FapiParameterType.ClientOutputStatus), new FormatParameter("cfloat<10,6,0>")));
        FbcCoefficientRear2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 24, FapiParameterType.ClientOutputStatus), new FormatParameter("cfloat<10,6,0>")));
        FbcCoefficientRear3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 25, FapiParameterType.ClientOutputStatus), new FormatParameter("cfloat<10,6,0>")));
        // Vector output converted to dB without an offset; for example, raw 2 gives 20*log10(2) ≈
        // 6.02.
        FmmFactVector = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 16, FapiParameterType.ClientOutputStatus), new FormatParameter("rfloat<10,6,4>"), new FormulaParameter("20*log10(<value>)")));
        // Same dB formula as FmmFactVector, but read as a scalar with a different format; raw 1
        // gives 0 dB.
        FmmMean = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,21>"), new FormulaParameter("20*log10(<value>)")));
        // A vector accessor on a ClientInput, unlike the other trim and gain inputs, which are
        // read as scalars.
        Gain = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 1, FapiParameterType.ClientInput), new FormatParameter("fix<7,0>")));
        // Shares its format with TrimMicFSensitivity, TrimMicRSensitivity and
        // TrimTCoilSensitivity, and reports the value without a formula.
        GainCalResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<4,0>")));
        // IndicatorLoudness and InputMute read ClientInput indices 14 and 15 as steps, each with
        // its own versioned step table.
        IndicatorLoudness = new ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 14, FapiParameterType.ClientInput), IndicatorLoudnessStep_11_0.Steps), unknownStepCallback);
        InputMute = new ReadOnlyStepParameterAccessor<InputMuteStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 15, FapiParameterType.ClientInput), InputMuteStep_11_0.Steps), unknownStepCallback);
        // dB value plus 120; for example, raw 0.25 gives -12.04 + 120 ≈ 107.96. The front and rear
        // hardware meters differ only in their index, 13 or 14.
        LevelmeterHwspMicF = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 13, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>"), new FormulaParameter("20*log10( <value> ) + 120")));
        LevelmeterHwspMicR = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 14, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>"), new FormulaParameter("20*log10( <value> ) + 120")));
        // The two in-EAT vectors use an offset of 108 instead of 120, so the same raw 0.25 reads
        // about 95.96 here, 12 lower than LevelmeterHwspMicF.
        LevelMeterMicFVectorInEAT = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 9, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>"), new FormulaParameter("20*log10( <value> ) + 108")));
        LevelMeterMicRVectorInEAT = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 10, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>"), new FormulaParameter("20*log10( <value> ) + 108")));
        // A linear formula, not a logarithm: the raw value is multiplied by 6.0206 and 120 is
        // added. For example, raw -2 gives -12.04 + 120 ≈ 107.96.
        LevelMeterTCoil = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 15, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,16>"), new FormulaParameter("<value>* 6.0206+120")));
        // Uses an offset of 120, while the 1kHz variants use 108, so the same raw 0.5 reads about
        // 113.98 here and 101.98 in LevelMicFMean1kHz.
        LevelMicFMean = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>"), new FormulaParameter("20*log10(<value>)+120")));
        LevelMicFMean1kHz = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 17, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>"), new FormulaParameter("20*log10(<value>)+108")));
        LevelMicRMean = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>"), new FormulaParameter("20*log10(<value>)+120")));
        LevelMicRMean1kHz = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 18, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>"), new FormulaParameter("20*log10(<value>)+108")));
        // First of the ProductInput parameters, which use indices 9 to 13 and 16. Their indices
        // overlap with ClientInput and ClientOutputStatus indices, so the type must stay correct.
        MatchingRefFrequency = new ReadOnlyStepParameterAccessor<MatchingRefFrequencyStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 12, FapiParameterType.ProductInput), MatchingRefFrequencyStep_11_0.Steps), unknownStepCallback);
        MicConnection = new ReadOnlyStepParameterAccessor<MicConnectionStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 9, FapiParameterType.ProductInput), MicConnectionStep_11_0.Steps), unknownStepCallback);
        // One of the step accessors on a ClientOutputStatus rather than on an input. Index 19
        // follows the OLG start and stop commands at 17 and 18.
        OlgFinished = new ReadOnlyStepParameterAccessor<OlgFinishedStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 19, FapiParameterType.ClientOutputStatus), OlgFinishedStep_11_0.Steps), unknownStepCallback);
        // The amp and mic results, ClientOutputStatus 2 and 3, use the same format as the
        // TrimPhaseMatchingAmp and TrimPhaseMatchingMic inputs, ClientInput 7 and 8.
        PhaseMatchingAmpResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<7,0>")));
        PhaseMatchingMicResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<7,0>")));
        PushButtonConnection = new ReadOnlyStepParameterAccessor<PushButtonConnectionStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 16, FapiParameterType.ProductInput), PushButtonConnectionStep_11_0.Steps), unknownStepCallback);
        // Same formula and format as the hardware mic meters; raw 1 gives 120.
        RecLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 11, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>"), new FormulaParameter("20*log10( <value> ) + 120")));
        // Unsigned format with no formula, unlike the signed trim inputs, which all use fix
        // formats.
        RefLevelTrimming = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 13, FapiParameterType.ProductInput), new FormatParameter("ufix<10,3>")));
        // Uses the shared YesNoStep table instead of a table from this version, so its recognised
        // values do not change with the service version.
        TCoilConnected = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 10, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
        TCoilType = new ReadOnlyStepParameterAccessor<TCoilTypeStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 11, FapiParameterType.ProductInput), TCoilTypeStep_11_0.Steps), unknownStepCallback);
        // Same format and formula as AmplitudeMatchingResult, apart from spacing in the formula
        // text; raw 0.25 gives 20*log10(0.75) ≈ -2.50 dB.
        TrimMagnitudeMatchingMic = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 6, FapiParameterType.ClientInput), new FormatParameter("fix<7,6>"), new FormulaParameter("20*log10( 1 - <value> )")));
        // The front and rear sensitivity trims differ only in their ClientInput index, 2 or 3.
        TrimMicFSensitivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 2, FapiParameterType.ClientInput), new FormatParameter("fix<4,0>")));
        TrimMicRSensitivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 3, FapiParameterType.ClientInput), new FormatParameter("fix<4,0>")));
        // Status steps at ClientOutputStatus 7 and 8, read through versioned step tables with the
        // unknown-step callback.
        TrimmingLevelDone = new ReadOnlyStepParameterAccessor<TrimmingLevelDoneStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 7, FapiParameterType.ClientOutputStatus), TrimmingLevelDoneStep_11_0.Steps), unknownStepCallback);
        TrimmingPhaseDone = new ReadOnlyStepParameterAccessor<TrimmingPhaseDoneStep_11_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 8, FapiParameterType.ClientOutputStatus), TrimmingPhaseDoneStep_11_0.Steps), unknownStepCallback);
        TrimPhaseMatchingAmp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 7, FapiParameterType.ClientInput), new FormatParameter("fix<7,0>")));
        TrimPhaseMatchingMic = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 8, FapiParameterType.ClientInput), new FormatParameter("fix<7,0>")));
        // The only parameter with the fix<6,0> format; reported without a formula.
        TrimReceiverEfficiency = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 5, FapiParameterType.ClientInput), new FormatParameter("fix<6,0>")));
        TrimTCoilSensitivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 4, FapiParameterType.ClientInput), new FormatParameter("fix<4,0>")));
        // Command accessors get only the request and an ID, with no format, formula or step table.
        // Between them the commands use indices 0 through 18, each exactly once.
        InsituServiceKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 7, FapiParameterType.Command)));
        // Paired with InsituServiceOn at index 0, which is built on the next line.
        InsituServiceOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 1, FapiParameterType.Command)));
        InsituServiceOn = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 0, FapiParameterType.Command)));
        // The tone cycle count and the off and on times use command indices 6, 5 and 4, just below
        // KeepAlive at 7.
        InsituToneNumberOfCycles = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 6, FapiParameterType.Command)));
        InsituToneTimeOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 5, FapiParameterType.Command)));
        InsituToneTimeOn = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 4, FapiParameterType.Command)));
        // MicMatchingLevel and MicMatchingPhase are commands at 8 and 9. They are separate from
        // the TrimmingLevelDone and TrimmingPhaseDone statuses, which are ClientOutputStatus
        // parameters at the same indices 7 and 8 or nearby.
        MicMatchingLevel = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 8, FapiParameterType.Command)));
        MicMatchingPhase = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 9, FapiParameterType.Command)));
        // Mute and unmute use adjacent pairs: microphone at 12 and 13, receiver at 10 and 11.
        MuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 12, FapiParameterType.Command)));
        MuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 10, FapiParameterType.Command)));
        // Start and stop at 17 and 18; their completion is read through OlgFinished,
        // ClientOutputStatus 19.
        OlgMeasurementStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 17, FapiParameterType.Command)));
        OlgMeasurementStop = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 18, FapiParameterType.Command)));
        // PlayInsituTone at 2 and StopInsituTone at 3 form a pair, while PlayPureTone at 14 has no
        // stop command of its own.
        PlayInsituTone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 2, FapiParameterType.Command)));
        PlayPureTone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 14, FapiParameterType.Command)));
        // SelfCheckEnter and SelfCheckExit are an adjacent pair at 15 and 16.
        SelfCheckEnter = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 15, FapiParameterType.Command)));
        SelfCheckExit = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 16, FapiParameterType.Command)));
        StopInsituTone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 3, FapiParameterType.Command)));
        UnmuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 13, FapiParameterType.Command)));
        UnMuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 11, FapiParameterType.Command)));
      }
      /// <summary>
      /// Each property is virtual and get-only, so only the constructor sets it and a subclass can
      /// override it. They are listed alphabetically within each group, not in index order.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor AmplitudeMatchingResult { get; }
      public virtual ReadOnlyNumberParameterAccessor ArdPinValueInEAT { get; }
      public virtual ReadOnlyStepParameterAccessor<DeviceAcousticTestConfigurationStep_11_0> DeviceAcousticTestConfiguration { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront1 { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront2 { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront3 { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear1 { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear2 { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear3 { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor FmmFactVector { get; }
      public virtual ReadOnlyNumberParameterAccessor FmmMean { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor Gain { get; }
      public virtual ReadOnlyNumberParameterAccessor GainCalResult { get; }
      public virtual ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_11_0> IndicatorLoudness { get; }
      public virtual ReadOnlyStepParameterAccessor<InputMuteStep_11_0> InputMute { get; }
      public virtual ReadOnlyNumberParameterAccessor LevelmeterHwspMicF { get; }
      public virtual ReadOnlyNumberParameterAccessor LevelmeterHwspMicR { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicFVectorInEAT { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicRVectorInEAT { get; }
      public virtual ReadOnlyNumberParameterAccessor LevelMeterTCoil { get; }
      public virtual ReadOnlyNumberParameterAccessor LevelMicFMean { get; }
      public virtual ReadOnlyNumberParameterAccessor LevelMicFMean1kHz { get; }
      public virtual ReadOnlyNumberParameterAccessor LevelMicRMean { get; }
      public virtual ReadOnlyNumberParameterAccessor LevelMicRMean1kHz { get; }
      public virtual ReadOnlyStepParameterAccessor<MatchingRefFrequencyStep_11_0> MatchingRefFrequency { get; }
      public virtual ReadOnlyStepParameterAccessor<MicConnectionStep_11_0> MicConnection { get; }
      public virtual ReadOnlyStepParameterAccessor<OlgFinishedStep_11_0> OlgFinished { get; }
      public virtual ReadOnlyNumberParameterAccessor PhaseMatchingAmpResult { get; }
      public virtual ReadOnlyNumberParameterAccessor PhaseMatchingMicResult { get; }
      public virtual ReadOnlyStepParameterAccessor<PushButtonConnectionStep_11_0> PushButtonConnection { get; }
      public virtual ReadOnlyNumberParameterAccessor RecLevel { get; }
      public virtual ReadOnlyNumberParameterAccessor RefLevelTrimming { get; }
      /// <summary>
      /// Typed with the shared YesNoStep rather than a versioned step type, matching its
      /// construction.
      /// </summary>
      public virtual ReadOnlyStepParameterAccessor<YesNoStep> TCoilConnected { get; }
      public virtual ReadOnlyStepParameterAccessor<TCoilTypeStep_11_0> TCoilType { get; }
      public virtual ReadOnlyNumberParameterAccessor TrimMagnitudeMatchingMic { get; }
      public virtual ReadOnlyNumberParameterAccessor TrimMicFSensitivity { get; }
      public virtual ReadOnlyNumberParameterAccessor TrimMicRSensitivity { get; }
      public virtual ReadOnlyStepParameterAccessor<TrimmingLevelDoneStep_11_0> TrimmingLevelDone { get; }
      public virtual ReadOnlyStepParameterAccessor<TrimmingPhaseDoneStep_11_0> TrimmingPhaseDone { get; }
      public virtual ReadOnlyNumberParameterAccessor TrimPhaseMatchingAmp { get; }
      public virtual ReadOnlyNumberParameterAccessor TrimPhaseMatchingMic { get; }
      public virtual ReadOnlyNumberParameterAccessor TrimReceiverEfficiency { get; }
      public virtual ReadOnlyNumberParameterAccessor TrimTCoilSensitivity { get; }
      /// <summary>
      /// Command properties start here. Each one returns the single accessor built in the
      /// constructor for its command ID.
      /// </summary>
      public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceKeepAlive { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceOff { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceOn { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor InsituToneNumberOfCycles { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor InsituToneTimeOff { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor InsituToneTimeOn { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor MicMatchingLevel { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor MicMatchingPhase { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor MuteMicrophone { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor MuteReceiver { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor OlgMeasurementStart { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor OlgMeasurementStop { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor PlayInsituTone { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor PlayPureTone { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor SelfCheckEnter { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor SelfCheckExit { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor StopInsituTone { get; }
      public virtual ReadOnlyNumberCommandParameterAccessor UnmuteMicrophone { get; }
      /// <summary>
      /// Last command property. It pairs with MuteReceiver, and its name's casing differs from
      /// UnmuteMicrophone, so callers must use each name exactly as written.
      /// </summary>
      public virtual ReadOnlyNumberCommandParameterAccessor UnMuteReceiver { get; }
    }
  }
}
