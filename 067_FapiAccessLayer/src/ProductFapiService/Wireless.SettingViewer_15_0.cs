/*
 * Exposes, for version 15.0 of the Wireless service, a fixed set of read-only accessors that read
 * parameter values through one shared FapiRequest. The constructor builds every accessor once.
 * Each accessor pairs the request with a numeric parameter ID made of service number 38, an index
 * and a parameter type, plus a way to interpret raw values: a step list for discrete values, a
 * format string for numbers, or nothing for commands. Only the step accessors also receive the
 * unknown-step callback. The get-only virtual properties then hand out these same instances for
 * the viewer's lifetime.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
/// <summary>
/// This class encapsulates various value accessors for fapi parameters of service Wireless.
/// </summary>
public partial class Wireless
 : FapiAccessLayer.ProductFapiConfiguration.Wireless
{
/// <summary>
/// Value accessors for parameters on this service version
/// </summary>
[ImplementsService(Name = "Wireless", ID = 38, Version = "15.0", IsReleased = false)]
public class SettingViewer_15_0 :
    FapiSettingViewer
{
    /// <summary>
    /// The arguments arrive in the order callback then request, but the base receives them as
    /// request then callback, so keep that mapping if the signature changes. Both objects are
    /// shared by every accessor built below, so all of them read through the same request instance.
    /// </summary>
    public SettingViewer_15_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
     : base(fapiRequest, unknownStepCallback)
    {
// Service number 38 in every ID matches the ID in the ImplementsService attribute, and an accessor
// built with another number would address a different service. Indices repeat across parameter
// types: index 4 is IsWlsTrimmed as ClientInput and NfmiBerTestResult as ClientOutputStatus. The
// type is therefore part of what tells two parameters apart. Step accessors are built from their
// step type's Steps and take the unknown-step callback.
E2eLightModeAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)14, FapiParameterType.ProductInput), new Steps(YesNoStep.Steps)), unknownStepCallback);
// E2eLightModeEnable and E2eLightModeIsActive are the only two accessors built as
// program-dependent step accessors. All the other value accessors use the plain step or number
// variants.
E2eLightModeEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)6, FapiParameterType.ClientInput), new Steps(OnOffLowercaseStep.Steps)), unknownStepCallback);
E2eLightModeIsActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)7, FapiParameterType.ClientOutput), new Steps(YesNoStep.Steps)), unknownStepCallback);
IsWlsTrimmed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)4, FapiParameterType.ClientInput), new Steps(YesNoStep.Steps)), unknownStepCallback);
// Number accessors take a FormatParameter built from a format string instead of steps, and they
// get no unknown-step callback. The two acceptable BER limits and the two measured BER values
// below all use the same format string, so a change to one probably concerns all four.
NfmiAcceptableBerMaster = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)12, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
NfmiAcceptableBerSlave = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)11, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
// The measured BER values are ClientOutputStatus parameters at indices 3 and 2. The acceptable
// limits above are ProductInput parameters at indices 12 and 11, so the index pairs must not be
// swapped between the two groups.
NfmiBerTestLocalBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
NfmiBerTestRemoteBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
// Step types with the _15_0 suffix match the Version in the attribute. The shared YesNoStep,
// OnOffStep and OnOffLowercaseStep types are reused by several parameters in this constructor.
NfmiBerTestResult = new ReadOnlyStepParameterAccessor<NfmiBerTestResultStep_15_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)4, FapiParameterType.ClientOutputStatus), new Steps(NfmiBerTestResultStep_15_0.Steps)), unknownStepCallback);
NfmiBitErrorRateStateMachineState = new ReadOnlyStepParameterAccessor<NfmiBitErrorRateStateMachineStateStep_15_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)10, FapiParameterType.ClientOutputStatus), new Steps(NfmiBitErrorRateStateMachineStateStep_15_0.Steps)), unknownStepCallback);
// NfmiFrTrimOffset is the only number parameter here whose format string is fix rather than ufix.
NfmiFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)13, FapiParameterType.ProductInput), new FormatParameter("fix<6,0>")));
NfmiHalcLinkState = new ReadOnlyStepParameterAccessor<NfmiHalcLinkStateStep_15_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)6, FapiParameterType.ClientOutputStatus), new Steps(NfmiHalcLinkStateStep_15_0.Steps)), unknownStepCallback);
// NfmiInlineSyncDetectionEnable is read as a number with its own format string. It is not an
// on/off step like the other enable parameters, so its values come back as numbers rather than
// steps.
NfmiInlineSyncDetectionEnable = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)15, FapiParameterType.ClientInput), new FormatParameter("ufix<1,0>")));
NfmiLinkCtrlState = new ReadOnlyStepParameterAccessor<NfmiLinkCtrlStateStep_15_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)9, FapiParameterType.ClientOutputStatus), new Steps(NfmiLinkCtrlStateStep_15_0.Steps)), unknownStepCallback);
NfmiModalityRx = new ReadOnlyStepParameterAccessor<NfmiModalityRxStep_15_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)8, FapiParameterType.ClientOutputStatus), new Steps(NfmiModalityRxStep_15_0.Steps)), unknownStepCallback);
// Index 10 is used both here, as ProductInput, and by NfmiBitErrorRateStateMachineState, as
// ClientOutputStatus. Only the parameter type separates them.
NfmiResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<NfmiResonanceCircuitQualityStep_15_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)10, FapiParameterType.ProductInput), new Steps(NfmiResonanceCircuitQualityStep_15_0.Steps)), unknownStepCallback);
NfmiSyncState = new ReadOnlyStepParameterAccessor<NfmiSyncStateStep_15_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)0, FapiParameterType.ClientOutputStatus), new Steps(NfmiSyncStateStep_15_0.Steps)), unknownStepCallback);
NfmiTrimSuccess = new ReadOnlyStepParameterAccessor<NfmiTrimSuccessStep_15_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)1, FapiParameterType.ClientOutputStatus), new Steps(NfmiTrimSuccessStep_15_0.Steps)), unknownStepCallback);
NfmiTrimValueF0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,0>")));
NfmiTxPowerTestResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)8, FapiParameterType.ClientInput), new FormatParameter("ufix<16,9>")));
// TinnitusVcBinauralSynchronization and VcBinauralSynchronization use OnOffLowercaseStep, while
// WirelessEnable and WlsBinauralSyncEnable below use OnOffStep. Swapping the step type changes
// which Steps the accessor is built with, and so which values it accepts as known.
TinnitusVcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)3, FapiParameterType.ClientInput), new Steps(OnOffLowercaseStep.Steps)), unknownStepCallback);
VcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)2, FapiParameterType.ClientInput), new Steps(OnOffLowercaseStep.Steps)), unknownStepCallback);
// Index 0 is taken three times in this constructor: as ClientInput here, as ClientOutputStatus by
// NfmiSyncState and as Command by NfmiTriggerBerTest8kHQ.
WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)0, FapiParameterType.ClientInput), new Steps(OnOffStep.Steps)), unknownStepCallback);
WlsBinauralSyncAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)9, FapiParameterType.ProductInput), new Steps(YesNoStep.Steps)), unknownStepCallback);
WlsBinauralSyncEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)5, FapiParameterType.ClientInput), new Steps(OnOffStep.Steps)), unknownStepCallback);
WlsMasterSlaveConfigOverride = new ReadOnlyStepParameterAccessor<WlsMasterSlaveConfigOverrideStep_15_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)7, FapiParameterType.ClientInput), new Steps(WlsMasterSlaveConfigOverrideStep_15_0.Steps)), unknownStepCallback);
WlsTestMode = new ReadOnlyStepParameterAccessor<WlsTestModeStep_15_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)1, FapiParameterType.ClientInput), new Steps(WlsTestModeStep_15_0.Steps)), unknownStepCallback);
// The four command accessors use indices 0 to 3 of the Command type. They are built only from the
// request and the ID, with no steps, format or callback.
NfmiTriggerBerTest8k = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)1, FapiParameterType.Command)));
NfmiTriggerBerTest8kHQ = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)0, FapiParameterType.Command)));
NfmiTriggerShieldBoxBerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)2, FapiParameterType.Command)));
NfmiTriggerTxPowerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((UInt32)38U , (UInt32)3, FapiParameterType.Command)));
    }
/// <summary>
/// Each property is get-only and assigned once in the constructor, so repeated reads return the
/// same accessor instance. Because the properties are virtual, a derived class can return something
/// else, yet the constructor still builds the base instance.
/// </summary>
public virtual ReadOnlyStepParameterAccessor<YesNoStep> E2eLightModeAvailable { get; }
public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> E2eLightModeEnable { get; }
public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoStep> E2eLightModeIsActive { get; }
public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsWlsTrimmed { get; }
public virtual ReadOnlyNumberParameterAccessor NfmiAcceptableBerMaster { get; }
public virtual ReadOnlyNumberParameterAccessor NfmiAcceptableBerSlave { get; }
public virtual ReadOnlyNumberParameterAccessor NfmiBerTestLocalBer { get; }
public virtual ReadOnlyNumberParameterAccessor NfmiBerTestRemoteBer { get; }
public virtual ReadOnlyStepParameterAccessor<NfmiBerTestResultStep_15_0> NfmiBerTestResult { get; }
public virtual ReadOnlyStepParameterAccessor<NfmiBitErrorRateStateMachineStateStep_15_0> NfmiBitErrorRateStateMachineState { get; }
public virtual ReadOnlyNumberParameterAccessor NfmiFrTrimOffset { get; }
public virtual ReadOnlyStepParameterAccessor<NfmiHalcLinkStateStep_15_0> NfmiHalcLinkState { get; }
public virtual ReadOnlyNumberParameterAccessor NfmiInlineSyncDetectionEnable { get; }
public virtual ReadOnlyStepParameterAccessor<NfmiLinkCtrlStateStep_15_0> NfmiLinkCtrlState { get; }
public virtual ReadOnlyStepParameterAccessor<NfmiModalityRxStep_15_0> NfmiModalityRx { get; }
public virtual ReadOnlyStepParameterAccessor<NfmiResonanceCircuitQualityStep_15_0> NfmiResonanceCircuitQuality { get; }
public virtual ReadOnlyStepParameterAccessor<NfmiSyncStateStep_15_0> NfmiSyncState { get; }
public virtual ReadOnlyStepParameterAccessor<NfmiTrimSuccessStep_15_0> NfmiTrimSuccess { get; }
public virtual ReadOnlyNumberParameterAccessor NfmiTrimValueF0 { get; }
public virtual ReadOnlyNumberParameterAccessor NfmiTxPowerTestResult { get; }
public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TinnitusVcBinauralSynchronization { get; }
public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> VcBinauralSynchronization { get; }
public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessEnable { get; }
public virtual ReadOnlyStepParameterAccessor<YesNoStep> WlsBinauralSyncAvailable { get; }
public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsBinauralSyncEnable { get; }
public virtual ReadOnlyStepParameterAccessor<WlsMasterSlaveConfigOverrideStep_15_0> WlsMasterSlaveConfigOverride { get; }
public virtual ReadOnlyStepParameterAccessor<WlsTestModeStep_15_0> WlsTestMode { get; }
/// <summary>
/// The command accessors are exposed last, in the same order as they are constructed. No property
/// here has a setter, and every accessor type used is a ReadOnly variant.
/// </summary>
public virtual ReadOnlyNumberCommandParameterAccessor NfmiTriggerBerTest8k { get; }
public virtual ReadOnlyNumberCommandParameterAccessor NfmiTriggerBerTest8kHQ { get; }
public virtual ReadOnlyNumberCommandParameterAccessor NfmiTriggerShieldBoxBerTest { get; }
public virtual ReadOnlyNumberCommandParameterAccessor NfmiTriggerTxPowerTest { get; }

}
}
}
