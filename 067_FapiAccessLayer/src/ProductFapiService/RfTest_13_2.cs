/*
 * Builds and reads requests for an RF test service whose numeric ID is 211 in every call below, in
 * two versions, 13.2 and 14.0. The Communication classes queue reads, writes and commands on their
 * RequestBuilder and return themselves, so calls can be chained onto one request.
 * SettingViewer_13_2 wraps a finished FapiRequest in read-only accessors, one per parameter and
 * command, using the same numeric IDs and widths as the request builder. Parameters_14_0 and
 * Commands_14_0 hold static descriptors and prebuilt command payloads that a caller can hand to
 * other code instead of writing them through a builder.
 */
using System;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService 
{
    public partial class RfTest : FapiAccessLayer.ProductFapiConfiguration.RfTest
    {
        #region Fapi Generated Request Builder

        /// <summary>
        /// Represents the RfTest Service in older version 13.2 (not marked as current but must be kept unchanged for the lifetime of the service).
        /// </summary>
        public partial class Communication_13_2 : FapiRequestGenerator
        {
            #region Set methods
            /// <summary>
            /// SetRawRfBtIdentityResolvingKey parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 SetRawRfBtIdentityResolvingKey(uint vectorID, uint rfBtIdentityResolvingKey)
            {
                // Writes one raw element of a vector parameter: service 211, parameter index 0, 8
                // bits per element, element vectorID of 16, as ClientInput. The value goes out
                // unconverted, unlike the double-taking setters. The vector is 16 × 8 = 128 bits,
                // and the viewer reads the same parameter back with a ufix<8,0> format, so the
                // element width must stay 8 in both places.
                RequestBuilder.WriteRawVectorElement(211, 0, 8, vectorID, 16, FapiParameterType.ClientInput, rfBtIdentityResolvingKey);
                // Returning the same instance lets callers chain several Set, Get and Send calls
                // into one request.
                return this;
            }

            /// <summary>
            /// SetRfIcPinConfiguration parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 SetRfIcPinConfiguration(IEnumerable<ProductFapiConfiguration.RfTest.RfIcPinConfigurationStep_13_2> rfIcPinConfiguration)
            {
                // Writes the whole pin configuration vector, index 4 as ProductInput, at 5 bits
                // per element. Unlike the single-element overload, no element count is passed
                // here; the element count comes from the enumerable itself.
                RequestBuilder.WriteVector(211, 4, 5, FapiParameterType.ProductInput, rfIcPinConfiguration);
                return this;
            }

            /// <summary>
            /// SetRfIcPinConfiguration parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 SetRfIcPinConfiguration(uint vectorID, ProductFapiConfiguration.RfTest.RfIcPinConfigurationStep_13_2 rfIcPinConfiguration)
            {
                // Writes a single step into the pin configuration vector. The width 5 and count 16
                // must match GetRfIcPinConfiguration, which reads the same vector as 16 elements
                // of 5 bits, 80 bits in all.
                RequestBuilder.WriteVectorElement(211, 4, 5, vectorID, 16, FapiParameterType.ProductInput, rfIcPinConfiguration);
                return this;
            }

            /// <summary>
            /// SetRfStandByClockSelection parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 SetRfStandByClockSelection(ProductFapiConfiguration.RfTest.RfStandByClockSelectionStep_13_2 rfStandByClockSelection)
            {
                // Stand-by clock selection is a 1-bit ProductInput at index 5, so its step type
                // can only encode two raw values, 0 and 1. Index 5 is also used by RfDtmStatus,
                // which is told apart only by its ClientOutputStatus type.
                RequestBuilder.WriteScalar(211, 5, 1, FapiParameterType.ProductInput, rfStandByClockSelection);
                return this;
            }

            /// <summary>
            /// SetRfXtalFreqTrimming parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 SetRfXtalFreqTrimming(double rfXtalFreqTrimming)
            {
                // Converts the double through a ufix<8,0> format before writing 8 bits at index 3.
                // The raw overload below writes the same slot without conversion, so both must
                // keep the same index, width and type.
                RequestBuilder.WriteScalar(211, 3, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfXtalFreqTrimming);
                return this;
            }

            /// <summary>
            /// SetRawRfXtalFreqTrimming parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 SetRawRfXtalFreqTrimming(uint rfXtalFreqTrimming)
            {
                // Raw counterpart of SetRfXtalFreqTrimming: the uint is written as is into 8 bits,
                // so only 0 to 255 fit the field.
                RequestBuilder.WriteRawScalar(211, 3, 8, FapiParameterType.ClientInput, rfXtalFreqTrimming);
                return this;
            }
            #endregion // Set methods

            #region Get methods
            /// <summary>
            /// GetRfDtmNumPackets parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 GetRfDtmNumPackets()
            {
                // Queues a read of a 32-bit status value at index 6; the width matches the
                // viewer's ufix<32,0> accessor for RfDtmNumPackets.
                RequestBuilder.ReadScalar(211, 6, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// GetRfDtmStatus parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 GetRfDtmStatus()
            {
                // Reads the 16-bit status at index 5 as ClientOutputStatus. Index 5 is also the
                // stand-by clock selection, but that one is a ProductInput, so the type argument
                // is what picks this parameter.
                RequestBuilder.ReadScalar(211, 5, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// GetRfIcLotID parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 GetRfIcLotID()
            {
                // Reads the whole lot ID vector: index 8, 8 bits per element, 12 elements, 96 bits
                // in all.
                RequestBuilder.ReadVector(211, 8, 8, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// GetRfIcLotID parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 GetRfIcLotID(uint vectorID)
            {
                // Reads one lot ID element; vectorID selects the element and 12 is the vector
                // length.
                RequestBuilder.ReadVectorElement(211, 8, 8, vectorID, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// GetRfIcPinConfiguration parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 GetRfIcPinConfiguration()
            {
                // Getters can read input parameters too: this reads the ProductInput pin
                // configuration vector, 16 elements of 5 bits.
                RequestBuilder.ReadVector(211, 4, 5, 16, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetRfIcPinConfiguration parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 GetRfIcPinConfiguration(uint vectorID)
            {
                // Single-element read of the pin configuration; width and count agree with the
                // write overloads above.
                RequestBuilder.ReadVectorElement(211, 4, 5, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetRfIcWaferData parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 GetRfIcWaferData()
            {
                // Reads a 32-bit status value at index 9, matching the ufix<32,0> accessor in the
                // viewer.
                RequestBuilder.ReadScalar(211, 9, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// GetRfStandByClockSelection parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 GetRfStandByClockSelection()
            {
                // Reads back the 1-bit ProductInput written by SetRfStandByClockSelection.
                RequestBuilder.ReadScalar(211, 5, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// GetRfSystemOperationMode parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 GetRfSystemOperationMode()
            {
                // Reads a 3-bit status at index 1, so the raw value lies in 0 to 7. The viewer
                // maps it through the RfSystemOperationModeStep_13_2 table. Its width matches the
                // 3-bit argument of SendSetRfOpModeCommand.
                RequestBuilder.ReadScalar(211, 1, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// GetRfTestMode parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 GetRfTestMode()
            {
                // Reads the 3-bit test mode status at index 7, raw range 0 to 7.
                RequestBuilder.ReadScalar(211, 7, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// GetRfXtalFreqTrimming parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 GetRfXtalFreqTrimming()
            {
                // Reads back the 8-bit ClientInput written by the two RfXtalFreqTrimming setters.
                RequestBuilder.ReadScalar(211, 3, 8, FapiParameterType.ClientInput);
                return this;
            }
            #endregion // Get methods

            #region Command Sender methods
            /// <summary>
            /// SendSetRfOpModeCommand command for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 SendSetRfOpModeCommand(ProductFapiConfiguration.RfTest.CommandInput_RfOperationModeStep_13_2 rfOperationMode)
            {
                // Command 0 takes one argument: the step's ID cast to uint and packed into 3 bits,
                // which hold IDs 0 to 7. The command index 0 is the same number as parameter index
                // 0 elsewhere, but commands form their own ID space.
                RequestBuilder.SendCommand(211, 0, new FapiCommandParameters(new BinaryArgument[] {
                    new BinaryArgument((uint)rfOperationMode.ID, 3) }));
                return this;
            }

            /// <summary>
            /// SendRfRebootCommand command for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 SendRfRebootCommand()
            {
                // Command 1 takes no arguments, so an empty argument array is passed rather than
                // null.
                RequestBuilder.SendCommand(211, 1, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            /// <summary>
            /// SendRfSetDtmCommand command for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 SendRfSetDtmCommand(double payLoadLength, double operation, double channel, double txDataLength, double txPktPayload, double phy, double modulationIdx, double cteLen, double cteType, double slotDur, double txPwrLvl, double switchingPatternLen, double antennaId0, double antennaId1, double antennaId2, double antennaId3, double antennaId4)
            {
                // Command 2 packs 17 arguments in the order of the method's parameters:
                // payLoadLength as 32 bits, then 16 values of 8 bits each. That makes 32 + 16 × 8
                // = 160 bits. Each double is turned into a raw value through its own format, whose
                // first number matches the width given to BinaryArgument.
                // Commands_14_0.RfSetDtmCommand builds the same list, so any change to order or
                // widths has to be made in both.
                RequestBuilder.SendCommand(211, 2, new FapiCommandParameters(new BinaryArgument[] {
                    new BinaryArgument(new FormatParameter("ufix<32,0>").ConvertDoubleToRawValue(payLoadLength), 32),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(operation), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(channel), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(txDataLength), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(txPktPayload), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(phy), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(modulationIdx), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(cteLen), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(cteType), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(slotDur), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(txPwrLvl), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(switchingPatternLen), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId0), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId1), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId2), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId3), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId4), 8) }));
                // Returning this keeps the fluent chain even after a command is queued.
                return this;
            }

            /// <summary>
            /// SendRfForgetBondingsCommand command for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 SendRfForgetBondingsCommand(ProductFapiConfiguration.RfTest.CommandInput_ClearAllOrAllButMeStep_13_2 clearAllOrAllButMe)
            {
                // Command 3 carries the step ID in a single bit, so only IDs 0 and 1 can be
                // encoded.
                RequestBuilder.SendCommand(211, 3, new FapiCommandParameters(new BinaryArgument[] {
                    new BinaryArgument((uint)clearAllOrAllButMe.ID, 1) }));
                return this;
            }

            /// <summary>
            /// SendRfSetGpioClkOutCommand command for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 SendRfSetGpioClkOutCommand(double rfIcGpioPinForClkTrim)
            {
                // Command 4 converts the double through ufix<4,0> into a 4-bit argument, giving
                // raw values 0 to 15.
                RequestBuilder.SendCommand(211, 4, new FapiCommandParameters(new BinaryArgument[] {
                    new BinaryArgument(new FormatParameter("ufix<4,0>").ConvertDoubleToRawValue(rfIcGpioPinForClkTrim), 4) }));
                return this;
            }

            /// <summary>
            /// SendRfSetI2sPinTestCommand command for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 SendRfSetI2sPinTestCommand(double rfI2sPinTestMask)
            {
                // Command 5 uses the same 4-bit conversion as command 4, so the mask has four
                // bits, 0 to 15.
                RequestBuilder.SendCommand(211, 5, new FapiCommandParameters(new BinaryArgument[] {
                    new BinaryArgument(new FormatParameter("ufix<4,0>").ConvertDoubleToRawValue(rfI2sPinTestMask), 4) }));
                return this;
            }

            /// <summary>
            /// SendRfSetI2sTestPatternCommand command for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 SendRfSetI2sTestPatternCommand(double rfI2sTestPatternEnable)
            {
                // Command 6 packs a single bit through ufix<1,0>; the raw value can only be 0 or
                // 1.
                RequestBuilder.SendCommand(211, 6, new FapiCommandParameters(new BinaryArgument[] {
                    new BinaryArgument(new FormatParameter("ufix<1,0>").ConvertDoubleToRawValue(rfI2sTestPatternEnable), 1) }));
                return this;
            }

            /// <summary>
            /// SendRfSetGpioDriveCommand command for RfTest service
            /// </summary>
            public virtual RfTest.Communication_13_2 SendRfSetGpioDriveCommand(double rfGpioDriveNumber, double rfGpioDriveStrength)
            {
                // Command 7 sends two 8-bit arguments, number first and strength second; the order
                // in the array follows the parameter order.
                RequestBuilder.SendCommand(211, 7, new FapiCommandParameters(new BinaryArgument[] {
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(rfGpioDriveNumber), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(rfGpioDriveStrength), 8) }));
                return this;
            }
            #endregion // Command Sender methods
        }
        #endregion // Fapi Generated Request Builder

        #region Fapi Generated Service Interface
 
        /// <summary>
        /// Represents the RfTest Service in older version 13.2 (not marked as current but must be kept unchanged for the lifetime of the service).
        /// </summary>
        [ImplementsService(Name = "RfTest", ID = 211, Version = "13.2", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class SettingViewer_13_2 : FapiSettingViewer
        {
            /// <summary>
            /// The viewer receives the request and the callback in this order but hands them to the
            /// base as (fapiRequest, unknownStepCallback). Every accessor below wraps the same
            /// fapiRequest, so all of them read from one request. The callback is passed only to
            /// the step-typed accessors.
            /// </summary>
            public SettingViewer_13_2(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                :base(fapiRequest, unknownStepCallback)
            {
                // Number accessors pair a numeric ID (service, index, type) with a format that
                // turns the raw value into a number. The MAC address halves are 24-bit values at
                // indices 3 and 4 as ClientOutputStatus.
                this.BleMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.BleMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // The BTC address halves use indices 1 and 2 but as ClientInput. The same index
                // numbers are therefore reused under another type, and only the type keeps them
                // apart from RfSystemOperationMode and GpioSmIn.
                this.BtcMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
                this.BtcMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
                // Index 2 as ClientOutputStatus is a 32-bit value; it shares the index number with
                // BtcMacAddressLow, which is ClientInput.
                this.GpioSmIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                // Step accessors take the step type's Steps table instead of a format, so a raw
                // value is mapped onto a named step. The unknownStepCallback is handed over so the
                // accessor has somewhere to report raw values that the table does not contain.
                this.RfBootState = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfBootStateStep_13_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 0, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.RfTest.RfBootStateStep_13_2.Steps), unknownStepCallback);
                // Vector number accessor for the 16-element key written by
                // SetRawRfBtIdentityResolvingKey. Its ufix<8,0> format matches the 8-bit element
                // width used there.
                this.RfBtIdentityResolvingKey = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 0, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                this.RfDtmNumPackets = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                this.RfDtmStatus = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                // Vector accessor for the 12-element lot ID; the 8-bit format matches ReadVector's
                // element width.
                this.RfIcLotID = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // Step vector accessor: each 5-bit element of the pin configuration is mapped
                // through the RfIcPinConfigurationStep_13_2 table.
                this.RfIcPinConfiguration = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfIcPinConfigurationStep_13_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 4, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.RfTest.RfIcPinConfigurationStep_13_2.Steps), unknownStepCallback);
                this.RfIcWaferData = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 9, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                // Reads the 1-bit ProductInput at index 5 through its step table.
                this.RfStandByClockSelection = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfStandByClockSelectionStep_13_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 5, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.RfTest.RfStandByClockSelectionStep_13_2.Steps), unknownStepCallback);
                this.RfSystemOperationMode = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSystemOperationModeStep_13_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 1, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSystemOperationModeStep_13_2.Steps), unknownStepCallback);
                this.RfTestMode = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfTestModeStep_13_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 7, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.RfTest.RfTestModeStep_13_2.Steps), unknownStepCallback);
                // Reads the trimming value written by SetRfXtalFreqTrimming with the same
                // ufix<8,0> format, so the number read back matches the double that was written.
                this.RfXtalFreqTrimming = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 3, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));

                // Command accessors are built from the numeric ID alone, with no format or step
                // table. Their indices match the SendCommand indices in Communication_13_2, here 3
                // for forget-bondings.
                this.RfForgetBondings = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 3, FapiParameterType.Command)));
                this.RfReboot = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 1, FapiParameterType.Command)));
                this.RfSetDtm = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 2, FapiParameterType.Command)));
                this.RfSetGpioClkOut = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 4, FapiParameterType.Command)));
                this.RfSetGpioDrive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 7, FapiParameterType.Command)));
                this.RfSetI2sPinTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 5, FapiParameterType.Command)));
                this.RfSetI2sTestPattern = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 6, FapiParameterType.Command)));
                // Command index 0 corresponds to SendSetRfOpModeCommand; indices 0 to 7 are all in
                // use by the eight command accessors.
                this.SetRfOpMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 0, FapiParameterType.Command)));
            }

            #region Access methods
            /// <summary>
            /// BleMacAddressHigh parameter accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BleMacAddressHigh { get; }


            /// <summary>
            /// BleMacAddressLow parameter accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BleMacAddressLow { get; }


            /// <summary>
            /// BtcMacAddressHigh parameter accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BtcMacAddressHigh { get; }


            /// <summary>
            /// BtcMacAddressLow parameter accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BtcMacAddressLow { get; }


            /// <summary>
            /// GpioSmIn parameter accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor GpioSmIn { get; }


            /// <summary>
            /// RfBootState parameter accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfBootStateStep_13_2> RfBootState { get; }


            /// <summary>
            /// RfBtIdentityResolvingKey parameter accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor RfBtIdentityResolvingKey { get; }


            /// <summary>
            /// RfDtmNumPackets parameter accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfDtmNumPackets { get; }


            /// <summary>
            /// RfDtmStatus parameter accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfDtmStatus { get; }


            /// <summary>
            /// RfIcLotID parameter accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor RfIcLotID { get; }


            /// <summary>
            /// RfIcPinConfiguration parameter accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfIcPinConfigurationStep_13_2> RfIcPinConfiguration { get; }


            /// <summary>
            /// RfIcWaferData parameter accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfIcWaferData { get; }


            /// <summary>
            /// RfStandByClockSelection parameter accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfStandByClockSelectionStep_13_2> RfStandByClockSelection { get; }


            /// <summary>
            /// RfSystemOperationMode parameter accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSystemOperationModeStep_13_2> RfSystemOperationMode { get; }


            /// <summary>
            /// RfTestMode parameter accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfTestModeStep_13_2> RfTestMode { get; }


            /// <summary>
            /// RfXtalFreqTrimming parameter accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfXtalFreqTrimming { get; }


            /// <summary>
            /// RfForgetBondings command accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfForgetBondings { get; }


            /// <summary>
            /// RfReboot command accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }


            /// <summary>
            /// RfSetDtm command accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfSetDtm { get; }


            /// <summary>
            /// RfSetGpioClkOut command accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfSetGpioClkOut { get; }


            /// <summary>
            /// RfSetGpioDrive command accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfSetGpioDrive { get; }


            /// <summary>
            /// RfSetI2sPinTest command accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfSetI2sPinTest { get; }


            /// <summary>
            /// RfSetI2sTestPattern command accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfSetI2sTestPattern { get; }


            /// <summary>
            /// SetRfOpMode command accessor for RfTest 13.2 service
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetRfOpMode { get; }
            #endregion Access Methods
        }

        /// <summary>
        /// Holds one shared descriptor per parameter of the 14.0 service, each pairing the numeric
        /// ID with a service-and-name ID so a parameter can be found either way.
        /// </summary>
        public static class Parameters_14_0
        {
            /// <summary>
            /// Assigned once in the static constructor; readonly keeps them from being replaced
            /// afterwards.
            /// </summary>
            public static readonly FapiParameter BleMacAddressHigh;
            public static readonly FapiParameter BleMacAddressLow;
            public static readonly FapiParameter BtcMacAddressHigh;
            public static readonly FapiParameter BtcMacAddressLow;
            public static readonly FapiParameter GpioSmIn;
            /// <summary>
            /// RfBootState is index 0 as ClientOutputStatus; RfBtIdentityResolvingKey below is
            /// index 0 as ClientInput, a distinct parameter.
            /// </summary>
            public static readonly FapiParameter RfBootState;
            /// <summary>
            /// Index 0 ClientInput, the 16-element vector that the 13.2 builder writes element by
            /// element.
            /// </summary>
            public static readonly FapiParameter RfBtIdentityResolvingKey;
            public static readonly FapiParameter RfDtmNumPackets;
            public static readonly FapiParameter RfDtmStatus;
            public static readonly FapiParameter RfIcLotID;
            /// <summary>
            /// The only ProductInput vector here, index 4.
            /// </summary>
            public static readonly FapiParameter RfIcPinConfiguration;
            public static readonly FapiParameter RfIcWaferData;
            public static readonly FapiParameter RfStandByClockSelection;
            public static readonly FapiParameter RfSystemOperationMode;
            public static readonly FapiParameter RfTestMode;
            public static readonly FapiParameter RfXtalFreqTrimming;

            /// <summary>
            /// Runs once, before the first use of any field of this class, so every descriptor is
            /// set before a caller can read it.
            /// </summary>
            static Parameters_14_0()
            {
                // Each numeric ID here matches the one the 13.2 viewer uses for the parameter of
                // the same name, and the string matches the field name. Renaming a field without
                // changing its string would make the two IDs describe different names.
                BleMacAddressHigh = new FapiParameter(new NumericFapiParameterID(211, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "BleMacAddressHigh"));
                BleMacAddressLow = new FapiParameter(new NumericFapiParameterID(211, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "BleMacAddressLow"));
                BtcMacAddressHigh = new FapiParameter(new NumericFapiParameterID(211, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "BtcMacAddressHigh"));
                BtcMacAddressLow = new FapiParameter(new NumericFapiParameterID(211, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "BtcMacAddressLow"));
                GpioSmIn = new FapiParameter(new NumericFapiParameterID(211, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "GpioSmIn"));
                RfBootState = new FapiParameter(new NumericFapiParameterID(211, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfBootState"));
                // Same index 0 as RfBootState but ClientInput type, so the numeric IDs stay
                // distinct.
                RfBtIdentityResolvingKey = new FapiParameter(new NumericFapiParameterID(211, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfBtIdentityResolvingKey"));
                RfDtmNumPackets = new FapiParameter(new NumericFapiParameterID(211, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfDtmNumPackets"));
                RfDtmStatus = new FapiParameter(new NumericFapiParameterID(211, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfDtmStatus"));
                RfIcLotID = new FapiParameter(new NumericFapiParameterID(211, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfIcLotID"));
                RfIcPinConfiguration = new FapiParameter(new NumericFapiParameterID(211, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("RfTest", "RfIcPinConfiguration"));
                RfIcWaferData = new FapiParameter(new NumericFapiParameterID(211, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfIcWaferData"));
                RfStandByClockSelection = new FapiParameter(new NumericFapiParameterID(211, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("RfTest", "RfStandByClockSelection"));
                RfSystemOperationMode = new FapiParameter(new NumericFapiParameterID(211, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfSystemOperationMode"));
                RfTestMode = new FapiParameter(new NumericFapiParameterID(211, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfTestMode"));
                RfXtalFreqTrimming = new FapiParameter(new NumericFapiParameterID(211, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfXtalFreqTrimming"));
            }
        }

        /// <summary>
        /// Builds command payloads for version 14.0 and returns them as a tuple of command ID and
        /// arguments, instead of queuing them on a builder like Communication_13_2 does.
        /// </summary>
        public static class Commands_14_0
        {
            #region Command Sender methods
            /// <summary>
            /// Same layout as SendSetRfOpModeCommand in 13.2: command 0 with the step ID in 3 bits,
            /// but it takes the 14.0 step type.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetRfOpModeCommand(CommandInput_RfOperationModeStep_14_0 rfOperationMode)
            {
                return Tuple.Create(new NumericFapiCommandID(211, 0), new FapiCommandParameters(new BinaryArgument[] {
                    new BinaryArgument((uint)rfOperationMode.ID, 3) }));
            }


            /// <summary>
            /// Command 1 with an empty argument array.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand()
            {
                return Tuple.Create(new NumericFapiCommandID(211, 1), new FapiCommandParameters(new BinaryArgument[0]));
            }


            /// <summary>
            /// Returns the same 17-argument, 160-bit payload that
            /// Communication_13_2.SendRfSetDtmCommand queues. Nothing is sent here; the caller gets
            /// the command ID and the packed arguments.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfSetDtmCommand(double payLoadLength, double operation, double channel, double txDataLength, double txPktPayload, double phy, double modulationIdx, double cteLen, double cteType, double slotDur, double txPwrLvl, double switchingPatternLen, double antennaId0, double antennaId1, double antennaId2, double antennaId3, double antennaId4)
            {
                // payLoadLength comes first as 32 bits; the other 16 values follow as 8 bits each,
                // in parameter order.
                return Tuple.Create(new NumericFapiCommandID(211, 2), new FapiCommandParameters(new BinaryArgument[] {
                    new BinaryArgument(new FormatParameter("ufix<32,0>").ConvertDoubleToRawValue(payLoadLength), 32),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(operation), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(channel), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(txDataLength), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(txPktPayload), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(phy), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(modulationIdx), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(cteLen), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(cteType), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(slotDur), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(txPwrLvl), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(switchingPatternLen), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId0), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId1), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId2), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId3), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId4), 8) }));
            }


            /// <summary>
            /// Command 3 with the 14.0 step ID packed into one bit, so only IDs 0 and 1 fit.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfForgetBondingsCommand(CommandInput_ClearAllOrAllButMeStep_14_0 clearAllOrAllButMe)
            {
                return Tuple.Create(new NumericFapiCommandID(211, 3), new FapiCommandParameters(new BinaryArgument[] {
                    new BinaryArgument((uint)clearAllOrAllButMe.ID, 1) }));
            }


            /// <summary>
            /// Command 4: one 4-bit argument converted through ufix&lt;4,0&gt;.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfSetGpioClkOutCommand(double rfIcGpioPinForClkTrim)
            {
                return Tuple.Create(new NumericFapiCommandID(211, 4), new FapiCommandParameters(new BinaryArgument[] {
                    new BinaryArgument(new FormatParameter("ufix<4,0>").ConvertDoubleToRawValue(rfIcGpioPinForClkTrim), 4) }));
            }


            /// <summary>
            /// Command 5: one 4-bit mask, raw values 0 to 15.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfSetI2sPinTestCommand(double rfI2sPinTestMask)
            {
                return Tuple.Create(new NumericFapiCommandID(211, 5), new FapiCommandParameters(new BinaryArgument[] {
                    new BinaryArgument(new FormatParameter("ufix<4,0>").ConvertDoubleToRawValue(rfI2sPinTestMask), 4) }));
            }


            /// <summary>
            /// Command 6: one bit through ufix&lt;1,0&gt;.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfSetI2sTestPatternCommand(double rfI2sTestPatternEnable)
            {
                return Tuple.Create(new NumericFapiCommandID(211, 6), new FapiCommandParameters(new BinaryArgument[] {
                    new BinaryArgument(new FormatParameter("ufix<1,0>").ConvertDoubleToRawValue(rfI2sTestPatternEnable), 1) }));
            }


            /// <summary>
            /// Command 7: number then strength, 8 bits each, 16 bits of arguments in all.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfSetGpioDriveCommand(double rfGpioDriveNumber, double rfGpioDriveStrength)
            {
                return Tuple.Create(new NumericFapiCommandID(211, 7), new FapiCommandParameters(new BinaryArgument[] {
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(rfGpioDriveNumber), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(rfGpioDriveStrength), 8) }));
            }
            #endregion // Command Sender methods
        }
        /// <summary>
        /// Represents the RfTest Service in version 14.0 
        /// </summary>
        [ImplementsService(Name = "RfTest", ID = 211, Version = "14.0", IsReleased = false)]
        public partial class Communication_14_0 : FapiRequestGenerator
        {
            #region Fapi Generated Constructor
            /// <summary>
            /// The builder given here becomes the RequestBuilder that every Get method below writes
            /// into.
            /// </summary>
            public Communication_14_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }
            #endregion // Fapi Generated Constructor
            #region Get methods
            /// <summary>
            /// GetBleMacAddressHigh parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_14_0 GetBleMacAddressHigh()
            {
                // Reads the 24-bit MAC high half at index 3 as ClientOutputStatus; 24 matches the
                // viewer's ufix<24,0> format.
                RequestBuilder.ReadScalar(211, 3, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// GetBleMacAddressLow parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_14_0 GetBleMacAddressLow()
            {
                // Low half at index 4, also 24 bits. High and low reads are separate calls, so
                // chain both to get the whole address in one request.
                RequestBuilder.ReadScalar(211, 4, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// GetBtcMacAddressHigh parameter for RfTest service
            /// </summary>
            public virtual RfTest.Communication_14_0 GetBtcMacAddressHigh()
            {
                // The BTC high half is read from ClientInput index 1, not from a status parameter.
                // The type must stay ClientInput or the read would hit RfSystemOperationMode,
                // which is index 1 as ClientOutputStatus.
                RequestBuilder.ReadScalar(211, 1, 24, FapiParameterType.ClientInput);
                return this;
            }

            #endregion // Get methods
        }
        #endregion // Fapi Generated Service Interface
    }
}
