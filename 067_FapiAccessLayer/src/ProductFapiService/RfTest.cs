using System;
using System.Collections.Generic;
using System.Linq;
using FapiAccessLayer.Abstractions.Communication.Communication;
using FapiAccessLayer.Abstractions.Communication.Services.FapiService;
using FapiAccessLayer.Abstractions.Subscriptions.FapiParameters;
using FapiAccessLayer.Abstractions.Subscriptions.FapiParameters.Steps;
using FapiAccessLayer.ProductFapiConfiguration;
using FapiAccessLayer.Services.Steps;
using FapiAccessLayer.Services.SubscriptionContexts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

#region Additional references

using FapiAccessLayer.Abstractions.Subscriptions.FapiParameters.Values;
using FapiAccessLayer.Services.Parameters;

#endregion

namespace FapiAccessLayer.ProductFapiService;

public partial class RfTest : FapiConfiguration.RfTest
{
    /// <summary>
    /// Defines the FAPI service '<see cref="RfTest"/>' with service ID 211 (version: 14.0).
    /// </summary>
    public static readonly FapiServiceVersion Service = new FapiServiceVersion(name: "RfTest", id: 211, version: new Version(major: 14, minor: 0));

    /// <summary>
    /// Container for FAPI service '<see cref="RfTest"/>' version 4.0 (ID: 211).
    ///
    /// This service version is <strong>not</strong> the most recent version, use it only if you know exactly why.
    /// </summary>
#pragma warning disable
    [Obsolete(message: "This is not the most recent FAPI service version, please update your feature implementation!")]
#pragma warning restore
    public static class Parameters_4_0
    {
        /// <summary>
        /// FAPI parameter '<see cref="RfTest"/>.<see cref="GpioSmIn"/>' (ID 211.5).
        ///
        /// <br/>
        ///
        /// <para>
        /// GpioSmIn Status (inverted).
        /// </para>
        ///
        /// </summary>
        public static readonly FapiParameter GpioSmIn = new FapiParameter(ID: new NumericFapiParameterID(ServiceID: 211u, ParameterID: 5u, DataType: FapiParameterType.ClientOutputStatus), FriendlyName: new NamedFapiParameterID(ServiceName: "RfTest", ParameterName: "GpioSmIn"));

        /// <summary>
        /// FAPI parameter '<see cref="RfTest"/>.<see cref="OtpKeyIndex"/>' (ID 211.1).
        ///
        /// </summary>
        public static readonly FapiParameter OtpKeyIndex = new FapiParameter(ID: new NumericFapiParameterID(ServiceID: 211u, ParameterID: 1u, DataType: FapiParameterType.ClientInput), FriendlyName: new NamedFapiParameterID(ServiceName: "RfTest", ParameterName: "OtpKeyIndex"));

        /// <summary>
        /// FAPI parameter '<see cref="RfTest"/>.<see cref="RafAdvChannelDis"/>' (ID 211.10).
        ///
        /// </summary>
        public static readonly FapiParameter RafAdvChannelDis = new FapiParameter(ID: new NumericFapiParameterID(ServiceID: 211u, ParameterID: 10u, DataType: FapiParameterType.ClientInput), FriendlyName: new NamedFapiParameterID(ServiceName: "RfTest", ParameterName: "RafAdvChannelDis"));

        /// <summary>
        /// FAPI parameter '<see cref="RfTest"/>.<see cref="RafAdvIntChangeDis"/>' (ID 211.11).
        ///
        /// <br/>
        ///
        /// <para>
        /// Disables the automatic advertising interval change
        /// </para>
        ///
        /// </summary>
        public static readonly FapiParameter RafAdvIntChangeDis = new FapiParameter(ID: new NumericFapiParameterID(ServiceID: 211u, ParameterID: 11u, DataType: FapiParameterType.ClientInput), FriendlyName: new NamedFapiParameterID(ServiceName: "RfTest", ParameterName: "RafAdvIntChangeDis"));

        /// <summary>
        /// FAPI parameter '<see cref="RfTest"/>.<see cref="RafBootState"/>' (ID 211.2).
        ///
        /// </summary>
        public static readonly FapiParameter RafBootState = new FapiParameter(ID: new NumericFapiParameterID(ServiceID: 211u, ParameterID: 2u, DataType: FapiParameterType.ClientOutputStatus), FriendlyName: new NamedFapiParameterID(ServiceName: "RfTest", ParameterName: "RafBootState"));

        /// <summary>
        /// FAPI parameter '<see cref="RfTest"/>.<see cref="RafBtIrKeyTrim"/>' (ID 211.4).
        ///
        /// <br/>
        ///
        /// <para>
        /// Trimming Data for Identification Key and Encryption Root Key
        /// </para>
        ///
        /// </summary>
        public static readonly FapiParameter RafBtIrKeyTrim = new FapiParameter(ID: new NumericFapiParameterID(ServiceID: 211u, ParameterID: 4u, DataType: FapiParameterType.ClientInput), FriendlyName: new NamedFapiParameterID(ServiceName: "RfTest", ParameterName: "RafBtIrKeyTrim"));

        /// <summary>
        /// FAPI parameter '<see cref="RfTest"/>.<see cref="RafTestIn"/>' (ID 211.0).
        ///
        /// </summary>
        public static readonly FapiParameter RafTestIn = new FapiParameter(ID: new NumericFapiParameterID(ServiceID: 211u, ParameterID: 0u, DataType: FapiParameterType.ClientInput), FriendlyName: new NamedFapiParameterID(ServiceName: "RfTest", ParameterName: "RafTestIn"));

        /// <summary>
        /// FAPI parameter '<see cref="RfTest"/>.<see cref="RafTestOut"/>' (ID 211.0).
        ///
        /// </summary>
        public static readonly FapiParameter RafTestOut = new FapiParameter(ID: new NumericFapiParameterID(ServiceID: 211u, ParameterID: 0u, DataType: FapiParameterType.ClientOutputStatus), FriendlyName: new NamedFapiParameterID(ServiceName: "RfTest", ParameterName: "RafTestOut"));

        /// <summary>
        /// FAPI parameter '<see cref="RfTest"/>.<see cref="RafTestState"/>' (ID 211.1).
        ///
        /// </summary>
        public static readonly FapiParameter RafTestState = new FapiParameter(ID: new NumericFapiParameterID(ServiceID: 211u, ParameterID: 1u, DataType: FapiParameterType.ClientOutputStatus), FriendlyName: new NamedFapiParameterID(ServiceName: "RfTest", ParameterName: "RafTestState"));

        /// <summary>
        /// FAPI parameter '<see cref="RfTest"/>.<see cref="RalfOperationMode"/>' (ID 211.3).
        ///
        /// </summary>
        public static readonly FapiParameter RalfOperationMode = new FapiParameter(ID: new NumericFapiParameterID(ServiceID: 211u, ParameterID: 3u, DataType: FapiParameterType.ClientOutputStatus), FriendlyName: new NamedFapiParameterID(ServiceName: "RfTest", ParameterName: "RalfOperationMode"));

        /// <summary>
        /// FAPI parameter '<see cref="RfTest"/>.<see cref="RfAnalogTrimBiasVrefVal"/>' (ID 211.7).
        ///
        /// </summary>
        public static readonly FapiParameter RfAnalogTrimBiasVrefVal = new FapiParameter(ID: new NumericFapiParameterID(ServiceID: 211u, ParameterID: 7u, DataType: FapiParameterType.ClientInput), FriendlyName: new NamedFapiParameterID(ServiceName: "RfTest", ParameterName: "RfAnalogTrimBiasVrefVal"));

        /// <summary>
        /// FAPI parameter '<see cref="RfTest"/>.<see cref="RfAnalogTrimReg"/>' (ID 211.9).
        ///
        /// <br/>
        ///
        /// <para>
        /// Trimming Register 0 and 1
        /// </para>
        ///
        /// </summary>
        public static readonly FapiParameter RfAnalogTrimReg = new FapiParameter(ID: new NumericFapiParameterID(ServiceID: 211u, ParameterID: 9u, DataType: FapiParameterType.ClientInput), FriendlyName: new NamedFapiParameterID(ServiceName: "RfTest", ParameterName: "RfAnalogTrimReg"));

        /// <summary>
        /// FAPI parameter '<see cref="RfTest"/>.<see cref="RfMacAddressHigh"/>' (ID 211.3).
        ///
        /// <br/>
        ///
        /// <para>
        /// MAC address (high 24 bit)
        /// </para>
        ///
        /// </summary>
        public static readonly FapiParameter RfMacAddressHigh = new FapiParameter(ID: new NumericFapiParameterID(ServiceID: 211u, ParameterID: 3u, DataType: FapiParameterType.ClientInput), FriendlyName: new NamedFapiParameterID(ServiceName: "RfTest", ParameterName: "RfMacAddressHigh"));

        /// <summary>
        /// FAPI parameter '<see cref="RfTest"/>.<see cref="RfMacAddressLow"/>' (ID 211.2).
        ///
        /// <br/>
        ///
        /// <para>
        /// MAC address (low 24 bit)
        /// </para>
        ///
        /// </summary>
        public static readonly FapiParameter RfMacAddressLow = new FapiParameter(ID: new NumericFapiParameterID(ServiceID: 211u, ParameterID: 2u, DataType: FapiParameterType.ClientInput), FriendlyName: new NamedFapiParameterID(ServiceName: "RfTest", ParameterName: "RfMacAddressLow"));

        /// <summary>
        /// FAPI parameter '<see cref="RfTest"/>.<see cref="RfProdTestResultVector"/>' (ID 211.4).
        ///
        /// </summary>
        public static readonly FapiParameter RfProdTestResultVector = new FapiParameter(ID: new NumericFapiParameterID(ServiceID: 211u, ParameterID: 4u, DataType: FapiParameterType.ClientOutputStatus), FriendlyName: new NamedFapiParameterID(ServiceName: "RfTest", ParameterName: "RfProdTestResultVector"));

        /// <summary>
        /// FAPI parameter '<see cref="RfTest"/>.<see cref="RfRfregTrimReg"/>' (ID 211.8).
        ///
        /// <br/>
        ///
        /// <para>
        /// Trimming Register 0 and 1
        /// </para>
        ///
        /// </summary>
        public static readonly FapiParameter RfRfregTrimReg = new FapiParameter(ID: new NumericFapiParameterID(ServiceID: 211u, ParameterID: 8u, DataType: FapiParameterType.ClientInput), FriendlyName: new NamedFapiParameterID(ServiceName: "RfTest", ParameterName: "RfRfregTrimReg"));

        /// <summary>
        /// FAPI parameter '<see cref="RfTest"/>.<see cref="RfTrimTempData"/>' (ID 211.5).
        ///
        /// </summary>
        public static readonly FapiParameter RfTrimTempData = new FapiParameter(ID: new NumericFapiParameterID(ServiceID: 211u, ParameterID: 5u, DataType: FapiParameterType.ClientInput), FriendlyName: new NamedFapiParameterID(ServiceName: "RfTest", ParameterName: "RfTrimTempData"));

        /// <summary>
        /// FAPI parameter '<see cref="RfTest"/>.<see cref="RfXtalTrimData"/>' (ID 211.6).
        ///
        /// <br/>
        ///
        /// <para>
        /// Trimming Data for wakeup cycle sleep clock frequency deviation.
        /// </para>
        ///
        /// </summary>
        public static readonly FapiParameter RfXtalTrimData = new FapiParameter(ID: new NumericFapiParameterID(ServiceID: 211u, ParameterID: 6u, DataType: FapiParameterType.ClientInput), FriendlyName: new NamedFapiParameterID(ServiceName: "RfTest", ParameterName: "RfXtalTrimData"));
    }

    /// <summary>
    /// FAPI command classes for FAPI service '<see cref="RfTest"/>' version 4.0 (ID: 211).
    ///
    /// This service version is <strong>not</strong> the most recent version, use it only if you know exactly why.
    /// </summary>
#pragma warning disable
    [Obsolete(message: "This is not the most recent FAPI service version, please update your feature implementation!")]
#pragma warning restore
    public static class Commands_4_0
    {
        /// <summary>
        /// This builds the command ID and encoded arguments without sending them, for callers that
        /// dispatch the pair themselves. SendTriggerRfProdTestCommand encodes the same command
        /// inline, so any change to the ID or width must be made in both places.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerRfProdTestCommand(double testnumber)
        {
            // ufix<24,0> has 24 integer bits and no fraction bits, so the test number range is 0
            // to 16,777,215. It is converted from double to its raw value before being wrapped
            // into a 24-bit argument.
            var commandParameters = new FapiCommandParameters(new BinaryArgument(new FormatParameter(Format: "ufix<24,0>").ConvertDoubleToRawValue(value: testnumber), 24u)
            );
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(item1: new NumericFapiCommandID(ServiceID: 211u, CommandID: 0u), item2: commandParameters);
        }

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetRfProdTestResultCommand()
        {
            // Array.Empty returns a shared zero-length array. Commands without arguments therefore
            // carry an explicitly empty argument list and allocate no new array per call.
            var commandParameters = new FapiCommandParameters(System.Array.Empty<BinaryArgument>()
            );
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(item1: new NumericFapiCommandID(ServiceID: 211u, CommandID: 1u), item2: commandParameters);
        }

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> StopBleCommand()
        {
            var commandParameters = new FapiCommandParameters(System.Array.Empty<BinaryArgument>()
            );
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(item1: new NumericFapiCommandID(ServiceID: 211u, CommandID: 2u), item2: commandParameters);
        }

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> StartBleCommand()
        {
            var commandParameters = new FapiCommandParameters(System.Array.Empty<BinaryArgument>()
            );
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(item1: new NumericFapiCommandID(ServiceID: 211u, CommandID: 3u), item2: commandParameters);
        }

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetRfOpModeCommand(ProductFapiConfiguration.RfTest.CommandInput_RfOperationModeStep_4_0 rfOperationMode)
        {
            // The step's ID is sent in a 1-bit field, so only the values 0 and 1 can be carried.
            var commandParameters = new FapiCommandParameters(new BinaryArgument(rfOperationMode.ID, 1u)
            );
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(item1: new NumericFapiCommandID(ServiceID: 211u, CommandID: 4u), item2: commandParameters);
        }

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> UploadSecurityPrivateKeyCommand(double otpKeyIndex, double privateKey, double crc)
        {
            // The arguments are packed in this order: index, then key, then crc. Their widths are
            // 32, 1024 and 32 bits, 1088 bits in total. The index travels in a 32-bit field here
            // even though the OtpKeyIndex parameter itself is only 2 bits wide; the two widths are
            // independent.
            var commandParameters = new FapiCommandParameters(new BinaryArgument(new FormatParameter(Format: "ufix<32,0>").ConvertDoubleToRawValue(value: otpKeyIndex), 32u),
                new BinaryArgument(new FormatParameter(Format: "ufix<1024,0>").ConvertDoubleToRawValue(value: privateKey), 1024u),
                new BinaryArgument(new FormatParameter(Format: "ufix<32,0>").ConvertDoubleToRawValue(value: crc), 32u)
            );
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(item1: new NumericFapiCommandID(ServiceID: 211u, CommandID: 5u), item2: commandParameters);
        }

        /// <summary>
        /// Command 6 clears the bonding table. The EEPROM-section variant further down uses command
        /// 8.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableCommand()
        {
            var commandParameters = new FapiCommandParameters(System.Array.Empty<BinaryArgument>()
            );
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(item1: new NumericFapiCommandID(ServiceID: 211u, CommandID: 6u), item2: commandParameters);
        }

        /// <summary>
        /// The reboot command uses ID 7 with no arguments, matching SendRfRebootCommand.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand()
        {
            var commandParameters = new FapiCommandParameters(System.Array.Empty<BinaryArgument>()
            );
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(item1: new NumericFapiCommandID(ServiceID: 211u, CommandID: 7u), item2: commandParameters);
        }

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableEepromSectionCommand()
        {
            var commandParameters = new FapiCommandParameters(System.Array.Empty<BinaryArgument>()
            );
            return new Tuple<NumericFapiCommandID, FapiCommandParameters>(item1: new NumericFapiCommandID(ServiceID: 211u, CommandID: 8u), item2: commandParameters);
        }
    }

    /// <summary>
    /// Container class for FAPI service '<see cref="RfTest"/>' version 4.0 (ID: 211).
    ///
    /// This service version is <strong>not</strong> the most recent version, use it only if you know exactly why.
    /// </summary>
#pragma warning disable
    [ImplementsService(Name = "RfTest", ID = 211, Version = "4.0", IsReleased = false)]
    [Obsolete(message: "This is not the most recent FAPI service version, please update your feature implementation!")]
#pragma warning restore
    public class Communication_4_0 : FapiRequestGenerator
    {
        /// <summary>
        /// Every read, write and command goes through the builder passed in here. This class only
        /// supplies the fixed service ID, parameter IDs, bit widths and formats.
        /// </summary>
        public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder)
            : base(fapiRequestBuilder) { }

        /// <summary>
        /// Request a read on <see cref="RfTest.Parameters_4_0.GpioSmIn"/> parameter <see cref="Parameters_4_0.GpioSmIn"/>.
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetGpioSmIn()
        {
            // GpioSmIn is a ClientOutputStatus value. This class offers only a read for it, as it
            // does for every status parameter.
            RequestBuilder.ReadScalar(ServiceID: 211u, ParameterID: 5u, BitLength: 32u, DataType: FapiParameterType.ClientOutputStatus);
            // Each method returns the generator itself so several reads, writes and commands can
            // be chained onto the same builder.
            return this;
        }

        /// <summary>
        /// Request a read on <see cref="RfTest.Parameters_4_0.OtpKeyIndex"/> parameter <see cref="Parameters_4_0.OtpKeyIndex"/>.
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetOtpKeyIndex()
        {
            // OtpKeyIndex is only 2 bits wide, so it holds 0 to 3. Parameter ID 1 is shared with
            // the status parameter RafTestState, and the ClientInput data type tells them apart.
            RequestBuilder.ReadScalar(ServiceID: 211u, ParameterID: 1u, BitLength: 2u, DataType: FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// Request the write of the scalar parameter <see cref="RfTest.Parameters_4_0.OtpKeyIndex"/> parameter <see cref="Parameters_4_0.OtpKeyIndex"/>.
        /// This functions accepts values accepted by the external format <c>ufix&lt;2,0&gt;.</c>.
        /// </summary>
        ///
        /// <param name="otpKeyIndex">
        /// Value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetOtpKeyIndex(double otpKeyIndex)
        {
            // The double is converted through ufix<2,0> before being packed into 2 bits. Only the
            // whole numbers 0, 1, 2 and 3 are representable.
            RequestBuilder.WriteScalar(ServiceID: 211u, ParameterID: 1u, BitLength: 2u, DataType: FapiParameterType.ClientInput, Format: new FormatParameter(Format: "ufix<2,0>"), Value: otpKeyIndex);
            return this;
        }

        /// <summary>
        /// Request the raw write of the scalar parameter <see cref="RfTest.Parameters_4_0.OtpKeyIndex"/> parameter <see cref="Parameters_4_0.OtpKeyIndex"/>.
        /// </summary>
        ///
        /// <param name="otpKeyIndex">
        /// Raw value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRawOtpKeyIndex(uint otpKeyIndex)
        {
            // A raw write skips the format conversion and packs the uint straight into 2 bits.
            // Values above 3 do not fit the field.
            RequestBuilder.WriteRawScalar(ServiceID: 211u, ParameterID: 1u, BitLength: 2u, DataType: FapiParameterType.ClientInput, Value: otpKeyIndex);
            return this;
        }

        /// <summary>
        /// Request a read of the whole vector parameter <see cref="RfTest.Parameters_4_0.RafAdvChannelDis"/> parameter <see cref="Parameters_4_0.RafAdvChannelDis"/>.
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRafAdvChannelDis()
        {
            // RafAdvChannelDis is a vector of 3 one-bit elements, 3 bits in total. Each element is
            // a step rather than a number.
            RequestBuilder.ReadVector(ServiceID: 211u, ParameterID: 10u, ElementBitLength: 1u, VectorLength: 3u, DataType: FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// Request a read of one specific vector element from the vector paramter <see cref="RfTest.Parameters_4_0.RafAdvChannelDis"/> parameter <see cref="Parameters_4_0.RafAdvChannelDis"/>.
        /// </summary>
        ///
        /// <param name="vectorID">
        /// ID of the vector element to read from.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRafAdvChannelDis(uint vectorID)
        {
            // Element access passes the vector length 3 along with the index. The whole-vector
            // write below passes no length and relies on the number of steps supplied.
            RequestBuilder.ReadVectorElement(ServiceID: 211u, ParameterID: 10u, ElementBitLength: 1u, VectorID: vectorID, VectorLength: 3u, DataType: FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// Request the write of the vector parameter <see cref="RfTest.Parameters_4_0.RafAdvChannelDis"/> parameter <see cref="Parameters_4_0.RafAdvChannelDis"/>.
        /// Notice: The vector can also be partially populated from the start, followed by omitted values.
        /// The reading entity that consumes the request will then either terminate reading after the last element
        /// has been read or use existing values for omitted ones until reaching the vector length.
        /// </summary>
        ///
        /// <param name="rafAdvChannelDis">
        /// Vector of one or multiple values to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRafAdvChannelDis(IEnumerable<ProductFapiConfiguration.RfTest.RafAdvChannelDisStep_4_0> rafAdvChannelDis)
        {
            // Fewer than 3 steps may be supplied. Per the summary, the device then stops after the
            // last one or keeps its current values for the rest.
            RequestBuilder.WriteVector(ServiceID: 211u, ParameterID: 10u, ElementBitLength: 1u, DataType: FapiParameterType.ClientInput, Steps: rafAdvChannelDis);
            return this;
        }

        /// <summary>
        /// Request the write of one element of the vector parameter <see cref="RfTest.Parameters_4_0.RafAdvChannelDis"/> parameter <see cref="Parameters_4_0.RafAdvChannelDis"/>.
        /// </summary>
        ///
        /// <param name="vectorID">
        /// The vector id to write to.
        /// </param>
        ///
        /// <param name="rafAdvChannelDis">
        /// Step to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRafAdvChannelDis(uint vectorID, ProductFapiConfiguration.RfTest.RafAdvChannelDisStep_4_0 rafAdvChannelDis)
        {
            // A single element is written as a step, so no FormatParameter is needed. The vector
            // length 3 travels with the index.
            RequestBuilder.WriteVectorElement(ServiceID: 211u, ParameterID: 10u, ElementBitLength: 1u, VectorID: vectorID, VectorLength: 3u, DataType: FapiParameterType.ClientInput, Step: rafAdvChannelDis);
            return this;
        }

        /// <summary>
        /// Request a read on <see cref="RfTest.Parameters_4_0.RafAdvIntChangeDis"/> parameter <see cref="Parameters_4_0.RafAdvIntChangeDis"/>.
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRafAdvIntChangeDis()
        {
            RequestBuilder.ReadScalar(ServiceID: 211u, ParameterID: 11u, BitLength: 1u, DataType: FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// Request the write of the parameter <see cref="RfTest.Parameters_4_0.RafAdvIntChangeDis"/> parameter <see cref="Parameters_4_0.RafAdvIntChangeDis"/>.
        /// This functions accepts steps from <see cref="FapiAccessLayer.ProductFapiConfiguration.RfTest"/>.
        /// </summary>
        ///
        /// <param name="rafAdvIntChangeDis">
        /// Step to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRafAdvIntChangeDis(ProductFapiConfiguration.RfTest.RafAdvIntChangeDisStep_4_0 rafAdvIntChangeDis)
        {
            // A step write carries no FormatParameter, because the step already supplies the raw
            // value for the 1-bit field.
            RequestBuilder.WriteScalar(ServiceID: 211u, ParameterID: 11u, BitLength: 1u, DataType: FapiParameterType.ClientInput, Step: rafAdvIntChangeDis);
            return this;
        }

        /// <summary>
        /// Request a read on <see cref="RfTest.Parameters_4_0.RafBootState"/> parameter <see cref="Parameters_4_0.RafBootState"/>.
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRafBootState()
        {
            // RafBootState is a 3-bit status value, so it has 8 possible raw values. It is
            // read-only here.
            RequestBuilder.ReadScalar(ServiceID: 211u, ParameterID: 2u, BitLength: 3u, DataType: FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Request a read of the whole vector parameter <see cref="RfTest.Parameters_4_0.RafBtIrKeyTrim"/> parameter <see cref="Parameters_4_0.RafBtIrKeyTrim"/>.
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRafBtIrKeyTrim()
        {
            // RafBtIrKeyTrim is 16 elements of 8 bits each, 128 bits in total.
            RequestBuilder.ReadVector(ServiceID: 211u, ParameterID: 4u, ElementBitLength: 8u, VectorLength: 16u, DataType: FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// Request a read of one specific vector element from the vector paramter <see cref="RfTest.Parameters_4_0.RafBtIrKeyTrim"/> parameter <see cref="Parameters_4_0.RafBtIrKeyTrim"/>.
        /// </summary>
        ///
        /// <param name="vectorID">
        /// ID of the vector element to read from.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRafBtIrKeyTrim(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(ServiceID: 211u, ParameterID: 4u, ElementBitLength: 8u, VectorID: vectorID, VectorLength: 16u, DataType: FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// Request the write of the vector parameter <see cref="RfTest.Parameters_4_0.RafBtIrKeyTrim"/> parameter <see cref="Parameters_4_0.RafBtIrKeyTrim"/>.
        /// Notice: The vector can also be partially populated from the start, followed by omitted values.
        /// The reading entity that consumes the request will then either terminate reading after the last element
        /// has been read or use existing values for omitted ones until reaching the vector length.
        /// This functions accepts values accepted by the external format <c>ufix&lt;8,0&gt;.</c>.
        /// </summary>
        ///
        /// <param name="rafBtIrKeyTrim">
        /// Vector of one or multiple values to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRafBtIrKeyTrim(IEnumerable<double> rafBtIrKeyTrim)
        {
            // Each double is converted through ufix<8,0>, so every element accepts whole values
            // from 0 to 255. Passing fewer than 16 values is allowed, as the summary describes.
            RequestBuilder.WriteVector(ServiceID: 211u, ParameterID: 4u, ElementBitLength: 8u, DataType: FapiParameterType.ClientInput, Format: new FormatParameter(Format: "ufix<8,0>"), Values: rafBtIrKeyTrim);
            return this;
        }

        /// <summary>
        /// Request the write of one element of the vector parameter <see cref="RfTest.Parameters_4_0.RafBtIrKeyTrim"/> parameter <see cref="Parameters_4_0.RafBtIrKeyTrim"/>.
        /// This functions accepts values accepted by the external format <c>ufix&lt;8,0&gt;.</c>.
        /// </summary>
        ///
        /// <param name="vectorID">
        /// The vector id to write to.
        /// </param>
        ///
        /// <param name="rafBtIrKeyTrim">
        /// Value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRafBtIrKeyTrim(uint vectorID, double rafBtIrKeyTrim)
        {
            // The single-element write uses the same ufix<8,0> conversion as the vector write. The
            // index is checked against a vector of 16.
            RequestBuilder.WriteVectorElement(ServiceID: 211u, ParameterID: 4u, ElementBitLength: 8u, VectorID: vectorID, VectorLength: 16u, DataType: FapiParameterType.ClientInput, Format: new FormatParameter(Format: "ufix<8,0>"), Value: rafBtIrKeyTrim);
            return this;
        }

        /// <summary>
        /// Request the raw write of the vector parameter <see cref="RfTest.Parameters_4_0.RafBtIrKeyTrim"/> parameter <see cref="Parameters_4_0.RafBtIrKeyTrim"/>.
        /// Notice: The vector can also be partially populated from the start, followed by omitted values.
        /// The reading entity that consumes the request will then either terminate reading after the last element
        /// has been read or use existing values for omitted ones until reaching the vector length.
        /// </summary>
        ///
        /// <param name="rafBtIrKeyTrim">
        /// Vector of one or multiple values to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRawRafBtIrKeyTrim(IEnumerable<uint> rafBtIrKeyTrim)
        {
            // Raw elements bypass conversion and are each packed into 8 bits. Values of 256 or
            // more do not fit an element.
            RequestBuilder.WriteRawVector(ServiceID: 211u, ParameterID: 4u, ElementBitLength: 8u, DataType: FapiParameterType.ClientInput, Values: rafBtIrKeyTrim);
            return this;
        }

        /// <summary>
        /// Request the raw write of one element of the vector parameter <see cref="RfTest.Parameters_4_0.RafBtIrKeyTrim"/> parameter <see cref="Parameters_4_0.RafBtIrKeyTrim"/>.
        /// </summary>
        ///
        /// <param name="vectorID">
        /// The vector id to write to.
        /// </param>
        ///
        /// <param name="rafBtIrKeyTrim">
        /// Raw value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRawRafBtIrKeyTrim(uint vectorID, uint rafBtIrKeyTrim)
        {
            // This is the raw counterpart of the element write above: same ID, same 8-bit width
            // and vector length 16, but no FormatParameter.
            RequestBuilder.WriteRawVectorElement(ServiceID: 211u, ParameterID: 4u, ElementBitLength: 8u, VectorID: vectorID, VectorLength: 16u, DataType: FapiParameterType.ClientInput, Value: rafBtIrKeyTrim);
            return this;
        }

        /// <summary>
        /// Request a read on <see cref="RfTest.Parameters_4_0.RafTestIn"/> parameter <see cref="Parameters_4_0.RafTestIn"/>.
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRafTestIn()
        {
            // This reads the input side of parameter ID 0. GetRafTestOut reads the status side of
            // the same ID, and only the data type differs between them.
            RequestBuilder.ReadScalar(ServiceID: 211u, ParameterID: 0u, BitLength: 32u, DataType: FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// Request the write of the scalar parameter <see cref="RfTest.Parameters_4_0.RafTestIn"/> parameter <see cref="Parameters_4_0.RafTestIn"/>.
        /// This functions accepts values accepted by the external format <c>ufix&lt;32,0&gt;.</c>.
        /// </summary>
        ///
        /// <param name="rafTestIn">
        /// Value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRafTestIn(double rafTestIn)
        {
            RequestBuilder.WriteScalar(ServiceID: 211u, ParameterID: 0u, BitLength: 32u, DataType: FapiParameterType.ClientInput, Format: new FormatParameter(Format: "ufix<32,0>"), Value: rafTestIn);
            return this;
        }

        /// <summary>
        /// Request the raw write of the scalar parameter <see cref="RfTest.Parameters_4_0.RafTestIn"/> parameter <see cref="Parameters_4_0.RafTestIn"/>.
        /// </summary>
        ///
        /// <param name="rafTestIn">
        /// Raw value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRawRafTestIn(uint rafTestIn)
        {
            RequestBuilder.WriteRawScalar(ServiceID: 211u, ParameterID: 0u, BitLength: 32u, DataType: FapiParameterType.ClientInput, Value: rafTestIn);
            return this;
        }

        /// <summary>
        /// Request a read on <see cref="RfTest.Parameters_4_0.RafTestOut"/> parameter <see cref="Parameters_4_0.RafTestOut"/>.
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRafTestOut()
        {
            // RafTestOut shares parameter ID 0 with RafTestIn. The ClientOutputStatus data type is
            // what selects this value.
            RequestBuilder.ReadScalar(ServiceID: 211u, ParameterID: 0u, BitLength: 32u, DataType: FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Request a read on <see cref="RfTest.Parameters_4_0.RafTestState"/> parameter <see cref="Parameters_4_0.RafTestState"/>.
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRafTestState()
        {
            // RafTestState is a 2-bit status value, 0 to 3. It shares parameter ID 1 with the
            // input OtpKeyIndex.
            RequestBuilder.ReadScalar(ServiceID: 211u, ParameterID: 1u, BitLength: 2u, DataType: FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Request a read on <see cref="RfTest.Parameters_4_0.RalfOperationMode"/> parameter <see cref="Parameters_4_0.RalfOperationMode"/>.
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRalfOperationMode()
        {
            // RalfOperationMode is a 3-bit status value. It shares parameter ID 3 with the input
            // RfMacAddressHigh.
            RequestBuilder.ReadScalar(ServiceID: 211u, ParameterID: 3u, BitLength: 3u, DataType: FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Request a read on <see cref="RfTest.Parameters_4_0.RfAnalogTrimBiasVrefVal"/> parameter <see cref="Parameters_4_0.RfAnalogTrimBiasVrefVal"/>.
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRfAnalogTrimBiasVrefVal()
        {
            RequestBuilder.ReadScalar(ServiceID: 211u, ParameterID: 7u, BitLength: 32u, DataType: FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// Request the write of the scalar parameter <see cref="RfTest.Parameters_4_0.RfAnalogTrimBiasVrefVal"/> parameter <see cref="Parameters_4_0.RfAnalogTrimBiasVrefVal"/>.
        /// This functions accepts values accepted by the external format <c>ufix&lt;32,0&gt;.</c>.
        /// </summary>
        ///
        /// <param name="rfAnalogTrimBiasVrefVal">
        /// Value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRfAnalogTrimBiasVrefVal(double rfAnalogTrimBiasVrefVal)
        {
            // ufix<32,0> accepts whole values from 0 to 4,294,967,295, the full range of a uint.
            // The raw variant therefore accepts every uint.
            RequestBuilder.WriteScalar(ServiceID: 211u, ParameterID: 7u, BitLength: 32u, DataType: FapiParameterType.ClientInput, Format: new FormatParameter(Format: "ufix<32,0>"), Value: rfAnalogTrimBiasVrefVal);
            return this;
        }

        /// <summary>
        /// Request the raw write of the scalar parameter <see cref="RfTest.Parameters_4_0.RfAnalogTrimBiasVrefVal"/> parameter <see cref="Parameters_4_0.RfAnalogTrimBiasVrefVal"/>.
        /// </summary>
        ///
        /// <param name="rfAnalogTrimBiasVrefVal">
        /// Raw value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRawRfAnalogTrimBiasVrefVal(uint rfAnalogTrimBiasVrefVal)
        {
            RequestBuilder.WriteRawScalar(ServiceID: 211u, ParameterID: 7u, BitLength: 32u, DataType: FapiParameterType.ClientInput, Value: rfAnalogTrimBiasVrefVal);
            return this;
        }

        /// <summary>
        /// Request a read on <see cref="RfTest.Parameters_4_0.RfAnalogTrimReg"/> parameter <see cref="Parameters_4_0.RfAnalogTrimReg"/>.
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRfAnalogTrimReg()
        {
            RequestBuilder.ReadScalar(ServiceID: 211u, ParameterID: 9u, BitLength: 32u, DataType: FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// Request the write of the scalar parameter <see cref="RfTest.Parameters_4_0.RfAnalogTrimReg"/> parameter <see cref="Parameters_4_0.RfAnalogTrimReg"/>.
        /// This functions accepts values accepted by the external format <c>ufix&lt;32,0&gt;.</c>.
        /// </summary>
        ///
        /// <param name="rfAnalogTrimReg">
        /// Value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRfAnalogTrimReg(double rfAnalogTrimReg)
        {
            // RfAnalogTrimReg (ID 9) and RfRfregTrimReg (ID 8) carry the same summary text. Only
            // the parameter ID tells them apart, so the IDs must not be swapped.
            RequestBuilder.WriteScalar(ServiceID: 211u, ParameterID: 9u, BitLength: 32u, DataType: FapiParameterType.ClientInput, Format: new FormatParameter(Format: "ufix<32,0>"), Value: rfAnalogTrimReg);
            return this;
        }

        /// <summary>
        /// Request the raw write of the scalar parameter <see cref="RfTest.Parameters_4_0.RfAnalogTrimReg"/> parameter <see cref="Parameters_4_0.RfAnalogTrimReg"/>.
        /// </summary>
        ///
        /// <param name="rfAnalogTrimReg">
        /// Raw value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRawRfAnalogTrimReg(uint rfAnalogTrimReg)
        {
            RequestBuilder.WriteRawScalar(ServiceID: 211u, ParameterID: 9u, BitLength: 32u, DataType: FapiParameterType.ClientInput, Value: rfAnalogTrimReg);
            return this;
        }

        /// <summary>
        /// Request a read on <see cref="RfTest.Parameters_4_0.RfMacAddressHigh"/> parameter <see cref="Parameters_4_0.RfMacAddressHigh"/>.
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRfMacAddressHigh()
        {
            // The MAC address is split over two 24-bit parameters, high at ID 3 and low at ID 2.
            // For example, the 48-bit address 0x0123456789AB is stored as high 0x012345 and low
            // 0x6789AB, and the full address equals high × 2^24 + low.
            RequestBuilder.ReadScalar(ServiceID: 211u, ParameterID: 3u, BitLength: 24u, DataType: FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// Request the write of the scalar parameter <see cref="RfTest.Parameters_4_0.RfMacAddressHigh"/> parameter <see cref="Parameters_4_0.RfMacAddressHigh"/>.
        /// This functions accepts values accepted by the external format <c>ufix&lt;24,0&gt;.</c>.
        /// </summary>
        ///
        /// <param name="rfMacAddressHigh">
        /// Value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRfMacAddressHigh(double rfMacAddressHigh)
        {
            // Only the high half is written here. Changing a whole address takes this write plus
            // SetRfMacAddressLow; either alone leaves the other half unchanged in the request.
            RequestBuilder.WriteScalar(ServiceID: 211u, ParameterID: 3u, BitLength: 24u, DataType: FapiParameterType.ClientInput, Format: new FormatParameter(Format: "ufix<24,0>"), Value: rfMacAddressHigh);
            return this;
        }

        /// <summary>
        /// Request the raw write of the scalar parameter <see cref="RfTest.Parameters_4_0.RfMacAddressHigh"/> parameter <see cref="Parameters_4_0.RfMacAddressHigh"/>.
        /// </summary>
        ///
        /// <param name="rfMacAddressHigh">
        /// Raw value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRawRfMacAddressHigh(uint rfMacAddressHigh)
        {
            // The raw value is packed unchanged into 24 bits. Anything above 0xFFFFFF does not fit
            // the field.
            RequestBuilder.WriteRawScalar(ServiceID: 211u, ParameterID: 3u, BitLength: 24u, DataType: FapiParameterType.ClientInput, Value: rfMacAddressHigh);
            return this;
        }

        /// <summary>
        /// Request a read on <see cref="RfTest.Parameters_4_0.RfMacAddressLow"/> parameter <see cref="Parameters_4_0.RfMacAddressLow"/>.
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRfMacAddressLow()
        {
            // RfMacAddressLow (ClientInput) and RafBootState (ClientOutputStatus) both use
            // parameter ID 2. The data type passed here selects the address half.
            RequestBuilder.ReadScalar(ServiceID: 211u, ParameterID: 2u, BitLength: 24u, DataType: FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// Request the write of the scalar parameter <see cref="RfTest.Parameters_4_0.RfMacAddressLow"/> parameter <see cref="Parameters_4_0.RfMacAddressLow"/>.
        /// This functions accepts values accepted by the external format <c>ufix&lt;24,0&gt;.</c>.
        /// </summary>
        ///
        /// <param name="rfMacAddressLow">
        /// Value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRfMacAddressLow(double rfMacAddressLow)
        {
            // ufix<24,0> accepts whole values from 0 to 16,777,215 (0xFFFFFF), which is one half
            // of the 48-bit address.
            RequestBuilder.WriteScalar(ServiceID: 211u, ParameterID: 2u, BitLength: 24u, DataType: FapiParameterType.ClientInput, Format: new FormatParameter(Format: "ufix<24,0>"), Value: rfMacAddressLow);
            return this;
        }

        /// <summary>
        /// Request the raw write of the scalar parameter <see cref="RfTest.Parameters_4_0.RfMacAddressLow"/> parameter <see cref="Parameters_4_0.RfMacAddressLow"/>.
        /// </summary>
        ///
        /// <param name="rfMacAddressLow">
        /// Raw value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRawRfMacAddressLow(uint rfMacAddressLow)
        {
            RequestBuilder.WriteRawScalar(ServiceID: 211u, ParameterID: 2u, BitLength: 24u, DataType: FapiParameterType.ClientInput, Value: rfMacAddressLow);
            return this;
        }

        /// <summary>
        /// Request a read of the whole vector parameter <see cref="RfTest.Parameters_4_0.RfProdTestResultVector"/> parameter <see cref="Parameters_4_0.RfProdTestResultVector"/>.
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRfProdTestResultVector()
        {
            // RfProdTestResultVector is 22 elements of 32 bits each, 704 bits in total. It is
            // read-only and shares parameter ID 4 with the input RafBtIrKeyTrim.
            RequestBuilder.ReadVector(ServiceID: 211u, ParameterID: 4u, ElementBitLength: 32u, VectorLength: 22u, DataType: FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Request a read of one specific vector element from the vector paramter <see cref="RfTest.Parameters_4_0.RfProdTestResultVector"/> parameter <see cref="Parameters_4_0.RfProdTestResultVector"/>.
        /// </summary>
        ///
        /// <param name="vectorID">
        /// ID of the vector element to read from.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRfProdTestResultVector(uint vectorID)
        {
            // The element index is sent together with the vector length 22.
            RequestBuilder.ReadVectorElement(ServiceID: 211u, ParameterID: 4u, ElementBitLength: 32u, VectorID: vectorID, VectorLength: 22u, DataType: FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Request a read on <see cref="RfTest.Parameters_4_0.RfRfregTrimReg"/> parameter <see cref="Parameters_4_0.RfRfregTrimReg"/>.
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRfRfregTrimReg()
        {
            RequestBuilder.ReadScalar(ServiceID: 211u, ParameterID: 8u, BitLength: 32u, DataType: FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// Request the write of the scalar parameter <see cref="RfTest.Parameters_4_0.RfRfregTrimReg"/> parameter <see cref="Parameters_4_0.RfRfregTrimReg"/>.
        /// This functions accepts values accepted by the external format <c>ufix&lt;32,0&gt;.</c>.
        /// </summary>
        ///
        /// <param name="rfRfregTrimReg">
        /// Value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRfRfregTrimReg(double rfRfregTrimReg)
        {
            RequestBuilder.WriteScalar(ServiceID: 211u, ParameterID: 8u, BitLength: 32u, DataType: FapiParameterType.ClientInput, Format: new FormatParameter(Format: "ufix<32,0>"), Value: rfRfregTrimReg);
            return this;
        }

        /// <summary>
        /// Request the raw write of the scalar parameter <see cref="RfTest.Parameters_4_0.RfRfregTrimReg"/> parameter <see cref="Parameters_4_0.RfRfregTrimReg"/>.
        /// </summary>
        ///
        /// <param name="rfRfregTrimReg">
        /// Raw value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRawRfRfregTrimReg(uint rfRfregTrimReg)
        {
            RequestBuilder.WriteRawScalar(ServiceID: 211u, ParameterID: 8u, BitLength: 32u, DataType: FapiParameterType.ClientInput, Value: rfRfregTrimReg);
            return this;
        }

        /// <summary>
        /// Request a read on <see cref="RfTest.Parameters_4_0.RfTrimTempData"/> parameter <see cref="Parameters_4_0.RfTrimTempData"/>.
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRfTrimTempData()
        {
            // RfTrimTempData (ClientInput) shares parameter ID 5 with the status parameter
            // GpioSmIn.
            RequestBuilder.ReadScalar(ServiceID: 211u, ParameterID: 5u, BitLength: 32u, DataType: FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// Request the write of the scalar parameter <see cref="RfTest.Parameters_4_0.RfTrimTempData"/> parameter <see cref="Parameters_4_0.RfTrimTempData"/>.
        /// This functions accepts values accepted by the external format <c>ufix&lt;32,0&gt;.</c>.
        /// </summary>
        ///
        /// <param name="rfTrimTempData">
        /// Value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRfTrimTempData(double rfTrimTempData)
        {
            // The double goes through ufix<32,0>, so whole values from 0 to 4,294,967,295 are
            // accepted.
            RequestBuilder.WriteScalar(ServiceID: 211u, ParameterID: 5u, BitLength: 32u, DataType: FapiParameterType.ClientInput, Format: new FormatParameter(Format: "ufix<32,0>"), Value: rfTrimTempData);
            return this;
        }

        /// <summary>
        /// Request the raw write of the scalar parameter <see cref="RfTest.Parameters_4_0.RfTrimTempData"/> parameter <see cref="Parameters_4_0.RfTrimTempData"/>.
        /// </summary>
        ///
        /// <param name="rfTrimTempData">
        /// Raw value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRawRfTrimTempData(uint rfTrimTempData)
        {
            RequestBuilder.WriteRawScalar(ServiceID: 211u, ParameterID: 5u, BitLength: 32u, DataType: FapiParameterType.ClientInput, Value: rfTrimTempData);
            return this;
        }

        /// <summary>
        /// Request a read on <see cref="RfTest.Parameters_4_0.RfXtalTrimData"/> parameter <see cref="Parameters_4_0.RfXtalTrimData"/>.
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 GetRfXtalTrimData()
        {
            RequestBuilder.ReadScalar(ServiceID: 211u, ParameterID: 6u, BitLength: 32u, DataType: FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// Request the write of the scalar parameter <see cref="RfTest.Parameters_4_0.RfXtalTrimData"/> parameter <see cref="Parameters_4_0.RfXtalTrimData"/>.
        /// This functions accepts values accepted by the external format <c>ufix&lt;32,0&gt;.</c>.
        /// </summary>
        ///
        /// <param name="rfXtalTrimData">
        /// Value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRfXtalTrimData(double rfXtalTrimData)
        {
            RequestBuilder.WriteScalar(ServiceID: 211u, ParameterID: 6u, BitLength: 32u, DataType: FapiParameterType.ClientInput, Format: new FormatParameter(Format: "ufix<32,0>"), Value: rfXtalTrimData);
            return this;
        }

        /// <summary>
        /// Request the raw write of the scalar parameter <see cref="RfTest.Parameters_4_0.RfXtalTrimData"/> parameter <see cref="Parameters_4_0.RfXtalTrimData"/>.
        /// </summary>
        ///
        /// <param name="rfXtalTrimData">
        /// Raw value to write.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SetRawRfXtalTrimData(uint rfXtalTrimData)
        {
            RequestBuilder.WriteRawScalar(ServiceID: 211u, ParameterID: 6u, BitLength: 32u, DataType: FapiParameterType.ClientInput, Value: rfXtalTrimData);
            return this;
        }

        /// <summary>
        /// Send the command <see cref="TriggerRfProdTest"/>.
        ///
        /// </summary>
        ///
        /// <param name="testnumber">
        /// Testmode number
        ///
        /// Formatted according to the external format <c>ufix&lt;24,0&gt;</c>.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SendTriggerRfProdTestCommand(double testnumber)
        {
            // This must match Commands_4_0.TriggerRfProdTestCommand: command ID 0 with a single
            // 24-bit ufix<24,0> argument.
            RequestBuilder.SendCommand(ServiceID: 211u, CommandID: 0u,
                new FapiCommandParameters(new BinaryArgument(new FormatParameter(Format: "ufix<24,0>").ConvertDoubleToRawValue(value: testnumber), 24u)
                )
            );
            return this;
        }

        /// <summary>
        /// Send the command <see cref="GetRfProdTestResult"/>.
        ///
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SendGetRfProdTestResultCommand()
        {
            // This command has no arguments, so an empty argument list is still passed to keep the
            // command's shape explicit.
            RequestBuilder.SendCommand(ServiceID: 211u, CommandID: 1u,
                new FapiCommandParameters(System.Array.Empty<BinaryArgument>()
                )
            );
            return this;
        }

        /// <summary>
        /// Send the command <see cref="StopBle"/>.
        ///
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SendStopBleCommand()
        {
            RequestBuilder.SendCommand(ServiceID: 211u, CommandID: 2u,
                new FapiCommandParameters(System.Array.Empty<BinaryArgument>()
                )
            );
            return this;
        }

        /// <summary>
        /// Send the command <see cref="StartBle"/>.
        ///
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SendStartBleCommand()
        {
            // StartBle is command 3 and StopBle is command 2. Both are argument-free, so swapping
            // the IDs would still compile but would invert the action.
            RequestBuilder.SendCommand(ServiceID: 211u, CommandID: 3u,
                new FapiCommandParameters(System.Array.Empty<BinaryArgument>()
                )
            );
            return this;
        }

        /// <summary>
        /// Send the command <see cref="SetRfOpMode"/>.
        ///
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SendSetRfOpModeCommand(ProductFapiConfiguration.RfTest.CommandInput_RfOperationModeStep_4_0 rfOperationMode)
        {
            // As in Commands_4_0.SetRfOpModeCommand, the operation-mode step's ID goes out in a
            // single bit, holding 0 or 1. The two encodings must stay identical.
            RequestBuilder.SendCommand(ServiceID: 211u, CommandID: 4u,
                new FapiCommandParameters(new BinaryArgument(rfOperationMode.ID, 1u)
                )
            );
            return this;
        }

        /// <summary>
        /// Send the command <see cref="UploadSecurityPrivateKey"/>.
        ///
        /// </summary>
        ///
        /// <param name="otpKeyIndex">
        /// 
        /// Formatted according to the external format <c>ufix&lt;32,0&gt;</c>.
        /// </param>
        ///
        /// <param name="privateKey">
        /// 
        /// Formatted according to the external format <c>ufix&lt;1024,0&gt;</c>.
        /// </param>
        ///
        /// <param name="crc">
        /// 
        /// Formatted according to the external format <c>ufix&lt;32,0&gt;</c>.
        /// </param>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SendUploadSecurityPrivateKeyCommand(double otpKeyIndex, double privateKey, double crc)
        {
            // This must encode exactly like Commands_4_0.UploadSecurityPrivateKeyCommand: the same
            // command ID 5, the same argument order, and widths of 32, 1024 and 32 bits. Both
            // paths address the same command on the device.
            RequestBuilder.SendCommand(ServiceID: 211u, CommandID: 5u,
                new FapiCommandParameters(new BinaryArgument(new FormatParameter(Format: "ufix<32,0>").ConvertDoubleToRawValue(value: otpKeyIndex), 32u),
                    new BinaryArgument(new FormatParameter(Format: "ufix<1024,0>").ConvertDoubleToRawValue(value: privateKey), 1024u),
                    new BinaryArgument(new FormatParameter(Format: "ufix<32,0>").ConvertDoubleToRawValue(value: crc), 32u)
                )
            );
            return this;
        }

        /// <summary>
        /// Send the command <see cref="RfClearBondingTable"/>.
        ///
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SendRfClearBondingTableCommand()
        {
            // Clearing the bonding table (command 6) and clearing its EEPROM section (command 8)
            // are separate commands. Only the command ID distinguishes them.
            RequestBuilder.SendCommand(ServiceID: 211u, CommandID: 6u,
                new FapiCommandParameters(System.Array.Empty<BinaryArgument>()
                )
            );
            return this;
        }

        /// <summary>
        /// Send the command <see cref="RfReboot"/>.
        ///
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SendRfRebootCommand()
        {
            // The reboot command takes no arguments and is sent with command ID 7.
            RequestBuilder.SendCommand(ServiceID: 211u, CommandID: 7u,
                new FapiCommandParameters(System.Array.Empty<BinaryArgument>()
                )
            );
            return this;
        }

        /// <summary>
        /// Send the command <see cref="RfClearBondingTableEepromSection"/>.
        ///
        /// </summary>
        ///
        /// <returns>
        /// The generator.
        /// </returns>
        public virtual Communication_4_0 SendRfClearBondingTableEepromSectionCommand()
        {
            // Command ID 8 must match the ID of the RfClearBondingTableEepromSection accessor in
            // SettingViewer_4_0.
            RequestBuilder.SendCommand(ServiceID: 211u, CommandID: 8u,
                new FapiCommandParameters(System.Array.Empty<BinaryArgument>()
                )
            );
            return this;
        }
    }

    /// <summary>
    /// Container class for FAPI service '<see cref="RfTest"/>' version 4.0 (ID: 211).
    ///
    /// This service version is <strong>not</strong> the most recent version, use it only if you know exactly why.
    /// </summary>
#pragma warning disable
    [ImplementsService(Name = "RfTest", ID = 211, Version = "4.0", IsReleased = false)]
    [Obsolete(message: "This is not the most recent FAPI service version, please update your feature implementation!")]
#pragma warning restore
    public partial class SettingViewer_4_0 : FapiSettingViewer
    {
        /// <summary>
        /// The base constructor takes the request first and the callback second, the reverse of
        /// this constructor's own parameter order. Both are of distinct types, so a swap would fail
        /// to compile rather than silently mix them up.
        /// </summary>
        public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
            : base(fapiRequest, unknownStepCallback)
        {
            // Each accessor repeats the service ID, parameter ID, data type and format that the
            // matching Communication_4_0 read or write uses. If one side changes without the
            // other, values are looked up in the wrong slot or decoded with the wrong width.
            GpioSmIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 5u, DataType: FapiParameterType.ClientOutputStatus), new FormatParameter(Format: "ufix<32,0>")));
            OtpKeyIndex = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 1u, DataType: FapiParameterType.ClientInput), new FormatParameter(Format: "ufix<2,0>")));
            // Only the step accessors are handed the unknown-step callback, because only they map
            // raw values onto a step list. The number accessors decode through a FormatParameter
            // instead and are not given the callback.
            RafAdvChannelDis = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.RfTest.RafAdvChannelDisStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 10u, DataType: FapiParameterType.ClientInput), (Steps)ProductFapiConfiguration.RfTest.RafAdvChannelDisStep_4_0.Steps), unknownStepCallback);
            RafAdvIntChangeDis = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.RfTest.RafAdvIntChangeDisStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 11u, DataType: FapiParameterType.ClientInput), (Steps)ProductFapiConfiguration.RfTest.RafAdvIntChangeDisStep_4_0.Steps), unknownStepCallback);
            RafBootState = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.RfTest.RafBootStateStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 2u, DataType: FapiParameterType.ClientOutputStatus), (Steps)ProductFapiConfiguration.RfTest.RafBootStateStep_4_0.Steps), unknownStepCallback);
            // RafBtIrKeyTrim and RfProdTestResultVector (below) both use parameter ID 4, one as
            // ClientInput and one as ClientOutputStatus. Their element widths also differ: 8 bits
            // for the key trim and 32 bits for the result vector.
            RafBtIrKeyTrim = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 4u, DataType: FapiParameterType.ClientInput), new FormatParameter(Format: "ufix<8,0>")));
            // RafTestIn and RafTestOut share parameter ID 0. Only the data type, ClientInput here
            // against ClientOutputStatus on the next line, tells the two apart, so the data type
            // must never be dropped from the ID.
            RafTestIn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 0u, DataType: FapiParameterType.ClientInput), new FormatParameter(Format: "ufix<32,0>")));
            RafTestOut = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 0u, DataType: FapiParameterType.ClientOutputStatus), new FormatParameter(Format: "ufix<32,0>")));
            RafTestState = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.RfTest.RafTestStateStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 1u, DataType: FapiParameterType.ClientOutputStatus), (Steps)ProductFapiConfiguration.RfTest.RafTestStateStep_4_0.Steps), unknownStepCallback);
            RalfOperationMode = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.RfTest.RalfOperationModeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 3u, DataType: FapiParameterType.ClientOutputStatus), (Steps)ProductFapiConfiguration.RfTest.RalfOperationModeStep_4_0.Steps), unknownStepCallback);
            RfAnalogTrimBiasVrefVal = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 7u, DataType: FapiParameterType.ClientInput), new FormatParameter(Format: "ufix<32,0>")));
            RfAnalogTrimReg = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 9u, DataType: FapiParameterType.ClientInput), new FormatParameter(Format: "ufix<32,0>")));
            RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 3u, DataType: FapiParameterType.ClientInput), new FormatParameter(Format: "ufix<24,0>")));
            RfMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 2u, DataType: FapiParameterType.ClientInput), new FormatParameter(Format: "ufix<24,0>")));
            RfProdTestResultVector = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 4u, DataType: FapiParameterType.ClientOutputStatus), new FormatParameter(Format: "ufix<32,0>")));
            RfRfregTrimReg = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 8u, DataType: FapiParameterType.ClientInput), new FormatParameter(Format: "ufix<32,0>")));
            RfTrimTempData = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 5u, DataType: FapiParameterType.ClientInput), new FormatParameter(Format: "ufix<32,0>")));
            RfXtalTrimData = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 6u, DataType: FapiParameterType.ClientInput), new FormatParameter(Format: "ufix<32,0>")));
            // Command accessors use the command ID as the parameter ID together with the Command
            // data type. Command 1 therefore never collides with parameter 1 of the input or
            // status kind. They are built without a FormatParameter.
            GetRfProdTestResult = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 1u, DataType: FapiParameterType.Command)));
            RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 6u, DataType: FapiParameterType.Command)));
            RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 8u, DataType: FapiParameterType.Command)));
            RfReboot = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 7u, DataType: FapiParameterType.Command)));
            SetRfOpMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 4u, DataType: FapiParameterType.Command)));
            StartBle = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 3u, DataType: FapiParameterType.Command)));
            StopBle = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 2u, DataType: FapiParameterType.Command)));
            TriggerRfProdTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 0u, DataType: FapiParameterType.Command)));
            UploadSecurityPrivateKey = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(ServiceID: 211u, ParameterID: 5u, DataType: FapiParameterType.Command)));
        }

        /// <summary>
        /// Read-only value accessor for FAPI parameter <see cref="RfTest.Parameters_4_0.GpioSmIn"/> parameter <see cref="Parameters_4_0.GpioSmIn"/>.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor GpioSmIn { get; }

        /// <summary>
        /// Read-only value accessor for FAPI parameter <see cref="RfTest.Parameters_4_0.OtpKeyIndex"/> parameter <see cref="Parameters_4_0.OtpKeyIndex"/>.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor OtpKeyIndex { get; }
    }
}
