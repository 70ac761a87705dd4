/*
 * Builds read, write and command requests for the Wireless service with ID 38 at version 13.0, and
 * exposes read-only views of the same parameters. Each Get, Set and Send method in
 * Communication_13_0 adds one operation to RequestBuilder and returns the same object, so calls
 * can be chained on one builder. SettingViewer_13_0 wraps one FapiRequest and, in its constructor,
 * binds an accessor to each parameter and command, reusing the indices, types and format strings
 * that the builder methods pass. Parameters_15_0 declares static parameter handles for a later
 * version under partly different names. Nothing here checks that builder and viewer agree, so any
 * change to an index, type or format has to be made in both.
 */
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;
using FapiAccessLayer.ProductFapiService;


namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless : global::FapiAccessLayer.ProductFapiConfiguration.Wireless
    {

        public partial class Communication_13_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Queues a read of the whole receiver coefficient vector. The 38 is the service ID
            /// declared on SettingViewer_13_0 and 16 is the parameter index that the viewer also
            /// reads as ProductInput. The 8 recurs in all six receiver methods, and the 24 appears
            /// in every receiver method except the two whole-vector writes. Returns this so more
            /// calls can be chained.
            /// </summary>
            public virtual Wireless.Communication_13_0 GetMiWlsReceiverFilterCoeff()
            {
                RequestBuilder.ReadVector(38, 16, 8, 24, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Reads one element chosen by vectorID, which goes between the 8 and the 24 of the
            /// whole-vector read, so changing either figure means changing it in every receiver
            /// method. No bound check on vectorID happens here.
            /// </summary>
            public virtual Wireless.Communication_13_0 GetMiWlsReceiverFilterCoeff(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(38, 16, 8, vectorID, 24, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Encodes each double with "ufix&lt;8,0&gt;", the same format the viewer uses to
            /// decode index 16, so the two strings must change together. Unlike the reads and the
            /// element calls, no 24 is passed here.
            /// </summary>
            public virtual Wireless.Communication_13_0 SetMiWlsReceiverFilterCoeff(IEnumerable<double> miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteVector(38, 16, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
                return this;
            }
            /// <summary>
            /// Writes a single element at vectorID with the same format as the whole-vector write.
            /// The argument order differs from WriteVector: here the 24 sits before the parameter
            /// type, while WriteVector takes the type right after the 8.
            /// </summary>
            public virtual Wireless.Communication_13_0 SetMiWlsReceiverFilterCoeff(uint vectorID, double miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteVectorElement(38, 16, 8, vectorID, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
                return this;
            }
            /// <summary>
            /// Raw variants take already-encoded uint values and pass no FormatParameter, so the
            /// caller must supply the encoding that "ufix&lt;8,0&gt;" applies in the double
            /// overloads.
            /// </summary>
            public virtual Wireless.Communication_13_0 SetRawMiWlsReceiverFilterCoeff(IEnumerable<uint> miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteRawVector(38, 16, 8, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
                return this;
            }
            /// <summary>
            /// Element form of the raw write; it uses the same 38, 16, 8, vectorID, 24 sequence as
            /// the formatted element write.
            /// </summary>
            public virtual Wireless.Communication_13_0 SetRawMiWlsReceiverFilterCoeff(uint vectorID, uint miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteRawVectorElement(38, 16, 8, vectorID, 24, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
                return this;
            }
            /// <summary>
            /// Transmitter coefficients live at index 15 and use 15 where the receiver methods use
            /// 24. Apart from that and the format string, these six methods mirror the receiver
            /// ones.
            /// </summary>
            public virtual Wireless.Communication_13_0 GetMiWlsTransmitterFilterCoeff()
            {
                RequestBuilder.ReadVector(38, 15, 8, 15, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Wireless.Communication_13_0 GetMiWlsTransmitterFilterCoeff(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(38, 15, 8, vectorID, 15, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// The transmitter format is "fix&lt;8,0&gt;", not the receiver's "ufix&lt;8,0&gt;".
            /// Copying the receiver block to make this one would need the string changed. The
            /// viewer's index-15 accessor also uses "fix&lt;8,0&gt;".
            /// </summary>
            public virtual Wireless.Communication_13_0 SetMiWlsTransmitterFilterCoeff(IEnumerable<double> miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteVector(38, 15, 8, FapiParameterType.ProductInput, new FormatParameter("fix<8,0>"), miWlsTransmitterFilterCoeff);
                return this;
            }
            public virtual Wireless.Communication_13_0 SetMiWlsTransmitterFilterCoeff(uint vectorID, double miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteVectorElement(38, 15, 8, vectorID, 15, FapiParameterType.ProductInput, new FormatParameter("fix<8,0>"), miWlsTransmitterFilterCoeff);
                return this;
            }
            public virtual Wireless.Communication_13_0 SetRawMiWlsTransmitterFilterCoeff(IEnumerable<uint> miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteRawVector(38, 15, 8, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
                return this;
            }
            public virtual Wireless.Communication_13_0 SetRawMiWlsTransmitterFilterCoeff(uint vectorID, uint miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteRawVectorElement(38, 15, 8, vectorID, 15, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
                return this;
            }
            /// <summary>
            /// Scalar read of index 10 as ProductInput. The setter below passes the same 38, 10, 2
            /// triple, and the viewer decodes this index with
            /// ResonanceCircuitQualityStep_13_0.Steps, so all three places must stay aligned.
            /// </summary>
            public virtual Wireless.Communication_13_0 GetResonanceCircuitQuality()
            {
                RequestBuilder.ReadScalar(38, 10, 2, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Takes a step value rather than a number. WriteScalar gets it with no
            /// FormatParameter, unlike the number and vector writes above.
            /// </summary>
            public virtual Wireless.Communication_13_0 SetResonanceCircuitQuality(ResonanceCircuitQualityStep_13_0 resonanceCircuitQuality)
            {
                RequestBuilder.WriteScalar(38, 10, 2, FapiParameterType.ProductInput, resonanceCircuitQuality);
                return this;
            }
            /// <summary>
            /// Index 3 is used by this ClientInput parameter, by MiBerTestLocalBer as
            /// ClientOutputStatus and by the TxPower trigger as a Command. An index alone therefore
            /// does not identify a parameter, and the FapiParameterType must match as well.
            /// </summary>
            public virtual Wireless.Communication_13_0 GetTinnitusVcBinauralSynchronization()
            {
                RequestBuilder.ReadScalar(38, 3, 1, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Wireless.Communication_13_0 SetTinnitusVcBinauralSynchronization(OnOffLowercaseStep tinnitusVcBinauralSynchronization)
            {
                RequestBuilder.WriteScalar(38, 3, 1, FapiParameterType.ClientInput, tinnitusVcBinauralSynchronization);
                return this;
            }
            /// <summary>
            /// Takes OnOffLowercaseStep, like the tinnitus variant. WirelessEnable below takes
            /// OnOffStep, and each setter has to use the step type its viewer accessor decodes
            /// with.
            /// </summary>
            public virtual Wireless.Communication_13_0 GetVcBinauralSynchronization()
            {
                RequestBuilder.ReadScalar(38, 2, 1, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Wireless.Communication_13_0 SetVcBinauralSynchronization(OnOffLowercaseStep vcBinauralSynchronization)
            {
                RequestBuilder.WriteScalar(38, 2, 1, FapiParameterType.ClientInput, vcBinauralSynchronization);
                return this;
            }
            /// <summary>
            /// Index 0 is shared with WirelessMiSyncState under ClientOutputStatus and with the
            /// 8kHQ command. The ClientInput type is what selects this setting.
            /// </summary>
            public virtual Wireless.Communication_13_0 GetWirelessEnable()
            {
                RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Wireless.Communication_13_0 SetWirelessEnable(OnOffStep wirelessEnable)
            {
                RequestBuilder.WriteScalar(38, 0, 1, FapiParameterType.ClientInput, wirelessEnable);
                return this;
            }
            /// <summary>
            /// ClientOutputStatus parameters, this one and the three that follow, have a getter
            /// only; this class offers no way to write them.
            /// </summary>
            public virtual Wireless.Communication_13_0 GetWirelessMiHalcLinkState()
            {
                RequestBuilder.ReadScalar(38, 6, 2, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// The only scalar call here with 3 as its third argument. The viewer decodes it with
            /// WirelessMiModalityRxStep_13_0.Steps.
            /// </summary>
            public virtual Wireless.Communication_13_0 GetWirelessMiModalityRx()
            {
                RequestBuilder.ReadScalar(38, 8, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Wireless.Communication_13_0 GetWirelessMiSyncState()
            {
                RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Wireless.Communication_13_0 GetWirelessMiTrimSuccess()
            {
                RequestBuilder.ReadScalar(38, 1, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// ProductInput index 13. Reads and writes use OnOffStep, matching the viewer's
            /// accessor.
            /// </summary>
            public virtual Wireless.Communication_13_0 GetWirelessProgrammingMiEnable()
            {
                RequestBuilder.ReadScalar(38, 13, 1, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Wireless.Communication_13_0 SetWirelessProgrammingMiEnable(OnOffStep wirelessProgrammingMiEnable)
            {
                RequestBuilder.WriteScalar(38, 13, 1, FapiParameterType.ProductInput, wirelessProgrammingMiEnable);
                return this;
            }
            /// <summary>
            /// Takes YesNoStep, not an on/off step. The viewer decodes ProductInput index 9 with
            /// YesNoStep.Steps.
            /// </summary>
            public virtual Wireless.Communication_13_0 GetWlsBinauralSyncAvailable()
            {
                RequestBuilder.ReadScalar(38, 9, 1, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Wireless.Communication_13_0 SetWlsBinauralSyncAvailable(YesNoStep wlsBinauralSyncAvailable)
            {
                RequestBuilder.WriteScalar(38, 9, 1, FapiParameterType.ProductInput, wlsBinauralSyncAvailable);
                return this;
            }
            public virtual Wireless.Communication_13_0 GetWlsBinauralSyncEnable()
            {
                RequestBuilder.ReadScalar(38, 5, 1, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Wireless.Communication_13_0 SetWlsBinauralSyncEnable(OnOffStep wlsBinauralSyncEnable)
            {
                RequestBuilder.WriteScalar(38, 5, 1, FapiParameterType.ClientInput, wlsBinauralSyncEnable);
                return this;
            }
            /// <summary>
            /// ClientInput index 7 with 2 as the third argument, written through its own
            /// WlsMasterSlaveConfigOverrideStep_13_0 type.
            /// </summary>
            public virtual Wireless.Communication_13_0 GetWlsMasterSlaveConfigOverride()
            {
                RequestBuilder.ReadScalar(38, 7, 2, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Wireless.Communication_13_0 SetWlsMasterSlaveConfigOverride(WlsMasterSlaveConfigOverrideStep_13_0 wlsMasterSlaveConfigOverride)
            {
                RequestBuilder.WriteScalar(38, 7, 2, FapiParameterType.ClientInput, wlsMasterSlaveConfigOverride);
                return this;
            }
            /// <summary>
            /// ClientInput index 1 with 2 as the third argument. Index 1 is also
            /// WirelessMiTrimSuccess under ClientOutputStatus and the 8k trigger as a Command.
            /// </summary>
            public virtual Wireless.Communication_13_0 GetWlsTestMode()
            {
                RequestBuilder.ReadScalar(38, 1, 2, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Wireless.Communication_13_0 SetWlsTestMode(WlsTestModeStep_13_0 wlsTestMode)
            {
                RequestBuilder.WriteScalar(38, 1, 2, FapiParameterType.ClientInput, wlsTestMode);
                return this;
            }
            /// <summary>
            /// Sends command 0 with one argument. The double is turned into a raw value by the
            /// "ufix&lt;24,0&gt;" format and wrapped in a BinaryArgument together with 24, the same
            /// figure that opens the format string. The viewer's TriggerMiBerTest8kHQ accessor
            /// points at the same command index 0.
            /// </summary>
            public virtual Wireless.Communication_13_0 SendTriggerMiBerTest8kHQCommand(double miBerTestFramenumber8kHQ)
            {
                RequestBuilder.SendCommand(38, 0, new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(miBerTestFramenumber8kHQ), 24) }));
                return this;
            }
            /// <summary>
            /// Identical to the 8kHQ trigger except for command index 1. A change to the argument
            /// format belongs in this method, the 8kHQ one and the shield-box one alike.
            /// </summary>
            public virtual Wireless.Communication_13_0 SendTriggerMiBerTest8kCommand(double miBerTestFramenumber8k)
            {
                RequestBuilder.SendCommand(38, 1, new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(miBerTestFramenumber8k), 24) }));
                return this;
            }
            /// <summary>
            /// Command index 2, with the same "ufix&lt;24,0&gt;" conversion and 24 as the two BER
            /// triggers above.
            /// </summary>
            public virtual Wireless.Communication_13_0 SendTriggerMiShieldBoxBerTestCommand(double miShieldBoxBerTestFramenumber)
            {
                RequestBuilder.SendCommand(38, 2, new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(miShieldBoxBerTestFramenumber), 24) }));
                return this;
            }
            /// <summary>
            /// The only command here built around 32. The format is "ufix&lt;32,0&gt;" and
            /// BinaryArgument also gets 32, so the two figures have to change together.
            /// </summary>
            public virtual Wireless.Communication_13_0 SendTriggerMiTxPowerTestCommand(double miTxPowerTestTransmissionTime)
            {
                RequestBuilder.SendCommand(38, 3, new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(new FormatParameter("ufix<32,0>").ConvertDoubleToRawValue(miTxPowerTestTransmissionTime), 32) }));
                return this;
            }
        }

        /// <summary>
        /// The Obsolete attribute makes any code that references this class get a compiler warning
        /// with the given text. ImplementsService records the service name, the ID 38 used by every
        /// call in the file, version "13.0" and IsReleased set to false.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        [ImplementsService(Name = "Wireless", ID = 38, Version = "13.0", IsReleased = false)]
        public class SettingViewer_13_0 : FapiSettingViewer
        {
            /// <summary>
            /// The constructor takes the callback first and the request second, but passes them to
            /// the base in the reverse order. Each property is set once here from the same
            /// fapiRequest. Each accessor wraps a FapiRequestParameterAccessor built from service
            /// 38, an index and a type, plus a FormatParameter for numbers or a Steps table for
            /// step values.
            /// </summary>
            public SettingViewer_13_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest,unknownStepCallback)
            {
                // AcceptableBerMaster and AcceptableBerSlave share the "ufix<24,23>" format with
                // the BER test results at ClientOutputStatus indices 3 and 2. None of these four
                // has a getter or setter in Communication_13_0.
                this.AcceptableBerMaster = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
                this.AcceptableBerSlave = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 11, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
                // Step accessors are given the unknownStepCallback. The number, vector and command
                // accessors are built without it.
                this.E2eLightModeAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 17, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                // E2eLightModeEnable and E2eLightModeIsActive use the program-dependent accessor
                // type, unlike the other step parameters. IsActive is the only parameter here of
                // type ClientOutput rather than ClientOutputStatus.
                this.E2eLightModeEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                this.E2eLightModeIsActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
                // The trim offset at ProductInput index 14 is the only accessor using the
                // "fix<6,0>" format.
                this.FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput), new FormatParameter("fix<6,0>")));
                this.IsWlsTrimmed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                this.MiBerTestLocalBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
                this.MiBerTestRemoteBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
                // The BER result is a step value decoded with MiBerTestResultStep_13_0.Steps,
                // while its neighbours at indices 2, 3 and 5 are numbers.
                this.MiBerTestResult = new ReadOnlyStepParameterAccessor<MiBerTestResultStep_13_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus), MiBerTestResultStep_13_0.Steps), unknownStepCallback);
                this.MiBerTestTrimValueF0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,0>")));
                // Unlike the BER results, this test result is read from ClientInput index 8 with
                // format "ufix<16,9>". The TxPower trigger itself is command index 3.
                this.MiTxPowerTestResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput), new FormatParameter("ufix<16,9>")));
                // The vector accessors use the same index and format pairs as the builder's
                // coefficient methods: 16 with "ufix<8,0>" for the receiver and 15 with "fix<8,0>"
                // for the transmitter.
                this.MiWlsReceiverFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                this.MiWlsTransmitterFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 15, FapiParameterType.ProductInput), new FormatParameter("fix<8,0>")));
                this.ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_13_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 10, FapiParameterType.ProductInput), ResonanceCircuitQualityStep_13_0.Steps), unknownStepCallback);
                this.TinnitusVcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                this.VcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // WirelessEnable decodes with OnOffStep.Steps, whereas the two binaural
                // synchronization parameters above use OnOffLowercaseStep.Steps.
                this.WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                this.WirelessMiHalcLinkState = new ReadOnlyStepParameterAccessor<WirelessMiHalcLinkStateStep_13_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus), WirelessMiHalcLinkStateStep_13_0.Steps), unknownStepCallback);
                this.WirelessMiModalityRx = new ReadOnlyStepParameterAccessor<WirelessMiModalityRxStep_13_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus), WirelessMiModalityRxStep_13_0.Steps), unknownStepCallback);
                this.WirelessMiSyncState = new ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_13_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus), WirelessMiSyncStateStep_13_0.Steps), unknownStepCallback);
                this.WirelessMiTrimSuccess = new ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_13_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutputStatus), WirelessMiTrimSuccessStep_13_0.Steps), unknownStepCallback);
                this.WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
                this.WlsBinauralSyncAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 9, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                this.WlsBinauralSyncEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                this.WlsMasterSlaveConfigOverride = new ReadOnlyStepParameterAccessor<WlsMasterSlaveConfigOverrideStep_13_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput), WlsMasterSlaveConfigOverrideStep_13_0.Steps), unknownStepCallback);
                this.WlsTestMode = new ReadOnlyStepParameterAccessor<WlsTestModeStep_13_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.ClientInput), WlsTestModeStep_13_0.Steps), unknownStepCallback);
                // Command accessors are built with a Command-type ID and no format or steps table.
                // Their indices 0 to 3 are the ones the Send...Command methods pass to
                // SendCommand.
                this.TriggerMiBerTest8k = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.Command)));
                this.TriggerMiBerTest8kHQ = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.Command)));
                this.TriggerMiShieldBoxBerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.Command)));
                this.TriggerMiTxPowerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.Command)));
            }
            /// <summary>
            /// Properties are get-only, so the constructor above is the only place that assigns
            /// them. Being virtual, they can be overridden in a subclass.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AcceptableBerMaster { get; }
            public virtual ReadOnlyNumberParameterAccessor AcceptableBerSlave { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> E2eLightModeAvailable { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> E2eLightModeEnable { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoStep> E2eLightModeIsActive { get; }
            public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsWlsTrimmed { get; }
            public virtual ReadOnlyNumberParameterAccessor MiBerTestLocalBer { get; }
            public virtual ReadOnlyNumberParameterAccessor MiBerTestRemoteBer { get; }
            public virtual ReadOnlyStepParameterAccessor<MiBerTestResultStep_13_0> MiBerTestResult { get; }
            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueF0 { get; }
            public virtual ReadOnlyNumberParameterAccessor MiTxPowerTestResult { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MiWlsReceiverFilterCoeff { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MiWlsTransmitterFilterCoeff { get; }
            public virtual ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_13_0> ResonanceCircuitQuality { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TinnitusVcBinauralSynchronization { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> VcBinauralSynchronization { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<WirelessMiHalcLinkStateStep_13_0> WirelessMiHalcLinkState { get; }
            public virtual ReadOnlyStepParameterAccessor<WirelessMiModalityRxStep_13_0> WirelessMiModalityRx { get; }
            public virtual ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_13_0> WirelessMiSyncState { get; }
            public virtual ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_13_0> WirelessMiTrimSuccess { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessProgrammingMiEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> WlsBinauralSyncAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsBinauralSyncEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<WlsMasterSlaveConfigOverrideStep_13_0> WlsMasterSlaveConfigOverride { get; }
            public virtual ReadOnlyStepParameterAccessor<WlsTestModeStep_13_0> WlsTestMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTest8k { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTest8kHQ { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiShieldBoxBerTest { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiTxPowerTest { get; }
        }

        public static partial class Parameters_15_0
        {
            /// <summary>
            /// Static readonly handles for version 15.0 of the service; being readonly statics,
            /// they can only be assigned by static initializers or a static constructor of this
            /// class. Several names carry an Nfmi prefix where the 13.0 viewer uses Mi or no
            /// prefix, so code moving from SettingViewer_13_0 cannot look them up by the same name.
            /// </summary>
            public static readonly FapiParameter E2eLightModeAvailable;
            public static readonly FapiParameter E2eLightModeEnable;
            public static readonly FapiParameter E2eLightModeIsActive;
            public static readonly FapiParameter IsWlsTrimmed;
            /// <summary>
            /// The 13.0 AcceptableBerMaster and AcceptableBerSlave appear here as
            /// NfmiAcceptableBerMaster and NfmiAcceptableBerSlave. Entries such as
            /// NfmiBitErrorRateStateMachineState, NfmiInlineSyncDetectionEnable and
            /// NfmiLinkCtrlState have no counterpart in SettingViewer_13_0.
            /// </summary>
            public static readonly FapiParameter NfmiAcceptableBerMaster;
            public static readonly FapiParameter NfmiAcceptableBerSlave;
            public static readonly FapiParameter NfmiBerTestLocalBer;
            public static readonly FapiParameter NfmiBerTestRemoteBer;
            public static readonly FapiParameter NfmiBerTestResult;
            public static readonly FapiParameter NfmiBitErrorRateStateMachineState;
            public static readonly FapiParameter NfmiFrTrimOffset;
            public static readonly FapiParameter NfmiHalcLinkState;
            public static readonly FapiParameter NfmiInlineSyncDetectionEnable;
            public static readonly FapiParameter NfmiLinkCtrlState;
            public static readonly FapiParameter NfmiModalityRx;
            public static readonly FapiParameter NfmiResonanceCircuitQuality;
            public static readonly FapiParameter NfmiSyncState;
            public static readonly FapiParameter NfmiTrimSuccess;
            public static readonly FapiParameter NfmiTrimValueF0;
            public static readonly FapiParameter NfmiTxPowerTestResult;
            /// <summary>
            /// These seven names, like the E2e entries and IsWlsTrimmed above, are the same as the
            /// property names in SettingViewer_13_0.
            /// </summary>
            public static readonly FapiParameter TinnitusVcBinauralSynchronization;
            public static readonly FapiParameter VcBinauralSynchronization;
            public static readonly FapiParameter WirelessEnable;
            public static readonly FapiParameter WlsBinauralSyncAvailable;
            public static readonly FapiParameter WlsBinauralSyncEnable;
            public static readonly FapiParameter WlsMasterSlaveConfigOverride;
            public static readonly FapiParameter WlsTestMode;
        }
    }
}
