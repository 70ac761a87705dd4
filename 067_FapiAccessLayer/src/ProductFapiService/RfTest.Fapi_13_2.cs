using System;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
    // Communication

    /* !!FapiService Parameter revision warning!!
     * Encountered EiP changes that do not result from an unique Service Parameter identifier: ConditionalProperty, DefaultValue, EnumValues
     * Changed RfSystemOperationMode.RfModemScallingPowerBackoff DefaultValue, EnumValues were cleared.
     * Changed RfSetDtm.SlotDur.Value 38 (AOA) DefaultValue, EnumValues were cleared.
     * Changed RfSetDtm.AntennaId0.Value 38 (AOA) DefaultValue, EnumValues were cleared.
     * Changed RfSetDtm.AntennaId1.Value 38 (AOA) DefaultValue, EnumValues were cleared.
     * Changed RfSetDtm.AntennaId2.Value 38 (AOA) DefaultValue, EnumValues were cleared.
     * Changed RfSetDtm.AntennaId3.Value 38 (AOA) DefaultValue, EnumValues were cleared.
     * Changed RfSetDtm.AntennaId4.Value 38 (AOA) DefaultValue, EnumValues were cleared.*/

    public partial class RfTest : ProductFapiConfiguration.RfTest
    {
        /// <summary>
        /// These are static descriptors that pair each numeric parameter ID with its service and
        /// parameter name. The numbers must match those used by the accessors and by the builder
        /// methods.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Parameters_13_2
        {
            public static readonly FapiParameter BleMacAddressHigh = new FapiParameter(new NumericFapiParameterID(211, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "BleMacAddressHigh"));
            public static readonly FapiParameter BleMacAddressLow = new FapiParameter(new NumericFapiParameterID(211, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "BleMacAddressLow"));
            public static readonly FapiParameter BtcMacAddressHigh = new FapiParameter(new NumericFapiParameterID(211, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "BtcMacAddressHigh"));
            public static readonly FapiParameter BtcMacAddressLow = new FapiParameter(new NumericFapiParameterID(211, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "BtcMacAddressLow"));
            public static readonly FapiParameter GpioSmIn = new FapiParameter(new NumericFapiParameterID(211, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "GpioSmIn"));
            public static readonly FapiParameter RfBootState = new FapiParameter(new NumericFapiParameterID(211, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfBootState"));
            public static readonly FapiParameter RfBtIdentityResolvingKey = new FapiParameter(new NumericFapiParameterID(211, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfBtIdentityResolvingKey"));
            public static readonly FapiParameter RfDtmNumPackets = new FapiParameter(new NumericFapiParameterID(211, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfDtmNumPackets"));
            public static readonly FapiParameter RfDtmStatus = new FapiParameter(new NumericFapiParameterID(211, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfDtmStatus"));
            public static readonly FapiParameter RfIcLotID = new FapiParameter(new NumericFapiParameterID(211, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfIcLotID"));
            public static readonly FapiParameter RfIcPinConfiguration = new FapiParameter(new NumericFapiParameterID(211, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("RfTest", "RfIcPinConfiguration"));
            public static readonly FapiParameter RfIcWaferData = new FapiParameter(new NumericFapiParameterID(211, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfIcWaferData"));
            public static readonly FapiParameter RfStandByClockSelection = new FapiParameter(new NumericFapiParameterID(211, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("RfTest", "RfStandByClockSelection"));
            public static readonly FapiParameter RfSystemOperationMode = new FapiParameter(new NumericFapiParameterID(211, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfSystemOperationMode"));
            public static readonly FapiParameter RfTestMode = new FapiParameter(new NumericFapiParameterID(211, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RfTest", "RfTestMode"));
            public static readonly FapiParameter RfXtalFreqTrimming = new FapiParameter(new NumericFapiParameterID(211, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("RfTest", "RfXtalFreqTrimming"));
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Commands_13_2
        {
            /// <summary>
            /// The static command builders return the command ID together with its encoded
            /// arguments instead of queuing them, so a caller can send them later. The bit widths
            /// are the same as in Communication_13_1, and here too a 3-bit field cannot carry a
            /// step ID above 7.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetRfOpModeCommand(ProductFapiConfiguration.RfTest.CommandInput_RfOperationModeStep_13_2 rfOperationMode)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 0), new FapiCommandParameters(
                    new BinaryArgument((uint)rfOperationMode.ID, 3)));
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand()
            {
                // An empty argument array is passed, matching the argument-less RfReboot command.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 1), new FapiCommandParameters(new BinaryArgument[0]));
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfSetDtmCommand(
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
                // The field order and widths here must stay identical to SendRfSetDtmCommand in
                // Communication_13_1, because the device decodes the fields by position.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 2), new FapiCommandParameters(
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
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfForgetBondingsCommand(ProductFapiConfiguration.RfTest.CommandInput_ClearAllOrAllButMeStep_13_2 clearAllOrAllButMe)
            {
                // The step ID is sent in a single bit, so only IDs 0 and 1 can be represented.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 3), new FapiCommandParameters(
                    new BinaryArgument((uint)clearAllOrAllButMe.ID, 1)));
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfSetGpioClkOutCommand(double rfIcGpioPinForClkTrim)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 4), new FapiCommandParameters(
                    new BinaryArgument(
                        new FormatParameter("ufix<4,0>").ConvertDoubleToRawValue(rfIcGpioPinForClkTrim), 4)));
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfSetI2sPinTestCommand(double rfI2sPinTestMask)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 5), new FapiCommandParameters(
                    new BinaryArgument(
                        new FormatParameter("ufix<4,0>").ConvertDoubleToRawValue(rfI2sPinTestMask), 4)));
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfSetI2sTestPatternCommand(double rfI2sTestPatternEnable)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 6), new FapiCommandParameters(
                    new BinaryArgument(
                        new FormatParameter("ufix<1,0>").ConvertDoubleToRawValue(rfI2sTestPatternEnable), 1)));
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfSetGpioDriveCommand(double rfGpioDriveNumber, double rfGpioDriveStrength)
            {
                // The drive number comes first and the strength second, each as its own 8-bit
                // field, in the same order the device expects.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(211, 7), new FapiCommandParameters(
                    new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(rfGpioDriveNumber), 8),
                        new BinaryArgument(
                        new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(rfGpioDriveStrength), 8)));
            }
        }



        /// <summary>
        /// Outgoing communication to request changes.
        /// </summary>
        [ImplementsService(Name = "RfTest", ID = 211, Version = "13.2", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public partial class Communication_13_2 : FapiRequestGenerator
        {
            /// <summary>
            /// Every request is forwarded to the injected builder; this class adds no state of its
            /// own.
            /// </summary>
            public Communication_13_2(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Gets the Ble Mac Address High from the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, BleMacAddressHigh                   | ClientOutputStatus | ufix 24     |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <returns>Communication_13_2 object to fluently articulate this request.</returns>
            public virtual Communication_13_2 GetBleMacAddressHigh()
            {
                RequestBuilder.ReadScalar(211, 3, 24, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// Gets the Ble Mac Address Low from the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, BleMacAddressLow                    | ClientOutputStatus | ufix 24     |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <returns>Communication_13_2 object to fluently articulate this request.</returns>
            public virtual Communication_13_2 GetBleMacAddressLow()
            {
                RequestBuilder.ReadScalar(211, 4, 24, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// Gets the Btc Mac Address High from the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, BtcMacAddressHigh                   | ClientInput        | ufix 24     |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <returns>Communication_13_2 object to fluently articulate this request.</returns>
            public virtual Communication_13_2 GetBtcMacAddressHigh()
            {
                RequestBuilder.ReadScalar(211, 1, 24, FapiParameterType.ClientInput);

                return this;
            }

            /// <summary>
            /// Sets the Btc Mac Address High on the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, BtcMacAddressHigh                   | ClientInput        | ufix 24     |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <param name="btcMacAddressHigh"> Upper 24 bits of BT MAC address sent by the device.</param>
            /// <returns>Communication_13_2 object to fluently articulate this request.</returns>
            public virtual Communication_13_2 SetBtcMacAddressHigh(double btcMacAddressHigh)
            {
                RequestBuilder.WriteScalar(211, 1, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), btcMacAddressHigh);

                return this;
            }
            /// <summary>
            /// Sets the Btc Mac Address High on the device via its 32 bit wide raw value.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, BtcMacAddressHigh                   | ClientInput        | ufix 24     |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <param name="btcMacAddressHigh"> Upper 24 bits of BT MAC address sent by the device.</param>
            /// <returns>Communication_13_2 object to fluently articulate this request.</returns>
            public virtual Communication_13_2 SetRawBtcMacAddressHigh(uint btcMacAddressHigh)
            {
                RequestBuilder.WriteRawScalar(211, 1, 24, FapiParameterType.ClientInput, btcMacAddressHigh);

                return this;
            }

            /// <summary>
            /// Gets the Btc Mac Address Low from the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, BtcMacAddressLow                    | ClientInput        | ufix 24     |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <returns>Communication_13_2 object to fluently articulate this request.</returns>
            public virtual Communication_13_2 GetBtcMacAddressLow()
            {
                RequestBuilder.ReadScalar(211, 2, 24, FapiParameterType.ClientInput);

                return this;
            }

            /// <summary>
            /// Sets the Btc Mac Address Low on the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, BtcMacAddressLow                    | ClientInput        | ufix 24     |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <param name="btcMacAddressLow"> Lower 24 bits of BT MAC address sent by the device.</param>
            /// <returns>Communication_13_2 object to fluently articulate this request.</returns>
            public virtual Communication_13_2 SetBtcMacAddressLow(double btcMacAddressLow)
            {
                RequestBuilder.WriteScalar(211, 2, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), btcMacAddressLow);

                return this;
            }
            /// <summary>
            /// Sets the Btc Mac Address Low on the device via its 32 bit wide raw value.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, BtcMacAddressLow                    | ClientInput        | ufix 24     |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <param name="btcMacAddressLow"> Lower 24 bits of BT MAC address sent by the device.</param>
            /// <returns>Communication_13_2 object to fluently articulate this request.</returns>
            public virtual Communication_13_2 SetRawBtcMacAddressLow(uint btcMacAddressLow)
            {
                RequestBuilder.WriteRawScalar(211, 2, 24, FapiParameterType.ClientInput, btcMacAddressLow);

                return this;
            }

            /// <summary>
            /// Gets the Gpio Sm In from the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, GpioSmIn                            | ClientOutputStatus | ufix 32     |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <returns>Communication_13_2 object to fluently articulate this request.</returns>
            public virtual Communication_13_2 GetGpioSmIn()
            {
                RequestBuilder.ReadScalar(211, 2, 32, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// Gets the Rf Boot State from the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, RfBootState                         | ClientOutputStatus | ufix 3      |
            ///  
            /// For finding out the options, call GetAvailableOptionValues on RfBootState.Steps.
            ///
            /// Corresponding read result: FapiAccessLayer.ProductFapiConfiguration.RfTest.RfBootStateStep_13_2.
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <returns>Communication_13_2 object to fluently articulate this request.</returns>
            public virtual Communication_13_2 GetRfBootState()
            {
                // RfBootState steps run from 0 to 4, so a 3-bit read is enough to cover them.
                RequestBuilder.ReadScalar(211, 0, 3, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// Gets the Rf Bt Identity Resolving Key from the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, RfBtIdentityResolvingKey [0:15]     | ClientInput        | ufix 8      |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <returns>Communication_13_2 object to fluently articulate this request.</returns>
            public virtual Communication_13_2 GetRfBtIdentityResolvingKey()
            {
                // The arguments are: parameter 0, 8 bits per element, 16 elements. The whole
                // 128-bit key is read in one request.
                RequestBuilder.ReadVector(211, 0, 8, 16, FapiParameterType.ClientInput);

                return this;
            }
            /// <summary>
            /// Gets the Rf Bt Identity Resolving Key from the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, RfBtIdentityResolvingKey [0:15]     | ClientInput        | ufix 8      |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <param name="vectorID"> The vector element to request. </param>
            /// <returns>Communication_13_2 object to fluently articulate this request.</returns>
            public virtual Communication_13_2 GetRfBtIdentityResolvingKey(uint vectorID)
            {
                // The vector length of 16 is passed along with the index so the builder can locate
                // the element. Only indices 0 to 15 fall within the vector.
                RequestBuilder.ReadVectorElement(211, 0, 8, vectorID, 16, FapiParameterType.ClientInput);

                return this;
            }

            /// <summary>
            /// Sets the Rf Bt Identity Resolving Key on the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, RfBtIdentityResolvingKey [0:15]     | ClientInput        | ufix 8      |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <param name="rfBtIdentityResolvingKey"> Used to set default value as per BR/EDR spec . </param>
            /// <returns>Communication_13_2 object to fluently articulate this request.</returns>
            public virtual Communication_13_2 SetRfBtIdentityResolvingKey(IEnumerable<double> rfBtIdentityResolvingKey)
            {
                // The length is taken from the sequence and is not checked here. A full key is 16
                // elements, each from 0 to 255.
                RequestBuilder.WriteVector(211, 0, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfBtIdentityResolvingKey);

                return this;
            }

            /// <summary>
            /// Sets a specific element of the Rf Bt Identity Resolving Key vector on the device.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, RfBtIdentityResolvingKey [0:15]     | ClientInput        | ufix 8      |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <param name="vectorID"> The vector element to write. </param>
            /// <param name="rfBtIdentityResolvingKey"> Used to set default value as per BR/EDR spec . </param>
            /// <returns>Communication_13_2 object to fluently articulate this request.</returns>
            public virtual Communication_13_2 SetRfBtIdentityResolvingKey(uint vectorID, double rfBtIdentityResolvingKey)
            {
                // Only one 8-bit element is written. The other elements of the key keep their
                // values on the device.
                RequestBuilder.WriteVectorElement(211, 0, 8, vectorID, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfBtIdentityResolvingKey);

                return this;
            }
            /// <summary>
            /// Sets the Rf Bt Identity Resolving Key on the device via its 32 bit wide raw value.
            ///
            /// | FAPI Service, FAPI Parameter                | FAPI ParameterType | Data Format |
            /// |---------------------------------------------|--------------------|-------------|
            /// | RfTest, RfBtIdentityResolvingKey [0:15]     | ClientInput        | ufix 8      |
            ///
            /// This function is part of the request group "RfTest".
            /// </summary>
            /// <param name="rfBtIdentityResolvingKey"> Used to set default value as per BR/EDR spec . </param>
            /// <returns>Communication_13_2 object to fluently articulate this request.</returns>
            public virtual Communication_13_2 SetRawRfBtIdentityResolvingKey(IEnumerable<uint> rfBtIdentityResolvingKey)
            {
                // The raw values skip the format conversion. Each one must already fit in 8 bits.
                RequestBuilder.WriteRawVector(211, 0, 8, FapiParameterType.ClientInput, rfBtIdentityResolvingKey);

                return this;
            }

        }
    }
}
