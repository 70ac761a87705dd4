namespace FapiAccessLayer.ProductFapiService
{
/// <summary>FAPI access layer plugin, that provides access functionality for FAPI service: DeviceDefinitionAll.</summary>
/// <remarks>
/// This class provides access to the following FAPI services:
/// <list type="bullet">
/// <item>DeviceDefinitionAll 1.1</item>
/// </list>
/// </remarks>
    public class DeviceDefinitionAll : ProductFapiConfiguration.DeviceDefinitionAll
    {
        /// <summary>The FAPI service description for service: DeviceDefinitionAll.</summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("DeviceDefinitionAll", 52, new System.Version("1.1"));

        /// <summary>Compiled parameters from version 1.1 of the service: DeviceDefinitionAll.</summary>
        public static class Parameters_1_1
        {
            /// <summary>Compiled information about the parameter: {BatterySerialNumber}.</summary>
            public static readonly FapiParameter BatterySerialNumber = new FapiParameter(new NumericFapiParameterID(52, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("DeviceDefinitionAll", "BatterySerialNumber"));

            /// <summary>Compiled information about the parameter: {HiSerialNumberHigh}.</summary>
            public static readonly FapiParameter HiSerialNumberHigh = new FapiParameter(new NumericFapiParameterID(52, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("DeviceDefinitionAll", "HiSerialNumberHigh"));

            /// <summary>Compiled information about the parameter: {HiSerialNumberLow}.</summary>
            public static readonly FapiParameter HiSerialNumberLow = new FapiParameter(new NumericFapiParameterID(52, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("DeviceDefinitionAll", "HiSerialNumberLow"));
        }


        /// <summary>Provides access functionality for FAPI service: DeviceDefinitionAll (version 1.1).</summary> 
        /// <remarks>
        /// <b>Service API version:</b> 1.1<br/>
        /// <b>Service unique ID:</b> 52
        /// </remarks>
        [ImplementsService(Name = "DeviceDefinitionAll", ID = 52, Version = "1.1",  IsReleased = true)]
        public class Communication_1_1 : FapiRequestGenerator
        {
            /// <summary>Constructs a new instance of the <see cref="DeviceDefinitionAll.Communication_1_1"/> class.</summary>
            /// <param name="fapiRequestBuilder">A FAPI request builder.</param>
            public Communication_1_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }


            /// <summary>Adds a request to read the parameter {BatterySerialNumber}.</summary>
            /// <returns>The same <see cref="DeviceDefinitionAll.Communication_1_1"/> request generator instance.</returns>
            /// <remarks>
            /// <para>
            /// This requests to read all vector elements of the parameter.
            /// </para>
            /// <para>
            /// Vectors with a length of one are not handled differently from scalar parameters
            /// and must be accessed using the methods to access scalars.
            /// </para>
            /// </remarks>
            public virtual DeviceDefinitionAll.Communication_1_1 GetBatterySerialNumber()
            { 
                // This requests all elements of parameter 2 of service 52. Each element is 7 bits
                // wide, and 25 is the element count that the element-wise overloads also pass. Per
                // the remarks, a vector of length one must be accessed through the scalar methods
                // instead.
                RequestBuilder.ReadVector(52, 2, 7, 25, FapiParameterType.ClientInput);
                return this; 
            }

            /// <summary>Adds a request to read the parameter {BatterySerialNumber}.</summary>
            /// <param name="vectorID">The unique ID of a vector element.</param>
            /// <returns>The same <see cref="DeviceDefinitionAll.Communication_1_1"/> request generator instance.</returns>
            /// <remarks>
            /// <para>
            /// This requests to read just a single unique vector element from the parameter.
            /// </para>
            /// <para>
            /// Vectors with a length of one are not handled differently from scalar parameters
            /// and must be accessed using the methods to access scalars.
            /// </para>
            /// </remarks>
            public virtual DeviceDefinitionAll.Communication_1_1 GetBatterySerialNumber(uint vectorID)
            { 
                // vectorID selects one element of the 25. The width (7) and the length (25) must
                // stay identical to those in the whole-vector read.
                RequestBuilder.ReadVectorElement(52, 2, 7, vectorID, 25, FapiParameterType.ClientInput);
                return this; 
            }

            /// <summary>Sets the {BatterySerialNumber} parameter to a value given as an enumerable of double precision floating point numbers.</summary>
            /// <param name="batterySerialNumber">The vector elements to be used to update the parameter. Cannot be null.</param>
            /// <returns>The same <see cref="DeviceDefinitionAll.Communication_1_1"/> request generator instance.</returns>
            public virtual DeviceDefinitionAll.Communication_1_1 SetBatterySerialNumber(System.Collections.Generic.IEnumerable<double> batterySerialNumber)
            {
                // Each double is converted through "ufix<7,0>", so each element must be a whole
                // number from 0 to 127. Unlike the element write, this call passes no length of
                // 25, so the number of elements comes from the enumerable. The enumerable must not
                // be null.
                RequestBuilder.WriteVector(52, 2, 7, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), batterySerialNumber);
                return this;
            }

            /// <summary>Sets a single element of the {BatterySerialNumber} parameter to a value given as a double precision floating point number.</summary>
            /// <param name="vectorID">The unique ID of a vector element to update.</param>
            /// <param name="batterySerialNumber">The value to be set to the vector element.</param>
            /// <returns>The same <see cref="DeviceDefinitionAll.Communication_1_1"/> request generator instance.</returns>
            public virtual DeviceDefinitionAll.Communication_1_1 SetBatterySerialNumber(uint vectorID, double batterySerialNumber)
            {
                // Only the element chosen by vectorID is written. The value must fit "ufix<7,0>"
                // (0 to 127), and the length of 25 must match the other vector calls.
                RequestBuilder.WriteVectorElement(52, 2, 7, vectorID, 25, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), batterySerialNumber);
                return this;
            }

            /// <summary>Sets the {BatterySerialNumber} parameter to values given as an enumerable of raw unsigned integer values.</summary>
            /// <param name="batterySerialNumber">The vector elements to be used to update the parameter. Cannot be null.</param>
            /// <returns>The same <see cref="DeviceDefinitionAll.Communication_1_1"/> request generator instance.</returns>
            public virtual DeviceDefinitionAll.Communication_1_1 SetRawBatterySerialNumber(System.Collections.Generic.IEnumerable<uint> batterySerialNumber)
            {
                // Raw values skip the format conversion. Each uint is written as a 7-bit element,
                // so only values from 0 to 127 fit the element width. The enumerable must not be
                // null.
                RequestBuilder.WriteRawVector(52, 2, 7, FapiParameterType.ClientInput, batterySerialNumber);
                return this;
            }

            /// <summary>Sets a single element of the {BatterySerialNumber} parameter to a value given as a raw unsigned integer value.</summary>
            /// <param name="vectorID">The unique ID of a vector element to update.</param>
            /// <param name="batterySerialNumber">The value to be set to the vector element.</param>
            /// <returns>The same <see cref="DeviceDefinitionAll.Communication_1_1"/> request generator instance.</returns>
            public virtual DeviceDefinitionAll.Communication_1_1 SetRawBatterySerialNumber(uint vectorID, uint batterySerialNumber)
            {
                // Raw single-element write. It uses the same width (7) and length (25) as the
                // other vector calls, and the value should fit 7 bits.
                RequestBuilder.WriteRawVectorElement(52, 2, 7, vectorID, 25, FapiParameterType.ClientInput, batterySerialNumber);
                return this;
            }


            /// <summary>Adds a request to read the parameter {HiSerialNumberHigh}.</summary>
            /// <returns>The same <see cref="DeviceDefinitionAll.Communication_1_1"/> request generator instance.</returns>
            public virtual DeviceDefinitionAll.Communication_1_1 GetHiSerialNumberHigh()
            {
                // HiSerialNumberHigh is parameter 0 of service 52, a 32-bit ClientInput field.
                // Reads and writes here must use the same key as Parameters_1_1.HiSerialNumberHigh
                // and the viewer's accessor.
                RequestBuilder.ReadScalar(52, 0, 32, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>Sets the {HiSerialNumberHigh} parameter to write the value given as a double precision floating point number.</summary>
            /// <param name="hiSerialNumberHigh">The value to write to the {HiSerialNumberHigh} parameter.</param>
            /// <returns>The same <see cref="DeviceDefinitionAll.Communication_1_1"/> request generator instance.</returns>
            public virtual DeviceDefinitionAll.Communication_1_1 SetHiSerialNumberHigh(double hiSerialNumberHigh)
            {
                // The value is converted through "ufix<32,0>", so it must be a whole number from 0
                // to 4294967295.
                RequestBuilder.WriteScalar(52, 0, 32, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), hiSerialNumberHigh);
                return this;
            }
            /// <summary>Sets the {HiSerialNumberHigh} parameter to write the value given as a raw value.</summary>
            /// <param name="hiSerialNumberHigh">The value to write to the {HiSerialNumberHigh} parameter.</param>
            /// <returns>The same <see cref="DeviceDefinitionAll.Communication_1_1"/> request generator instance.</returns>
            public virtual DeviceDefinitionAll.Communication_1_1 SetRawHiSerialNumberHigh(uint hiSerialNumberHigh)
            {
                // The raw write uses the full 32-bit width, matching the range of uint.
                RequestBuilder.WriteRawScalar(52, 0, 32, FapiParameterType.ClientInput, hiSerialNumberHigh);
                return this;
            }


            /// <summary>Adds a request to read the parameter {HiSerialNumberLow}.</summary>
            /// <returns>The same <see cref="DeviceDefinitionAll.Communication_1_1"/> request generator instance.</returns>
            public virtual DeviceDefinitionAll.Communication_1_1 GetHiSerialNumberLow()
            {
                // HiSerialNumberLow is parameter 1 of service 52. It is a separate 32-bit field
                // from HiSerialNumberHigh, and each half is read and written on its own.
                RequestBuilder.ReadScalar(52, 1, 32, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>Sets the {HiSerialNumberLow} parameter to write the value given as a double precision floating point number.</summary>
            /// <param name="hiSerialNumberLow">The value to write to the {HiSerialNumberLow} parameter.</param>
            /// <returns>The same <see cref="DeviceDefinitionAll.Communication_1_1"/> request generator instance.</returns>
            public virtual DeviceDefinitionAll.Communication_1_1 SetHiSerialNumberLow(double hiSerialNumberLow)
            {
                // The same "ufix<32,0>" conversion and 0 to 4294967295 range apply as for the High
                // half.
                RequestBuilder.WriteScalar(52, 1, 32, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), hiSerialNumberLow);
                return this;
            }
            /// <summary>Sets the {HiSerialNumberLow} parameter to write the value given as a raw value.</summary>
            /// <param name="hiSerialNumberLow">The value to write to the {HiSerialNumberLow} parameter.</param>
            /// <returns>The same <see cref="DeviceDefinitionAll.Communication_1_1"/> request generator instance.</returns>
            public virtual DeviceDefinitionAll.Communication_1_1 SetRawHiSerialNumberLow(uint hiSerialNumberLow)
            {
                // The raw write of the Low half uses the full 32-bit width, matching the range of
                // uint.
                RequestBuilder.WriteRawScalar(52, 1, 32, FapiParameterType.ClientInput, hiSerialNumberLow);
                return this;
            }
        }

        /// <summary>Provides read-only access to FAPI service: DeviceDefinitionAll (version 1.1).</summary> 
        /// <remarks>
        /// <b>Service API version:</b> 1.1<br/>
        /// <b>Service unique ID:</b> 52
        /// </remarks>
        [ImplementsService(Name = "DeviceDefinitionAll", ID = 52, Version = "1.1",  IsReleased = true)]
        public class SettingViewer_1_1 : FapiSettingViewer
        {
            /// <summary>Constructs a new instance of the <see cref="DeviceDefinitionAll.SettingViewer_1_1"/> class.</summary>
            /// <param name="unknownStepCallback">
            /// A callback that is used to report the case when an unknown step is received from a device that is not known to the current version of the FAPI access layer plug-in.
            /// </param>
            /// <param name="fapiRequest">The FAPI request that provides access to the settings in the FAPI transaction.</param>
            public SettingViewer_1_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // BatterySerialNumber uses a vector accessor decoded element by element with
                // "ufix<7,0>". The two HiSerialNumber halves use scalar accessors. All three keys
                // must match Parameters_1_1 and the Communication_1_1 calls.
                BatterySerialNumber = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(52, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                HiSerialNumberHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(52, 0, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
                HiSerialNumberLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(52, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
            }

            /// <summary>Provides read-only access to the parameter {BatterySerialNumber} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BatterySerialNumber { get; }

            /// <summary>Provides read-only access to the parameter {HiSerialNumberHigh} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor HiSerialNumberHigh { get; }

            /// <summary>Provides read-only access to the parameter {HiSerialNumberLow} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor HiSerialNumberLow { get; }
        }
    }
}
