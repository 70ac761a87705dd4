using System;

namespace FapiAccessLayer.ProductFapiService
{
    // Communication

    /* !!FapiService Parameter revision warning!!
     * Encountered EiP changes that do not result from an unique Service Parameter identifier: ConditionalProperty, EnumValues, EiPFilter
     * Changed RfSystemOperationMode.RfModemScallingPowerBackoff ":3" with EnumValues to "3" with EiPFilter
     * Changed RfIcWaferData.Width ":24" with DataFormat to "24" with VectorLength
     * Changed RfSetDtm.SlotDur.Value 38 (AOA) ":24" with EnumValues to "24" with EiPFilter
     * Changed RfSetDtm.AntennaId0.Value 38 (AOA) with EnumValues to with EiPFilter
     * Changed RfSetDtm.AntennaId1.Value 38 (AOA) with EnumValues to with EiPFilter
     * Changed RfSetDtm.AntennaId2.Value 38 (AOA) with EnumValues to with EiPFilter
     * Changed RfSetDtm.AntennaId3.Value 38 (AOA) with EnumValues to with EiPFilter
     * Changed RfSetDtm.AntennaId4.Value 38 (AOA) with EnumValues to with EiPFilter*/

    public partial class RfTest : ProductFapiConfiguration.RfTest
    {
        /// <summary>
        /// Outgoing communication to request changes.
        /// </summary>
        public partial class Communication_13_1 : FapiRequestGenerator
        {
            /// <summary>
            /// Gets the Rf Test Mode from the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, RfTestMode                          | ClientOutputStatus | ufix 3      |
            /// |  + RfTestModeStep                           |                    |             |
            ///
            /// ### Step RfTestModeStep
            /// | Select\... | Value | Comments |
            /// |------------|-------|----------|
            /// | ModeNone   | 0     |          |
            /// | ModeEngTest| 7     |          |
            /// | ModeDtm    | 4     |          |
            /// | ModeDtmSI  | 5     |          |
            /// | ModeDot    | 6     |          |
            /// | ModeTxSP   | 1     |          |
            /// | ModeTxSC   | 2     |          |
            /// | ModeHop    | 3     |          |
            /// | ModeLcTest | 8     |          |
            ///
            /// Corresponding read result: FapiAccessLayer.ProductFapiConfiguration.RfTest.RfTestModeStep_13_1.
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <returns>Communication_13_1 object to fluently articulate this request.</returns>
            public virtual Communication_13_1 GetRfTestMode()
            {
                // Service 211, parameter 7, read as a 3-bit ClientOutputStatus value. Three bits
                // hold raw values 0 to 7, so the step value 8 (ModeLcTest) in the table above
                // cannot be carried by this width; a change to either side has to keep the table
                // and the width in step.
                RequestBuilder.ReadScalar(211, 7, 3, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// Gets the Rf Xtal Freq Trimming from the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, RfXtalFreqTrimming                  | ClientInput        | ufix 8      |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <returns>Communication_13_1 object to fluently articulate this request.</returns>
            public virtual Communication_13_1 GetRfXtalFreqTrimming()
            {
                // Parameter 3 under ClientInput is the trimming value, read as 8 bits. The same
                // number 3 under ClientOutputStatus is BleMacAddressHigh, so the parameter type is
                // part of the identity and must match exactly.
                RequestBuilder.ReadScalar(211, 3, 8, FapiParameterType.ClientInput);

                return this;
            }

            /// <summary>
            /// Sets the Rf Xtal Freq Trimming on the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, RfXtalFreqTrimming                  | ClientInput        | ufix 8      |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <param name="rfXtalFreqTrimming"> In this unsigned integer fixed point number xo_trim value is configured. </param>
            /// <returns>Communication_13_1 object to fluently articulate this request.</returns>
            public virtual Communication_13_1 SetRfXtalFreqTrimming(double rfXtalFreqTrimming)
            {
                // The value goes through ufix<8,0>, an unsigned integer format with no fractional
                // bits, so the usable range is 0 to 255. For example, 12.0 becomes raw 12. The
                // width of 8 passed here must agree with the 8 inside the format string.
                RequestBuilder.WriteScalar(211, 3, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfXtalFreqTrimming);

                return this;
            }
            /// <summary>
            /// Sets the Rf Xtal Freq Trimming on the device via its 32 bit wide raw value.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, RfXtalFreqTrimming                  | ClientInput        | ufix 8      |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <param name="rfXtalFreqTrimming"> In this unsigned integer fixed point number xo_trim value is configured. </param>
            /// <returns>Communication_13_1 object to fluently articulate this request.</returns>
            public virtual Communication_13_1 SetRawRfXtalFreqTrimming(uint rfXtalFreqTrimming)
            {
                // The raw overload takes a uint and skips the format conversion. Only the low 8
                // bits fit the parameter, so callers must keep the value at 255 or below
                // themselves.
                RequestBuilder.WriteRawScalar(211, 3, 8, FapiParameterType.ClientInput, rfXtalFreqTrimming);

                return this;
            }

            /// <summary>
            /// Calls the Set Rf Op Mode command on the device.
            ///
            /// | FAPI Service, FAPI Parameter           | FAPI ParameterType | Data Format |
            /// |----------------------------------------|--------------------|-------------|
            /// | RfTest, SetRfOpMode                    | Command            |             |
            /// |  + RfOperationModeStep                 |                    |             |
            ///
            /// ### Step RfOperationModeStep
            /// | Select\...     | Value | Comments |
            /// |----------------|-------|----------|
            /// | Transmit       | 0     |          |
            /// | Hopping        | 1     |          |
            /// | Stop           | 2     |          |
            /// | DutMode        | 3     |          |
            /// | EnterDeepSleep | 4     |          |
            /// | HpTxSanity     | 5     |          |
            /// | DutModeBap     | 6     |          |
            /// | IqTune         | 7     |          |
            /// | ExitDeepSleep  | 8     |          |
            ///
            /// Corresponding parameter group: FapiAccessLayer.ProductFapiConfiguration.RfTest.CommandInput_RfOperationModeStep_13_1.
            ///
            /// If there is a step missing, use FapiAccessLayer.ProductFapiConfiguration.RfTest.CommandInput_RfOperationModeStep_13_1.Create to create a custom step.
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <param name="rfOperationMode">FapiAccessLayer.ProductFapiConfiguration.RfTest.CommandInput_RfOperationModeStep_13_1 step. </param>
            /// <returns>Communication_13_1 object to fluently articulate this request.</returns>
            public virtual Communication_13_1 SendSetRfOpModeCommand(ProductFapiConfiguration.RfTest.CommandInput_RfOperationModeStep_13_1 rfOperationMode)
            {
                // Command 0 carries the step ID in a 3-bit field, which holds 0 to 7.
                // ExitDeepSleep, with value 8, needs a fourth bit and does not fit this width. A
                // custom step made through Create is subject to the same limit.
                RequestBuilder.SendCommand(211, 0, new FapiCommandParameters(
                    new BinaryArgument((uint)rfOperationMode.ID, 3)));

                // Every builder method returns this so that several requests can be chained into a
                // single request.
                return this;
            }

            /// <summary>
            /// Calls the Rf Reboot command on the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, RfReboot                            | Command            |             |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <returns>Communication_13_1 object to fluently articulate this request.</returns>
            public virtual Communication_13_1 SendRfRebootCommand()
            {
                // Command 1 takes no arguments, but it still gets an empty argument array rather
                // than none at all.
                RequestBuilder.SendCommand(211, 1, new FapiCommandParameters(new BinaryArgument[0]));

                return this;
            }

            /// <summary>
            /// Calls the Rf Set Dtm command on the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, RfSetDtm, PayLoadLength             | Command            | ufix 32     |
            /// | RfTest, RfSetDtm, Operation                 | Command            | ufix 8      |
            /// | RfTest, RfSetDtm, Channel                   | Command            | ufix 8      |
            /// | RfTest, RfSetDtm, TxDataLength              | Command            | ufix 8      |
            /// | RfTest, RfSetDtm, TxPktPayload              | Command            | ufix 8      |
            /// | RfTest, RfSetDtm, Phy                       | Command            | ufix 8      |
            /// | RfTest, RfSetDtm, ModulationIdx             | Command            | ufix 8      |
            /// | RfTest, RfSetDtm, CteLen                    | Command            | ufix 8      |
            /// | RfTest, RfSetDtm, CteType                   | Command            | ufix 8      |
            /// | RfTest, RfSetDtm, SlotDur                   | Command            | ufix 8      |
            /// | RfTest, RfSetDtm, TxPwrLvl                  | Command            | ufix 8      |
            /// | RfTest, RfSetDtm, SwitchingPatternLen       | Command            | ufix 8      |
            /// | RfTest, RfSetDtm, AntennaId0                | Command            | ufix 8      |
            /// | RfTest, RfSetDtm, AntennaId1                | Command            | ufix 8      |
            /// | RfTest, RfSetDtm, AntennaId2                | Command            | ufix 8      |
            /// | RfTest, RfSetDtm, AntennaId3                | Command            | ufix 8      |
            /// | RfTest, RfSetDtm, AntennaId4                | Command            | ufix 8      |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <param name="payLoadLength"> To be used when Operation is established. Unsigned integer containing the length (in bytes) of payload to be transmitted or received.</param>
            /// <param name="operation"> Field to determine DTM encapsulation protocol. This should be set to 1 (Establish) or 2 (Termination).</param>
            /// <param name="channel"> Channel number for the transaction. This is a value within the range 0 to 39.</param>
            /// <param name="txDataLength"> Unsigned integer containing length in bytes of data to be sent or received.</param>
            /// <param name="txPktPayload"> Packet payload types. Refer FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSetDtm.TxPktPayload.Values .</param>
            /// <param name="phy"> Enum for PHY values. Refer FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSetDtm.Phy.Values.</param>
            /// <param name="modulationIdx"> Enum to cover both standard and stable modulation requirements. Refer FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSetDtm.ModulationIdx.Values.</param>
            /// <param name="cteLen"> Length of the CTE to be transmitted. Refer FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSetDtm.CteLen.Values.</param>
            /// <param name="cteType"> Type of CTE to be transmitted. Refer FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSetDtm.CteType.Values.</param>
            /// <param name="slotDur"> Transmission slot duration for AOD test cases. Refer FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSetDtm.SlotDur.Values.</param>
            /// <param name="txPwrLvl"> Power level. Refer FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSetDtm.TxPwrLvl.Values.</param>
            /// <param name="switchingPatternLen"> Length of the switching pattern. Refer FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSetDtm.SwitchingPatternLen.Values.</param>
            /// <param name="antennaId0"> Antenna ids 0. Refer FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSetDtm.AntennaId0.Values.</param>
            /// <param name="antennaId1"> Antenna ids 1. Refer FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSetDtm.AntennaId1.Values.</param>
            /// <param name="antennaId2"> Antenna ids 2. Refer FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSetDtm.AntennaId2.Values.</param>
            /// <param name="antennaId3"> Antenna ids 3. Refer FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSetDtm.AntennaId3.Values.</param>
            /// <param name="antennaId4"> Antenna ids 4. Refer FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSetDtm.AntennaId4.Values.</param>
            /// <returns>Communication_13_1 object to fluently articulate this request.</returns>
            public virtual Communication_13_1 SendRfSetDtmCommand(
                double payLoadLength,
                double operation,
                double channel,
                double txDataLength,
                double txPktPayload,
                double phy,
                double modulationIdx,
                double cteLen,
                double cteType,
                double slotDur,
                double txPwrLvl,
                double switchingPatternLen,
                double antennaId0,
                double antennaId1,
                double antennaId2,
                double antennaId3,
                double antennaId4)
            {
                // The arguments are sent in the fixed order of the parameter table: one 32-bit
                // payload length followed by sixteen 8-bit fields, 160 bits in all. Reordering,
                // adding or removing an argument shifts every field after it on the device side.
                // Each field is converted through its own format, so a value above 255 does not
                // fit an 8-bit slot.
                RequestBuilder.SendCommand(211, 2, new FapiCommandParameters(
                    new BinaryArgument(
                            new FormatParameter("ufix<32,0>").ConvertDoubleToRawValue(payLoadLength), 32),
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(operation), 8),
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(channel), 8),
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(txDataLength), 8),
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(txPktPayload), 8),
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(phy), 8),
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(modulationIdx), 8),
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(cteLen), 8),
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(cteType), 8),
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(slotDur), 8),
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(txPwrLvl), 8),
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(switchingPatternLen), 8),
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId0), 8),
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId1), 8),
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId2), 8),
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId3), 8),
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId4), 8)));

                // Operation is meant to be 1 (Establish) or 2 (Termination), and channel is meant
                // to be 0 to 39. This method checks neither; whatever value is given is converted
                // and sent.
                return this;
            }

            /// <summary>
            /// Calls the Rf Forget Bondings command on the device.
            ///
            /// | FAPI Service, FAPI Parameter          | FAPI ParameterType | Data Format |
            /// |---------------------------------------|--------------------|-------------|
            /// | RfTest, RfForgetBondings              | Command            |             |
            /// |  + ClearAllOrAllButMeStep             |                    |             |
            ///
            /// ### Step ClearAllOrAllButMeStep
            /// | Select\...   | Value | Comments |
            /// |--------------|-------|----------|
            /// | ClearAll     | 0     |          |
            /// | ClearAllButMe| 1     |          |
            ///
            /// Corresponding parameter group: FapiAccessLayer.ProductFapiConfiguration.RfTest.CommandInput_ClearAllOrAllButMeStep_13_1.
            ///
            /// If there is a step missing, use FapiAccessLayer.ProductFapiConfiguration.RfTest.CommandInput_ClearAllOrAllButMeStep_13_1.Create to create a custom step.
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <param name="clearAllOrAllButMe">FapiAccessLayer.ProductFapiConfiguration.RfTest.CommandInput_ClearAllOrAllButMeStep_13_1 step. </param>
            /// <returns>Communication_13_1 object to fluently articulate this request.</returns>
            public virtual Communication_13_1 SendRfForgetBondingsCommand(ProductFapiConfiguration.RfTest.CommandInput_ClearAllOrAllButMeStep_13_1 clearAllOrAllButMe)
            {
                // Command 3 sends the step ID in a single bit, so only 0 (ClearAll) and 1
                // (ClearAllButMe) can be represented. A custom step with a higher ID does not fit
                // this width.
                RequestBuilder.SendCommand(211, 3, new FapiCommandParameters(
                    new BinaryArgument((uint)clearAllOrAllButMe.ID, 1)));

                return this;
            }

            /// <summary>
            /// Calls the Rf Set Gpio Clk Out command on the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, RfSetGpioClkOut, RfIcGpioPinForClkTrim | Command            | ufix 4      |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <param name="rfIcGpioPinForClkTrim"> Used to identify the TLMM GPIO pin .</param>
            /// <returns>Communication_13_1 object to fluently articulate this request.</returns>
            public virtual Communication_13_1 SendRfSetGpioClkOutCommand(double rfIcGpioPinForClkTrim)
            {
                // The pin number is 4 bits wide, which limits it to pins 0 to 15.
                RequestBuilder.SendCommand(211, 4, new FapiCommandParameters(
                    new BinaryArgument(
                        new FormatParameter("ufix<4,0>").ConvertDoubleToRawValue(rfIcGpioPinForClkTrim), 4)));

                return this;
            }

            /// <summary>
            /// Calls the Rf Set I2s Pin Test command on the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, RfSetI2sPinTest, RfI2sPinTestMask   | Command            | ufix 4      |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <param name="rfI2sPinTestMask"> 4 bit mask for which test is active to test I2S Pin .</param>
            /// <returns>Communication_13_1 object to fluently articulate this request.</returns>
            public virtual Communication_13_1 SendRfSetI2sPinTestCommand(double rfI2sPinTestMask)
            {
                // The mask is 4 bits wide, one bit per test. For example, 0b0101 = 5 enables the
                // first and third tests.
                RequestBuilder.SendCommand(211, 5, new FapiCommandParameters(
                    new BinaryArgument(
                        new FormatParameter("ufix<4,0>").ConvertDoubleToRawValue(rfI2sPinTestMask), 4)));

                return this;
            }

            /// <summary>
            /// Calls the Rf Set I2s Test Pattern command on the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, RfSetI2sTestPattern, RfI2sTestPatternEnable | Command            | ufix 1      |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <param name="rfI2sTestPatternEnable"> A boolean indicating wheather to enable (1) or disable (0) I2S test pattern .</param>
            /// <returns>Communication_13_1 object to fluently articulate this request.</returns>
            public virtual Communication_13_1 SendRfSetI2sTestPatternCommand(double rfI2sTestPatternEnable)
            {
                // The field is one bit wide, so only 0 (disable) and 1 (enable) can be carried.
                RequestBuilder.SendCommand(211, 6, new FapiCommandParameters(
                    new BinaryArgument(
                        new FormatParameter("ufix<1,0>").ConvertDoubleToRawValue(rfI2sTestPatternEnable), 1)));

                return this;
            }

            /// <summary>
            /// Calls the Rf Set Gpio Drive command on the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, RfSetGpioDrive, RfGpioDriveNumber   | Command            | ufix 8      |
            /// | RfTest, RfSetGpioDrive, RfGpioDriveStrength | Command            | ufix 8      |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <param name="rfGpioDriveNumber"> In this unsigned integer number, 8 LSBs encodes GPIO number + 8 MSBs encodes the GPIO_DRV_ENC variable .</param>
            /// <param name="rfGpioDriveStrength"> 8 bit value that passes on the GPIO driver enum mapping .</param>
            /// <returns>Communication_13_1 object to fluently articulate this request.</returns>
            public virtual Communication_13_1 SendRfSetGpioDriveCommand(double rfGpioDriveNumber, double rfGpioDriveStrength)
            {
                // Command 7 sends two separate 8-bit fields in a fixed order: the drive number
                // first, then the strength. The parameter doc describes 16 bits for the drive
                // number (GPIO number plus an encoding), but only 8 bits are sent here.
                RequestBuilder.SendCommand(211, 7, new FapiCommandParameters(
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(rfGpioDriveNumber), 8),
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(rfGpioDriveStrength), 8)));

                return this;
            }
        }


        /// <summary>
        /// Settings which the device provides.
        /// </summary>
        [ImplementsService(Name = "RfTest", ID = 211, Version = "13.1", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class SettingViewer_13_1 : FapiSettingViewer
        {
            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="unknownStepCallback">Include a FapiAccessLayer.IUnknownStepCallback into the Steps constructor object.</param>
            /// <param name="fapiRequest"></param>
            public SettingViewer_13_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base (fapiRequest, unknownStepCallback)
            {
                // Each accessor binds a service, a parameter number and a parameter type to a
                // format. The numbers repeat across types: for example, 3 under ClientOutputStatus
                // is BleMacAddressHigh, while 3 under ClientInput is RfXtalFreqTrimming. The type
                // therefore always has to be changed together with the number.
                BleMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                BleMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // The Btc address halves are ClientInput, whereas the Ble halves are
                // ClientOutputStatus. As a result, only the Btc halves are writable through
                // Communication_13_2.
                BtcMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
                BtcMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
                GpioSmIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                // Step accessors report raw values that match no known step through
                // unknownStepCallback instead of mapping them to a step.
                RfBootState = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.RfTest.RfBootStateStep_13_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 0, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.RfTest.RfBootStateStep_13_1.Steps), unknownStepCallback);
                // This accessor takes a vector of 8-bit elements; Communication_13_2 reads and
                // writes it as 16 elements, indices 0 to 15.
                RfBtIdentityResolvingKey = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 0, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfDtmNumPackets = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                RfDtmStatus = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                // This 8-bit vector is documented with indices 0 to 5, which is six elements.
                RfIcLotID = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // ProductInput uses a separate numbering from ClientInput and ClientOutputStatus,
                // so parameter 4 here does not clash with BleMacAddressLow.
                RfIcPinConfiguration = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.RfTest.RfIcPinConfigurationStep_13_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 4, FapiParameterType.ProductInput), ProductFapiConfiguration.RfTest.RfIcPinConfigurationStep_13_1.Steps), unknownStepCallback);
                RfIcWaferData = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 9, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                RfStandByClockSelection = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.RfTest.RfStandByClockSelectionStep_13_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 5, FapiParameterType.ProductInput), ProductFapiConfiguration.RfTest.RfStandByClockSelectionStep_13_1.Steps), unknownStepCallback);
                RfSystemOperationMode = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.RfTest.RfSystemOperationModeStep_13_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 1, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.RfTest.RfSystemOperationModeStep_13_1.Steps), unknownStepCallback);
                RfTestMode = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.RfTest.RfTestModeStep_13_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 7, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.RfTest.RfTestModeStep_13_1.Steps), unknownStepCallback);
                RfXtalFreqTrimming = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 3, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                
                // Command accessors carry only the command number and no format. The numbers 0 to
                // 7 must stay in line with those used in SendCommand in Communication_13_1.
                RfForgetBondings = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 3, FapiParameterType.Command)));
                RfReboot = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 1, FapiParameterType.Command)));
                RfSetDtm = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 2, FapiParameterType.Command)));
                RfSetGpioClkOut = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 4, FapiParameterType.Command)));
                RfSetGpioDrive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 7, FapiParameterType.Command)));
                RfSetI2sPinTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 5, FapiParameterType.Command)));
                RfSetI2sTestPattern = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 6, FapiParameterType.Command)));
                SetRfOpMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 0, FapiParameterType.Command)));
            }

            /// <summary>
            /// BLE MAC address (Upper 24 bits) from BD_ADDR.
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BleMacAddressHigh { get; }

            /// <summary>
            /// BLE MAC address (Lower 24 bits) from BD_ADDR.
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BleMacAddressLow { get; }

            /// <summary>
            /// Upper 24 bits of BT MAC address sent by the device.
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BtcMacAddressHigh { get; }

            /// <summary>
            /// Lower 24 bits of BT MAC address sent by the device.
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BtcMacAddressLow { get; }

            /// <summary>
            /// This will be used for debug and other Qfuse and NFC apps usage to read GPIO_SM_IN.
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor GpioSmIn { get; }

            /// <summary>
            /// Gets the Rf Boot State to the device.
            /// This method sets the current step of acessors in the Steps constructor object RfBootStateStep_13_1.
            ///
            /// ### Step state definitions for command "RfBootState"
            /// | Select\...   | Value | Comments |
            /// |--------------|-------|----------|
            /// | RfbIdle      | 0     |          |
            /// | RfbInit      | 1     |          |
            /// | RfbCalib     | 2     |          |
            /// | RfbReady     | 3     |          |
            /// | RfbError     | 4     |          |
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.RfTest.RfBootStateStep_13_1> RfBootState { get; }

            /// <summary>
            /// Gets the Rf Bt Identity Resolving Key to the device.
            ///
            /// | Vector Index| FAPI Service, FAPI Parameter                | RfBtIdentityResolvingKey      | FAPI Parameter Type | Data Format |
            /// |-------------|---------------------------------------------|-------------------------------|---------------------|-------------|
            /// | 0:15        |  RfBtIdentityResolvingKey                   |                               | ClientInput         | ufix 8      |
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor RfBtIdentityResolvingKey { get; }

            /// <summary>
            /// To be passed as a parameter when Operation is Termination. This is an unsigned integer containing the length (in bytes) of payload to be transmitted or receveived.
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfDtmNumPackets { get; }

            /// <summary>
            /// Reports the UHDT encapsulation status. All bits have to be integrated and 0 to declare a successful HCI event occurence.
            ///
            /// | Parameter Bits| Parameter                       | Comments                                    |
            /// |---------------|---------------------------------|---------------------------------------------|
            /// | 16            |  0x8000                         | Bit Mask for HCI event occurence            |
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfDtmStatus { get; }

            /// <summary>
            /// Gets the Rf Ic Lot I D to the device.
            ///
            /// | Vector Index| FAPI Service, FAPI Parameter                | RfIcLotID                     | FAPI Parameter Type | Data Format |
            /// |-------------|---------------------------------------------|-------------------------------|---------------------|-------------|
            /// | 0:5         |  RfIcLotID                                  |                               | ClientOutputStatus  | ufix 8      |
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor RfIcLotID { get; }

            /// <summary>
            /// Gets the Rf Ic Pin Configuration to the device.
            ///
            /// The parameter has ParameterType "ProductInput".
            ///
            /// ### Step state definitions for command "RfIcPinConfiguration"
            /// | Select\...   | Value | Comments |
            /// |--------------|-------|----------|
            /// | GpioUnset    | 0     |          |
            /// | GpioIn       | 1     |          |
            /// | GpioOut      | 2     |          |
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.RfTest.RfIcPinConfigurationStep_13_1> RfIcPinConfiguration { get; }

            /// <summary>
            /// Gets the Rf Ic Wafer Data to the device.
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfIcWaferData { get; }

            /// <summary>
            /// Gets the Rf Standby Clock Selection to the device.
            ///
            /// The parameter has ParameterType "ProductInput".
            ///
            /// ### Step state definitions for command "RfStandByClockSelection"
            /// | Select\...| Value | Comments |
            /// |-----------|-------|----------|
            /// | CLK_32K   | 0     |          |
            /// | CLK_64K   | 1     |          |
            /// | CLK_128K  | 2     |          |
            /// | CLK_256K  | 3     |          |
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.RfTest.RfStandByClockSelectionStep_13_1> RfStandByClockSelection { get; }

            /// <summary>
            /// Rf System Operation Mode to the device.
            /// This method sets the current step of acessors in the Steps constructor object RfSystemOperationModeStep_13_1.
            ///
            /// ### Step state definitions for command "RfSystemOperationMode"
            /// | Select\...       | Value | Comments                      |
            /// |------------------|-------|-------------------------------|
            /// | Idle             | 0     |                               |
            /// | Tx               | 1     | Combined RF and BB operations |
            /// | Hopping          | 2     |                               |
            /// | Stopped          | 3     | Stopped steady                |
            /// | TxCw             | 4     | Carriers only?                |
            /// | TxTransition     | 5     |                               |
            /// | HoppingToStopped | 6     |                               |
            /// | HoppingToTx      | 7     |                               |
            /// | StoppedToHopping | 8     |                               |
            /// | StoppedToTx      | 9     |                               |
            /// | TxToHopping      | 10    |                               |
            /// | TxToStopped      | 11    |                               |
            /// | DeepSleep        | 12    |                               |
            /// | BapTX            | 13    |                               |
            /// | BapRX            | 14    |                               |
            /// | BapCL            | 15    |                               |
            /// | HpTxSanity       | 16    |                               |
            /// | IqTune           | 17    |                               |
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.RfTest.RfSystemOperationModeStep_13_1> RfSystemOperationMode { get; }

            /// <summary>
            /// Gets the Rf Test Mode to the device.
            /// This method sets the current step of acessors in the Steps constructor object RfTestModeStep_13_1.
            ///
            /// ### Step state definitions for command "RfTestMode"
            /// | Select\...   | Value | Comments |
            /// |--------------|-------|----------|
            /// | ModeNone     | 0     |          |
            /// | ModeEngTest  | 7     |          |
            /// | ModeDtm      | 4     |          |
            /// | ModeDtmSI    | 5     |          |
            /// | ModeTxSP     | 1     |          |
            /// | ModeTxSC     | 2     |          |
            /// | ModeHop      | 3     |          |
            /// | ModeDot      | 6     |          |
            /// | ModeLcTest   | 8     |          |
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.RfTest.RfTestModeStep_13_1> RfTestMode { get; }

            /// <summary>
            /// Gets the Rf Xtal Freq Trimming to the device.
            /// In this unsigned integer fixed point number xo_trim value is configured.
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfXtalFreqTrimming { get; }

            /// <summary>
            /// The command has ParameterType "Command" and returns the executed command.
            ///
            /// The command goes through the steps that are defined in the Steps constructor object (ClearAllOrAllButMeStep_13_1.Steps).
            /// 
            /// ### Step definitions for command "RfForgetBondings"
            /// | Select\...    | Value | Comments |
            /// |---------------|-------|----------|
            /// | ClearAll      | 0     |          |
            /// | ClearAllButMe | 1     |          |
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfForgetBondings { get; }

            /// <summary>
            /// The command has ParameterType "Command" and returns the executed command.
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }

            /// <summary>
            /// The command has ParameterType "Command" and returns the executed command.
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfSetDtm { get; }

            /// <summary>
            /// The command has ParameterType "Command" and returns the executed command.
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfSetGpioClkOut { get; }

            /// <summary>
            /// The command has ParameterType "Command" and returns the executed command.
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfSetGpioDrive { get; }

            /// <summary>
            /// The command has ParameterType "Command" and returns the executed command.
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfSetI2sPinTest { get; }

            /// <summary>
            /// The command has ParameterType "Command" and returns the executed command.
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfSetI2sTestPattern { get; }

            /// <summary>
            /// Set RF Test Op mode to test various RF abilities.
            /// The command has ParameterType "Command" and returns the executed command.
            ///
            /// The command goes through the steps that are defined in the Steps constructor object (RfOperationModeStep_13_1.Steps).
            /// 
            /// ### Step definitions for command "SetRfOpMode"
            /// | Select\...     | Value | Comments |
            /// |----------------|-------|----------|
            /// | Transmit       | 0     |          |
            /// | Hopping        | 1     |          |
            /// | Stop           | 2     |          |
            /// | DutMode        | 3     |          |
            /// | EnterDeepSleep | 4     |          |
            /// | HpTxSanity     | 5     |          |
            /// | DutModeBap     | 6     |          |
            /// | IqTune         | 7     |          |
            /// | ExitDeepSleep  | 8     |          |
            ///
            /// This information belongs to the service: "RfTest".
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetRfOpMode { get; }
        }
    }
}
