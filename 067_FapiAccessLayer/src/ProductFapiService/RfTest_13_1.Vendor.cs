/*
 * Maps the RfTest service onto typed C# accessors for two protocol versions; every numeric
 * parameter and command ID in this code uses service number 211. SettingViewer_6_4 wraps an
 * existing FapiRequest and exposes one read-only accessor per parameter or command, all built in
 * its constructor from a numeric ID plus either a value format or a step set. The 13.1 types build
 * requests instead: Parameters_13_1 pairs numeric IDs with service and parameter names,
 * Commands_13_1 packs typed arguments into fixed-width binary command payloads, and
 * Communication_13_1 forwards scalar and vector reads and writes to an IFapiRequestBuilder,
 * returning itself so calls chain. Within one version the same index recurs under different
 * parameter types, so an ID is only unique as the triple of service, index and type.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
namespace FapiAccessLayer.ProductFapiService;

public partial class RfTest : global::FapiAccessLayer.ProductFapiConfiguration.RfTest
{
    /// <summary>
    /// Marks this viewer as the released 6.4 implementation; the attribute ID 211 matches the
    /// service number in every accessor below.
    /// </summary>
    [ImplementsService(Name = "RfTest", ID = 211, Version = "6.4", IsReleased = true)]
    public class SettingViewer_6_4 : FapiSettingViewer
    {
        /// <summary>
        /// Builds every accessor up front from the one fapiRequest, so all properties view the same
        /// request and stay fixed for the viewer's lifetime. The base call receives the two
        /// arguments in the opposite order from this constructor's parameter list. Only the step
        /// and step-vector accessors are given unknownStepCallback; number, number-vector and
        /// command accessors are built without it.
        /// </summary>
        public SettingViewer_6_4(IUnknownStepCallback unknownStepCallback, global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
        {
            // Index 5 here is a ClientOutputStatus parameter and is distinct from RfTrimTempData,
            // which uses index 5 as ClientInput; the parameter type is part of the identity.
            GpioSmIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
            // The only step-vector accessor in this viewer; like the scalar step accessors it
            // takes its version's step set, cast to Steps, instead of a number format.
            RafAdvChannelDis = new ReadOnlyStepVectorParameterAccessor<RafAdvChannelDisStep_6_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 10, FapiParameterType.ClientInput), (Steps)RafAdvChannelDisStep_6_4.Steps), unknownStepCallback);
            RafAdvIntChangeDis = new ReadOnlyStepParameterAccessor<RafAdvIntChangeDisStep_6_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 11, FapiParameterType.ClientInput), (Steps)RafAdvIntChangeDisStep_6_4.Steps), unknownStepCallback);
            RafBootState = new ReadOnlyStepParameterAccessor<RafBootStateStep_6_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 2, FapiParameterType.ClientOutputStatus), (Steps)RafBootStateStep_6_4.Steps), unknownStepCallback);
            // Vector accessor: the ufix<8,0> format applies to each element, so every element
            // holds a raw value from 0 to 255.
            RafBtIrKeyTrim = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 4, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
            RafMfiEnable = new ReadOnlyStepParameterAccessor<RafMfiEnableStep_6_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 1, FapiParameterType.ClientInput), (Steps)RafMfiEnableStep_6_4.Steps), unknownStepCallback);
            // ufix<4,0> is the narrowest number format in this viewer, a 4-bit field whose raw
            // values run from 0 to 15.
            RafPwrLimit4TcoilMode = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 14, FapiParameterType.ClientInput), new FormatParameter("ufix<4,0>")));
            RafSmiTrim = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 13, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
            // RafTestIn and the next accessor, RafTestOut, share index 0 and differ only in
            // parameter type, ClientInput versus ClientOutputStatus.
            RafTestIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 0, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
            RafTestOut = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
            RafTestState = new ReadOnlyStepParameterAccessor<RafTestStateStep_6_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 1, FapiParameterType.ClientOutputStatus), (Steps)RafTestStateStep_6_4.Steps), unknownStepCallback);
            RalfOperationMode = new ReadOnlyStepParameterAccessor<RalfOperationModeStep_6_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 3, FapiParameterType.ClientOutputStatus), (Steps)RalfOperationModeStep_6_4.Steps), unknownStepCallback);
            RfAnalogTrimBiasVrefVal = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 7, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
            RfAnalogTrimReg = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 9, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
            // High and low halves are separate 24-bit parameters at ClientInput indices 3 and 2;
            // with ufix<24,0> each half holds raw values from 0 to 16,777,215.
            RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 3, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
            RfMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
            // Unlike RafBtIrKeyTrim and RafSmiTrim, this vector uses 32-bit elements, and it is
            // read from ClientOutputStatus rather than ClientInput.
            RfProdTestResultVector = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
            RfRfregTrimReg = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 8, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
            RfSensorTemperature = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 12, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
            RfTrimTempData = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 5, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
            // Index 17 is the highest ClientInput index here; across this constructor ClientInput
            // indices 0 through 17 are each used exactly once, and ClientOutputStatus indices 0
            // through 5 likewise.
            RfTxPowerLevelReduction = new ReadOnlyStepParameterAccessor<RfTxPowerLevelReductionStep_6_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 17, FapiParameterType.ClientInput), (Steps)RfTxPowerLevelReductionStep_6_4.Steps), unknownStepCallback);
            RfXtalTrimData = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 6, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
            // Max and min are 8-bit, ufix<8,0>, so each holds 0 to 255, narrower than the 32-bit
            // RfXtalTrimData accessor.
            RfXtalTrimMax = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 15, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
            RfXtalTrimMin = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 16, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
            // Command accessors get neither a format nor a step set, only a numeric ID of type
            // Command; command indices 0 through 7 are each used once in this viewer.
            GetRfProdTestResult = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 1, FapiParameterType.Command)));
            RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 5, FapiParameterType.Command)));
            RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 7, FapiParameterType.Command)));
            RfReboot = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 6, FapiParameterType.Command)));
            SetRfOpMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 4, FapiParameterType.Command)));
            StartBle = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 3, FapiParameterType.Command)));
            StopBle = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 2, FapiParameterType.Command)));
            TriggerRfProdTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 0, FapiParameterType.Command)));
        }
        /// <summary>
        /// Every property is get-only and virtual: it is assigned only in the constructor, and
        /// derived classes can override it.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor GpioSmIn { get; }

        public virtual ReadOnlyStepVectorParameterAccessor<RafAdvChannelDisStep_6_4> RafAdvChannelDis { get; }

        public virtual ReadOnlyStepParameterAccessor<RafAdvIntChangeDisStep_6_4> RafAdvIntChangeDis { get; }

        public virtual ReadOnlyStepParameterAccessor<RafBootStateStep_6_4> RafBootState { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor RafBtIrKeyTrim { get; }

        public virtual ReadOnlyStepParameterAccessor<RafMfiEnableStep_6_4> RafMfiEnable { get; }

        public virtual ReadOnlyNumberParameterAccessor RafPwrLimit4TcoilMode { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor RafSmiTrim { get; }

        public virtual ReadOnlyNumberParameterAccessor RafTestIn { get; }

        public virtual ReadOnlyNumberParameterAccessor RafTestOut { get; }

        public virtual ReadOnlyStepParameterAccessor<RafTestStateStep_6_4> RafTestState { get; }

        public virtual ReadOnlyStepParameterAccessor<RalfOperationModeStep_6_4> RalfOperationMode { get; }

        public virtual ReadOnlyNumberParameterAccessor RfAnalogTrimBiasVrefVal { get; }

        public virtual ReadOnlyNumberParameterAccessor RfAnalogTrimReg { get; }

        public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh { get; }

        public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor RfProdTestResultVector { get; }

        public virtual ReadOnlyNumberParameterAccessor RfRfregTrimReg { get; }

        public virtual ReadOnlyNumberParameterAccessor RfSensorTemperature { get; }

        public virtual ReadOnlyNumberParameterAccessor RfTrimTempData { get; }

        public virtual ReadOnlyStepParameterAccessor<RfTxPowerLevelReductionStep_6_4> RfTxPowerLevelReduction { get; }

        public virtual ReadOnlyNumberParameterAccessor RfXtalTrimData { get; }

        public virtual ReadOnlyNumberParameterAccessor RfXtalTrimMax { get; }

        public virtual ReadOnlyNumberParameterAccessor RfXtalTrimMin { get; }

        /// <summary>
        /// Commands appear here as read-only accessors over the wrapped request; this viewer has no
        /// member that builds or sends a command.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor GetRfProdTestResult { get; }

        public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable { get; }

        public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection { get; }

        public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }

        public virtual ReadOnlyNumberCommandParameterAccessor SetRfOpMode { get; }

        public virtual ReadOnlyNumberCommandParameterAccessor StartBle { get; }

        public virtual ReadOnlyNumberCommandParameterAccessor StopBle { get; }

        public virtual ReadOnlyNumberCommandParameterAccessor TriggerRfProdTest { get; }
    }

    /// <summary>
    /// Static descriptors for version 13.1, each pairing a numeric ID with a named ID made of the
    /// service name and the parameter name. ClientOutputStatus indices 0 through 9 and ClientInput
    /// indices 0 through 3 are each used once, plus ProductInput indices 4 and 5.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public static class Parameters_13_1
    {
        /// <summary>
        /// Index numbers carry different meanings than in the 6.4 viewer: ClientOutputStatus 3 is
        /// BleMacAddressHigh here but RalfOperationMode in 6.4, so IDs cannot be carried from one
        /// version to the other.
        /// </summary>
        public static readonly FapiParameter BleMacAddressHigh = new FapiParameter(new NumericFapiParameterID(211, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "BleMacAddressHigh"));

        public static readonly FapiParameter BleMacAddressLow = new FapiParameter(new NumericFapiParameterID(211, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "BleMacAddressLow"));

        public static readonly FapiParameter BtcMacAddressHigh = new FapiParameter(new NumericFapiParameterID(211, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "BtcMacAddressHigh"));

        public static readonly FapiParameter BtcMacAddressLow = new FapiParameter(new NumericFapiParameterID(211, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "BtcMacAddressLow"));

        /// <summary>
        /// GpioSmIn sits at ClientOutputStatus index 2 in 13.1 but index 5 in the 6.4 viewer, so
        /// the member name alone does not identify the parameter across versions.
        /// </summary>
        public static readonly FapiParameter GpioSmIn = new FapiParameter(new NumericFapiParameterID(211, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "GpioSmIn"));

        public static readonly FapiParameter RfBootState = new FapiParameter(new NumericFapiParameterID(211, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfBootState"));

        public static readonly FapiParameter RfBtIdentityResolvingKey = new FapiParameter(new NumericFapiParameterID(211, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfBtIdentityResolvingKey"));

        public static readonly FapiParameter RfDtmNumPackets = new FapiParameter(new NumericFapiParameterID(211, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfDtmNumPackets"));

        public static readonly FapiParameter RfDtmStatus = new FapiParameter(new NumericFapiParameterID(211, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfDtmStatus"));

        public static readonly FapiParameter RfIcLotID = new FapiParameter(new NumericFapiParameterID(211, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfIcLotID"));

        /// <summary>
        /// ProductInput is a third parameter type next to ClientInput and ClientOutputStatus; in
        /// this class only RfIcPinConfiguration and RfStandByClockSelection use it.
        /// </summary>
        public static readonly FapiParameter RfIcPinConfiguration = new FapiParameter(new NumericFapiParameterID(211, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("RfTest", "RfIcPinConfiguration"));

        public static readonly FapiParameter RfIcWaferData = new FapiParameter(new NumericFapiParameterID(211, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfIcWaferData"));

        public static readonly FapiParameter RfStandByClockSelection = new FapiParameter(new NumericFapiParameterID(211, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("RfTest", "RfStandByClockSelection"));

        public static readonly FapiParameter RfSystemOperationMode = new FapiParameter(new NumericFapiParameterID(211, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfSystemOperationMode"));

        public static readonly FapiParameter RfTestMode = new FapiParameter(new NumericFapiParameterID(211, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfTestMode"));

        public static readonly FapiParameter RfXtalFreqTrimming = new FapiParameter(new NumericFapiParameterID(211, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfXtalFreqTrimming"));
    }

    /// <summary>
    /// Each factory only builds a tuple of command ID (service 211, command number) and packed
    /// arguments; nothing here sends it. Command numbers 0 through 7 are each used once, and they
    /// differ from the 6.4 numbering, where SetRfOpMode is command 4 rather than 0.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public static class Commands_13_1
    {
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetRfOpModeCommand(CommandInput_RfOperationModeStep_13_1 rfOperationMode)
        {

            // The step ID is cast to uint and packed into a 3-bit field, which holds IDs 0 to 7;
            // an ID of 8 or more exceeds the declared width.
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 0), new FapiCommandParameters(new BinaryArgument((uint)rfOperationMode.ID, 3)));
        }

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand()
        {

            // Reboot carries an empty argument list; the command number 1 alone selects it.
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 1), new FapiCommandParameters());
        }

        /// <summary>
        /// All seventeen inputs are doubles, each turned into a raw unsigned value through a format
        /// before packing.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfSetDtmCommand(double payLoadLength, double operation, double channel, double txDataLength, double txPktPayload, double phy, double modulationIdx, double cteLen, double cteType, double slotDur, double txPwrLvl, double switchingPatternLen, double antennaId0, double antennaId1, double antennaId2, double antennaId3, double antennaId4)
        {

            // Argument order fixes the payload layout: payLoadLength first as a 32-bit field, then
            // sixteen 8-bit fields from operation through antennaId4, so 32 + 16 × 8 = 160 bits,
            // or 20 bytes. A new FormatParameter is built per argument, and each format's width
            // matches the width given to its BinaryArgument.
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 2), new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<32,0>").ConvertDoubleToRawValue(payLoadLength), 32), new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(operation), 8), new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(channel), 8), new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(txDataLength), 8), new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(txPktPayload), 8), new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(phy), 8), new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(modulationIdx), 8), new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(cteLen), 8), new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(cteType), 8), new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(slotDur), 8), new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(txPwrLvl), 8), new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(switchingPatternLen), 8), new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId0), 8), new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId1), 8), new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId2), 8), new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId3), 8), new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId4), 8)));
        }

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfForgetBondingsCommand(CommandInput_ClearAllOrAllButMeStep_13_1 clearAllOrAllButMe)
        {

            // A single bit carries the step ID, so only IDs 0 and 1 fit the field.
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 3), new FapiCommandParameters(new BinaryArgument((uint)clearAllOrAllButMe.ID, 1)));
        }

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfSetGpioClkOutCommand(double rfIcGpioPinForClkTrim)
        {

            // The 4-bit field, converted through ufix<4,0>, holds raw values 0 to 15.
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 4), new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<4,0>").ConvertDoubleToRawValue(rfIcGpioPinForClkTrim), 4)));
        }

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfSetI2sPinTestCommand(double rfI2sPinTestMask)
        {

            // Same 4-bit layout and format as RfSetGpioClkOutCommand; only the command number, 5,
            // differs.
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 5), new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<4,0>").ConvertDoubleToRawValue(rfI2sPinTestMask), 4)));
        }

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfSetI2sTestPatternCommand(double rfI2sTestPatternEnable)
        {

            // ufix<1,0> and a 1-bit field leave room for the raw values 0 and 1 only.
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 6), new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<1,0>").ConvertDoubleToRawValue(rfI2sTestPatternEnable), 1)));
        }

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfSetGpioDriveCommand(double rfGpioDriveNumber, double rfGpioDriveStrength)
        {

            // Two 8-bit fields, number first and strength second, 16 bits in all; swapping the
            // arguments swaps their places in the payload.
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 7), new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(rfGpioDriveNumber), 8), new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(rfGpioDriveStrength), 8)));
        }
    }

    [ImplementsService(Name = "RfTest", ID = 211, Version = "13.1", IsReleased = false)]
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public partial class Communication_13_1 : FapiRequestGenerator
    {
        /// <summary>
        /// Only hands the builder to the base; every method below calls the inherited
        /// RequestBuilder, returns this and keeps no state of its own, so calls chain, e.g. new
        /// Communication_13_1(builder).GetRfBootState().GetRfDtmStatus() passes two reads in that
        /// order.
        /// </summary>
        public Communication_13_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
        {
        }

        public virtual Communication_13_1 GetBleMacAddressHigh()
        {
            // Arguments are service 211, index 3, width 24 and type; the 24 agrees with the
            // ufix<24,0> format that the BTC address setters use for the same field size.
            RequestBuilder.ReadScalar(211, 3, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_13_1 GetBleMacAddressLow()
        {
            RequestBuilder.ReadScalar(211, 4, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_13_1 GetBtcMacAddressHigh()
        {
            RequestBuilder.ReadScalar(211, 1, 24, FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// The double is converted through ufix&lt;24,0&gt; before writing, so a value such as
        /// 16,777,215 is the largest raw value the 24-bit field can take.
        /// </summary>
        public virtual Communication_13_1 SetBtcMacAddressHigh(double btcMacAddressHigh)
        {
            RequestBuilder.WriteScalar(211, 1, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), btcMacAddressHigh);
            return this;
        }

        /// <summary>
        /// Raw variant of the setter above: the uint goes to WriteRawScalar as given, with no
        /// format conversion, for the same index 1 and width 24.
        /// </summary>
        public virtual Communication_13_1 SetRawBtcMacAddressHigh(uint btcMacAddressHigh)
        {
            RequestBuilder.WriteRawScalar(211, 1, 24, FapiParameterType.ClientInput, btcMacAddressHigh);
            return this;
        }

        public virtual Communication_13_1 GetBtcMacAddressLow()
        {
            RequestBuilder.ReadScalar(211, 2, 24, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Communication_13_1 SetBtcMacAddressLow(double btcMacAddressLow)
        {
            RequestBuilder.WriteScalar(211, 2, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), btcMacAddressLow);
            return this;
        }

        public virtual Communication_13_1 SetRawBtcMacAddressLow(uint btcMacAddressLow)
        {
            RequestBuilder.WriteRawScalar(211, 2, 24, FapiParameterType.ClientInput, btcMacAddressLow);
            return this;
        }

        public virtual Communication_13_1 GetGpioSmIn()
        {
            // Index 2 and width 32 match Parameters_13_1.GpioSmIn, not the index 5 used for
            // GpioSmIn in the 6.4 viewer.
            RequestBuilder.ReadScalar(211, 2, 32, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_13_1 GetRfBootState()
        {
            // A 3-bit field, so raw boot-state values run from 0 to 7.
            RequestBuilder.ReadScalar(211, 0, 3, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_13_1 GetRfBtIdentityResolvingKey()
        {
            // Whole-vector read: 8 is the per-element width, agreeing with the ufix<8,0> format
            // the setters use, and 16 is the size argument that the element overloads also pass.
            RequestBuilder.ReadVector(211, 0, 8, 16, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Communication_13_1 GetRfBtIdentityResolvingKey(uint vectorID)
        {
            // Reads one element chosen by vectorID; the index is passed to the builder as given,
            // alongside the same width 8 and size 16.
            RequestBuilder.ReadVectorElement(211, 0, 8, vectorID, 16, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Communication_13_1 SetRfBtIdentityResolvingKey(IEnumerable<double> rfBtIdentityResolvingKey)
        {
            // Each double in the sequence is converted through ufix<8,0>; the sequence is passed
            // on as given, and no size argument accompanies this whole-vector write.
            RequestBuilder.WriteVector(211, 0, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfBtIdentityResolvingKey);
            return this;
        }

        public virtual Communication_13_1 SetRfBtIdentityResolvingKey(uint vectorID, double rfBtIdentityResolvingKey)
        {
            // Element write: unlike the whole-vector setter it passes the size 16 along with
            // vectorID.
            RequestBuilder.WriteVectorElement(211, 0, 8, vectorID, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfBtIdentityResolvingKey);
            return this;
        }

        public virtual Communication_13_1 SetRawRfBtIdentityResolvingKey(IEnumerable<uint> rfBtIdentityResolvingKey)
        {
            // Raw whole-vector write: the uint values skip format conversion and go straight to
            // the builder.
            RequestBuilder.WriteRawVector(211, 0, 8, FapiParameterType.ClientInput, rfBtIdentityResolvingKey);
            return this;
        }

        public virtual Communication_13_1 SetRawRfBtIdentityResolvingKey(uint vectorID, uint rfBtIdentityResolvingKey)
        {
            // Raw counterpart of the double element setter, keeping the same width 8, vectorID and
            // size 16.
            RequestBuilder.WriteRawVectorElement(211, 0, 8, vectorID, 16, FapiParameterType.ClientInput, rfBtIdentityResolvingKey);
            return this;
        }

        public virtual Communication_13_1 GetRfDtmNumPackets()
        {
            // 32-bit read of ClientOutputStatus index 6.
            RequestBuilder.ReadScalar(211, 6, 32, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_13_1 GetRfDtmStatus()
        {
            // 16-bit read of ClientOutputStatus index 5, which the 6.4 viewer uses for GpioSmIn
            // instead.
            RequestBuilder.ReadScalar(211, 5, 16, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_13_1 GetRfIcLotID()
        {
            // A read-only vector of 8-bit elements whose size argument is 12, against 16 for the
            // key vector.
            RequestBuilder.ReadVector(211, 8, 8, 12, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_13_1 GetRfIcLotID(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(211, 8, 8, vectorID, 12, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_13_1 GetRfIcPinConfiguration()
        {
            // ProductInput vector with 5-bit elements and size argument 16; its values are steps
            // rather than numbers.
            RequestBuilder.ReadVector(211, 4, 5, 16, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_13_1 GetRfIcPinConfiguration(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(211, 4, 5, vectorID, 16, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_13_1 SetRfIcPinConfiguration(IEnumerable<RfIcPinConfigurationStep_13_1> rfIcPinConfiguration)
        {
            // Step elements carry their own encoding, so no FormatParameter is passed, and this
            // whole-vector write takes no size argument.
            RequestBuilder.WriteVector(211, 4, 5, FapiParameterType.ProductInput, rfIcPinConfiguration);
            return this;
        }

        public virtual Communication_13_1 SetRfIcPinConfiguration(uint vectorID, RfIcPinConfigurationStep_13_1 rfIcPinConfiguration)
        {
            // Element write of one step, passing vectorID and the size 16 just as the element read
            // does.
            RequestBuilder.WriteVectorElement(211, 4, 5, vectorID, 16, FapiParameterType.ProductInput, rfIcPinConfiguration);
            return this;
        }

        public virtual Communication_13_1 GetRfIcWaferData()
        {
            RequestBuilder.ReadScalar(211, 9, 32, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Communication_13_1 GetRfStandByClockSelection()
        {
            // A single-bit ProductInput value, so it has two raw states, 0 and 1.
            RequestBuilder.ReadScalar(211, 5, 1, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Communication_13_1 SetRfStandByClockSelection(RfStandByClockSelectionStep_13_1 rfStandByClockSelection)
        {
            // Writes the step directly, with no format, into the 1-bit field at ProductInput index
            // 5.
            RequestBuilder.WriteScalar(211, 5, 1, FapiParameterType.ProductInput, rfStandByClockSelection);
            return this;
        }

        public virtual Communication_13_1 GetRfSystemOperationMode()
        {
            // A 3-bit field at ClientOutputStatus index 1, the same width as GetRfBootState, so
            // raw values run from 0 to 7.
            RequestBuilder.ReadScalar(211, 1, 3, FapiParameterType.ClientOutputStatus);
            return this;
        }
    }
}
