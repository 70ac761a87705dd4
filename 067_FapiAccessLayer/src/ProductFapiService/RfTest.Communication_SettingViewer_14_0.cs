/*
 * Builds and decodes device requests for service 211, which the attribute below registers as
 * RfTest version 14.0. Communication_14_0 is a fluent generator: each Get, Set, SetRaw or Send
 * method adds one read, write or command to the inherited RequestBuilder and returns this, so
 * calls can be chained. SettingViewer_14_0 wraps a FapiRequest and exposes get-only accessors for
 * its values. Each accessor is bound to one parameter or command ID plus a number format or a step
 * table. Both classes address items by the same service ID, index and parameter type. A changed
 * index or width in one class must therefore be matched in the other.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService;

public partial class RfTest : FapiAccessLayer.ProductFapiConfiguration.RfTest
{
    public partial class Communication_14_0 : FapiRequestGenerator { public virtual RfTest.Communication_14_0 SetBtcMacAddressHigh(double btcMacAddressHigh)
        {
            // Writes parameter index 1 of type ClientInput as a 24-bit field. The double is handed
            // over with the ufix<24,0> format, whose width matches the 24 passed before it.
            // SettingViewer_14_0 reads the same ID back through BtcMacAddressHigh.
            RequestBuilder.WriteScalar(
                211, 1, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), btcMacAddressHigh);
    
            return this;
        }

        /// <summary>
        /// Raw counterpart of SetBtcMacAddressHigh: it takes an already encoded uint and passes no
        /// FormatParameter, so the caller supplies the bit pattern directly.
        /// </summary>
        public virtual RfTest.Communication_14_0 SetRawBtcMacAddressHigh(uint btcMacAddressHigh)
        {
            RequestBuilder.WriteRawScalar(211, 1, 24, FapiParameterType.ClientInput, btcMacAddressHigh);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 GetBtcMacAddressLow()
        {
            // Reads the 24-bit ClientInput parameter at index 2. This is the same ID that
            // SetBtcMacAddressLow and SetRawBtcMacAddressLow write.
            RequestBuilder.ReadScalar(211, 2, 24, FapiParameterType.ClientInput);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SetBtcMacAddressLow(double btcMacAddressLow)
        {
            // Same pattern as SetBtcMacAddressHigh, but at index 2. High and low halves differ
            // only in this index, so swapping the two numbers would swap the halves on the device.
            RequestBuilder.WriteScalar(
                211, 2, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), btcMacAddressLow);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SetRawBtcMacAddressLow(uint btcMacAddressLow)
        {
            RequestBuilder.WriteRawScalar(211, 2, 24, FapiParameterType.ClientInput, btcMacAddressLow);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 GetGpioSmIn()
        {
            // Index 2 is also used by BtcMacAddressLow, but there with ClientInput. A parameter is
            // identified by index and type together, so this ClientOutputStatus read is a
            // different item. It is 28 bits wide, matching ufix<28,0> in the viewer.
            RequestBuilder.ReadScalar(211, 2, 28, FapiParameterType.ClientOutputStatus);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 GetRfBootState()
        {
            // Reads the 3-bit ClientOutputStatus parameter at index 0. The viewer decodes it as an
            // RfBootStateStep_14_0 step rather than as a number.
            RequestBuilder.ReadScalar(211, 0, 3, FapiParameterType.ClientOutputStatus);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 GetRfBtIdentityResolvingKey()
        {
            // Reads the whole ClientInput vector at index 0 with 8-bit elements, matching
            // ufix<8,0> in the write methods. The 16 is also passed unchanged by the
            // single-element overloads below.
            RequestBuilder.ReadVector(211, 0, 8, 16, FapiParameterType.ClientInput);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 GetRfBtIdentityResolvingKey(uint vectorID)
        {
            // Single-element form of the read above. vectorID selects the element, and the same 8
            // and 16 are passed as in the whole-vector read, so both overloads must be changed
            // together.
            RequestBuilder.ReadVectorElement(211, 0, 8, vectorID, 16, FapiParameterType.ClientInput);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SetRfBtIdentityResolvingKey(System.Collections.Generic.IEnumerable<double> rfBtIdentityResolvingKey)
        {
            // Writes the whole vector from a sequence of doubles, each encoded with ufix<8,0>.
            // Unlike WriteVectorElement below, no 16 is passed here.
            RequestBuilder.WriteVector(
                211, 0, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfBtIdentityResolvingKey);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SetRfBtIdentityResolvingKey(uint vectorID, double rfBtIdentityResolvingKey)
        {
            // Writes one element chosen by vectorID. The element width 8 and the 16 match
            // GetRfBtIdentityResolvingKey(uint), so a read-back of the same vectorID addresses the
            // same element.
            RequestBuilder.WriteVectorElement(
                211, 0, 8, vectorID, 16, FapiParameterType.ClientInput,
                new FormatParameter("ufix<8,0>"), rfBtIdentityResolvingKey);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SetRawRfBtIdentityResolvingKey(System.Collections.Generic.IEnumerable<uint> rfBtIdentityResolvingKey)
        {
            // Raw whole-vector write: the uint values go out without a FormatParameter, so each is
            // taken as an encoded 8-bit element.
            RequestBuilder.WriteRawVector(211, 0, 8, FapiParameterType.ClientInput, rfBtIdentityResolvingKey);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SetRawRfBtIdentityResolvingKey(uint vectorID, uint rfBtIdentityResolvingKey)
        {
            // Raw single-element write, with the same index, width and 16 as the formatted element
            // overload above.
            RequestBuilder.WriteRawVectorElement(
                211, 0, 8, vectorID, 16, FapiParameterType.ClientInput, rfBtIdentityResolvingKey);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 GetRfDtmNumPackets()
        {
            // Reads the 32-bit ClientOutputStatus counter at index 6. There is no setter,
            // consistent with its output-status type.
            RequestBuilder.ReadScalar(211, 6, 32, FapiParameterType.ClientOutputStatus);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 GetRfDtmStatus()
        {
            // Reads the 16-bit ClientOutputStatus value at index 5, which the viewer decodes with
            // ufix<16,0>.
            RequestBuilder.ReadScalar(211, 5, 16, FapiParameterType.ClientOutputStatus);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 GetRfIcLotID()
        {
            // Reads the ClientOutputStatus vector at index 8 with 8-bit elements. The 12 here
            // plays the part that 16 plays for the identity resolving key vector.
            RequestBuilder.ReadVector(211, 8, 8, 12, FapiParameterType.ClientOutputStatus);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 GetRfIcLotID(uint vectorID)
        {
            // Element form of GetRfIcLotID. It passes the same 8 and 12, with vectorID choosing
            // the element.
            RequestBuilder.ReadVectorElement(211, 8, 8, vectorID, 12, FapiParameterType.ClientOutputStatus);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 GetRfIcPinConfiguration()
        {
            // Reads the ProductInput vector at index 4 with 5-bit elements. The viewer decodes its
            // elements as RfIcPinConfigurationStep_14_0 steps, not numbers.
            RequestBuilder.ReadVector(211, 4, 5, 16, FapiParameterType.ProductInput);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 GetRfIcPinConfiguration(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(211, 4, 5, vectorID, 16, FapiParameterType.ProductInput);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SetRfIcPinConfiguration(System.Collections.Generic.IEnumerable<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfIcPinConfigurationStep_14_0> rfIcPinConfiguration)
        {
            // Writes step values directly, with no FormatParameter. The step type supplies the
            // encoding, unlike the double-based setters.
            RequestBuilder.WriteVector(211, 4, 5, FapiParameterType.ProductInput, rfIcPinConfiguration);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SetRfIcPinConfiguration(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.RfTest.RfIcPinConfigurationStep_14_0 rfIcPinConfiguration)
        {
            // Single-element step write. It uses the same width 5 and 16 as
            // GetRfIcPinConfiguration(uint).
            RequestBuilder.WriteVectorElement(211, 4, 5, vectorID, 16, FapiParameterType.ProductInput, rfIcPinConfiguration);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 GetRfIcWaferData()
        {
            // Reads the 32-bit ClientOutputStatus value at index 9. It has no write methods.
            RequestBuilder.ReadScalar(211, 9, 32, FapiParameterType.ClientOutputStatus);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 GetRfStandByClockSelection()
        {
            // Reads the 1-bit ProductInput parameter at index 5. It shares index 5 with
            // RfDtmStatus, but the type differs, so the two do not collide.
            RequestBuilder.ReadScalar(211, 5, 1, FapiParameterType.ProductInput);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SetRfStandByClockSelection(FapiAccessLayer.ProductFapiConfiguration.RfTest.RfStandByClockSelectionStep_14_0 rfStandByClockSelection)
        {
            // Writes a step value into the 1-bit field, so the chosen step must encode within one
            // bit.
            RequestBuilder.WriteScalar(211, 5, 1, FapiParameterType.ProductInput, rfStandByClockSelection);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 GetRfSystemOperationMode()
        {
            // Reads the 3-bit ClientOutputStatus parameter at index 1, decoded in the viewer as an
            // RfSystemOperationModeStep_14_0.
            RequestBuilder.ReadScalar(211, 1, 3, FapiParameterType.ClientOutputStatus);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 GetRfTestMode()
        {
            // Reads the 3-bit ClientOutputStatus parameter at index 7, decoded as an
            // RfTestModeStep_14_0.
            RequestBuilder.ReadScalar(211, 7, 3, FapiParameterType.ClientOutputStatus);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 GetRfXtalFreqTrimming()
        {
            // Reads the 8-bit ClientInput parameter at index 3, which both setters below write.
            RequestBuilder.ReadScalar(211, 3, 8, FapiParameterType.ClientInput);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SetRfXtalFreqTrimming(double rfXtalFreqTrimming)
        {
            // Formatted write of the 8-bit trimming value. A double outside what ufix<8,0> can
            // hold depends on FormatParameter's conversion.
            RequestBuilder.WriteScalar(
                211, 3, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfXtalFreqTrimming);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SetRawRfXtalFreqTrimming(uint rfXtalFreqTrimming)
        {
            // Raw form of SetRfXtalFreqTrimming that skips format conversion.
            RequestBuilder.WriteRawScalar(211, 3, 8, FapiParameterType.ClientInput, rfXtalFreqTrimming);
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SendSetRfOpModeCommand(FapiAccessLayer.ProductFapiConfiguration.RfTest.CommandInput_RfOperationModeStep_14_0 rfOperationMode)
        {
            // Sends command 0 of service 211. Command indices form their own space, separate from
            // parameter indices, and the viewer's SetRfOpMode accessor reads the same command ID.
            // The step's ID is cast to uint and packed into a 3-bit argument.
            RequestBuilder.SendCommand(211, 0, new FapiCommandParameters(new[]
            {
                new BinaryArgument((uint)rfOperationMode.ID, 3),
            }));
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SendRfRebootCommand()
        {
            // Command 1 carries an empty argument array, so only the command ID is sent.
            RequestBuilder.SendCommand(211, 1, new FapiCommandParameters(new BinaryArgument[]
            {
            }));
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SendRfSetDtmCommand(double payLoadLength, double operation, double channel, double txDataLength, double txPktPayload, double phy, double modulationIdx, double cteLen, double cteType, double slotDur, double txPwrLvl, double switchingPatternLen, double antennaId0, double antennaId1, double antennaId2, double antennaId3, double antennaId4)
        {
            // Builds command 2 from 17 fields in exactly this order: one 32-bit field, then
            // sixteen 8-bit fields, for 32 + 16 × 8 = 160 bits in total. Each double is converted
            // with a format whose width equals the BinaryArgument width. Reordering entries or
            // parameters changes which value lands in which field.
            RequestBuilder.SendCommand(211, 2, new FapiCommandParameters(new[]
            {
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
                new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(antennaId4), 8),
            }));
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SendRfForgetBondingsCommand(FapiAccessLayer.ProductFapiConfiguration.RfTest.CommandInput_ClearAllOrAllButMeStep_14_0 clearAllOrAllButMe)
        {
            // Command 3 sends the step's ID in a single bit, so only steps whose ID fits in one
            // bit encode as intended.
            RequestBuilder.SendCommand(211, 3, new FapiCommandParameters(new[]
            {
                new BinaryArgument((uint)clearAllOrAllButMe.ID, 1),
            }));
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SendRfSetGpioClkOutCommand(double rfIcGpioPinForClkTrim)
        {
            // Command 4 sends one 4-bit field. The format ufix<4,0> and the width 4 must stay
            // equal.
            RequestBuilder.SendCommand(211, 4, new FapiCommandParameters(new[]
            {
                new BinaryArgument(new FormatParameter("ufix<4,0>").ConvertDoubleToRawValue(rfIcGpioPinForClkTrim), 4),
            }));
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SendRfSetI2sPinTestCommand(double rfI2sPinTestMask)
        {
            // Command 5 has the same 4-bit layout as command 4. Only the command index differs.
            RequestBuilder.SendCommand(211, 5, new FapiCommandParameters(new[]
            {
                new BinaryArgument(new FormatParameter("ufix<4,0>").ConvertDoubleToRawValue(rfI2sPinTestMask), 4),
            }));
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SendRfSetI2sTestPatternCommand(double rfI2sTestPatternEnable)
        {
            // Command 6 sends one 1-bit field. A double of 0 or 1 converts through ufix<1,0>.
            RequestBuilder.SendCommand(211, 6, new FapiCommandParameters(new[]
            {
                new BinaryArgument(new FormatParameter("ufix<1,0>").ConvertDoubleToRawValue(rfI2sTestPatternEnable), 1),
            }));
    
            return this;
        }

        public virtual RfTest.Communication_14_0 SendRfSetGpioDriveCommand(double rfGpioDriveNumber, double rfGpioDriveStrength)
        {
            // Command 7 sends two 8-bit fields, number first and strength second, for 16 bits in
            // total. Their order in the array is their order in the payload.
            RequestBuilder.SendCommand(211, 7, new FapiCommandParameters(new[]
            {
                new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(rfGpioDriveNumber), 8),
                new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(rfGpioDriveStrength), 8),
            }));
    
            return this;
        }
    
    }

    /// <summary>
    /// Registers this viewer as service RfTest with ID 211, version 14.0 and IsReleased false. The
    /// ID matches the 211 in every parameter ID below.
    /// </summary>
    [ImplementsService(Name = "RfTest", ID = 211, Version = "14.0", IsReleased = false)]
    public class SettingViewer_14_0 : FapiSettingViewer {
        /// <summary>
        /// Takes the callback first, but the base constructor receives fapiRequest first. Every
        /// accessor is built once here over the same fapiRequest, so all of them read values from
        /// that one request.
        /// </summary>
        public SettingViewer_14_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
        {
            // Number accessors pair an ID with the format used to decode it. Here a 24-bit
            // ClientOutputStatus value is read at index 3, and index 4 follows below.
            BleMacAddressHigh = new ReadOnlyNumberParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            BleMacAddressLow = new ReadOnlyNumberParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
            // Same ID and format that SetBtcMacAddressHigh writes, so a value written there is
            // decoded here with the identical ufix<24,0> format.
            BtcMacAddressHigh = new ReadOnlyNumberParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
            BtcMacAddressLow = new ReadOnlyNumberParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
            GpioSmIn = new ReadOnlyNumberParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<28,0>")));
            // Step accessors get the step table from RfBootStateStep_14_0.Steps instead of a
            // format. They also get unknownStepCallback, the same callback handed to the base
            // class.
            RfBootState = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfBootStateStep_14_0>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 0, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.RfTest.RfBootStateStep_14_0.Steps), unknownStepCallback);
            // Vector accessor for the identity resolving key. The ufix<8,0> format matches the
            // 8-bit element width used by Communication_14_0.
            RfBtIdentityResolvingKey = new ReadOnlyNumberVectorParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 0, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
            RfDtmNumPackets = new ReadOnlyNumberParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
            RfDtmStatus = new ReadOnlyNumberParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
            RfIcLotID = new ReadOnlyNumberVectorParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
            // Step-vector accessor that decodes each element of the ProductInput vector at index 4
            // through RfIcPinConfigurationStep_14_0.Steps.
            RfIcPinConfiguration = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfIcPinConfigurationStep_14_0>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 4, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.RfTest.RfIcPinConfigurationStep_14_0.Steps), unknownStepCallback);
            RfIcWaferData = new ReadOnlyNumberParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 9, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
            RfStandByClockSelection = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfStandByClockSelectionStep_14_0>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 5, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.RfTest.RfStandByClockSelectionStep_14_0.Steps), unknownStepCallback);
            RfSystemOperationMode = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSystemOperationModeStep_14_0>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 1, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSystemOperationModeStep_14_0.Steps), unknownStepCallback);
            RfTestMode = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfTestModeStep_14_0>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 7, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.RfTest.RfTestModeStep_14_0.Steps), unknownStepCallback);
            RfXtalFreqTrimming = new ReadOnlyNumberParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 3, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
            // Command accessors take no format or step table, only the command ID. Index 3 here
            // matches SendRfForgetBondingsCommand.
            RfForgetBondings = new ReadOnlyNumberCommandParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 3, FapiParameterType.Command)));
            RfReboot = new ReadOnlyNumberCommandParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 1, FapiParameterType.Command)));
            // Reads command 2, the 160-bit layout built by SendRfSetDtmCommand.
            RfSetDtm = new ReadOnlyNumberCommandParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 2, FapiParameterType.Command)));
            RfSetGpioClkOut = new ReadOnlyNumberCommandParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 4, FapiParameterType.Command)));
            RfSetGpioDrive = new ReadOnlyNumberCommandParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 7, FapiParameterType.Command)));
            RfSetI2sPinTest = new ReadOnlyNumberCommandParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 5, FapiParameterType.Command)));
            RfSetI2sTestPattern = new ReadOnlyNumberCommandParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 6, FapiParameterType.Command)));
            // Index 0 of type Command, the one sent by SendSetRfOpModeCommand. It differs from
            // RfBootState at index 0 because of the type.
            SetRfOpMode = new ReadOnlyNumberCommandParameterAccessor(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(211, 0, FapiParameterType.Command)));
        }
        /// <summary>
        /// Get-only and assigned only in the constructor, so each property keeps the accessor built
        /// there. They are virtual, so a derived class can override them.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor BleMacAddressHigh { get; }
        public virtual ReadOnlyNumberParameterAccessor BleMacAddressLow { get; }
        public virtual ReadOnlyNumberParameterAccessor BtcMacAddressHigh { get; }
        public virtual ReadOnlyNumberParameterAccessor BtcMacAddressLow { get; }
        public virtual ReadOnlyNumberParameterAccessor GpioSmIn { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfBootStateStep_14_0> RfBootState { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor RfBtIdentityResolvingKey { get; }
        public virtual ReadOnlyNumberParameterAccessor RfDtmNumPackets { get; }
        public virtual ReadOnlyNumberParameterAccessor RfDtmStatus { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor RfIcLotID { get; }
        public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfIcPinConfigurationStep_14_0> RfIcPinConfiguration { get; }
        public virtual ReadOnlyNumberParameterAccessor RfIcWaferData { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfStandByClockSelectionStep_14_0> RfStandByClockSelection { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfSystemOperationModeStep_14_0> RfSystemOperationMode { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RfTest.RfTestModeStep_14_0> RfTestMode { get; }
        public virtual ReadOnlyNumberParameterAccessor RfXtalFreqTrimming { get; }
        /// <summary>
        /// Command accessors start here. Each is bound to one of the command indices 0 to 7 sent by
        /// the Send methods of Communication_14_0.
        /// </summary>
        public virtual ReadOnlyNumberCommandParameterAccessor RfForgetBondings { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor RfSetDtm { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor RfSetGpioClkOut { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor RfSetGpioDrive { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor RfSetI2sPinTest { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor RfSetI2sTestPattern { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor SetRfOpMode { get; }
    }
}
