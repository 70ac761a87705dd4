/*
 * Describes four versions (4.0, 5.1, 5.2 and 6.0) of the device identification service, each as
 * three nested types that must agree index for index: a Parameters class that pairs numeric IDs
 * with named IDs, a Communication class that queues scalar reads on an IFapiRequestBuilder, and a
 * SettingViewer that wraps a FapiRequest in read-only accessors for the same IDs. The
 * Communication classes only add reads to a builder; the SettingViewer classes only interpret a
 * request by index, parameter type and format. Indexes move between versions, so index 3 is
 * IdentifiedSystemSide in 4.0 but IdentifiedHiTypeLow from 5.1 on. Mixing types from two versions
 * therefore reads the wrong field or uses the wrong size. Apart from static readonly definitions,
 * no state is shared; each instance keeps only the builder or request it was given.
 */
using System;
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Identify the connected device
    /// </summary>
    public class DeviceIdentification : ProductFapiConfiguration.DeviceIdentification
    {
        /// <summary>
        /// The base type carries its ProductFapiConfiguration namespace because an unqualified
        /// DeviceIdentification inside this namespace would resolve to this class itself, which
        /// cannot be its own base. The constructor does no work of its own; all the per-version
        /// behaviour sits in the nested types.
        /// </summary>
        public DeviceIdentification()
        { }

        /// <summary>
        /// Holds the service name, service ID 0 and version 6.0. The name and ID match every
        /// ImplementsService attribute below, and the first argument of every numeric parameter ID
        /// here is also 0. Version 6.0 is the newest version in this class, and its attributes mark
        /// it IsReleased = false. Because the field is static readonly, it is built once and shared
        /// by all readers.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion(
            "DeviceIdentification",
            0,
            new Version("6.0"));


        /// <summary>
        /// Service version: 4.0.
        /// </summary>
        public static class Parameters_4_0
        {
            /// <summary>
            /// Each entry ties a numeric ID (service 0, parameter index, parameter type) to a named
            /// ID (service name, parameter name), so one parameter can be addressed either way.
            /// ConfiguredReceiverSize is the only ClientOutput parameter in this version; all the
            /// others are ClientOutputStatus. Its index 8 here must match GetConfiguredReceiverSize
            /// and the step accessor in SettingViewer_4_0.
            /// </summary>
            public static readonly FapiParameter ConfiguredReceiverSize = new FapiParameter(
                new NumericFapiParameterID(0, 8, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("DeviceIdentification", "ConfiguredReceiverSize"));

            /// <summary>
            /// The two Felix serial number parts use indexes 6 and 7 in 4.0, 5.1 and 5.2 and are
            /// absent from 6.0. In 6.0 those two indexes carry ConfiguredReceiverSize and
            /// IdentifiedHiTypeHigh, so an ID copied from here would name a different parameter
            /// there.
            /// </summary>
            public static readonly FapiParameter FelixSerialNumberPart1 = new FapiParameter(
                new NumericFapiParameterID(0, 6, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "FelixSerialNumberPart1"));

            /// <summary>
            /// Read with 32 by GetFelixSerialNumberPart2 and with ufix&lt;32,0&gt; by the viewer,
            /// the same as part 1. Nothing in this class joins the two parts into one value.
            /// </summary>
            public static readonly FapiParameter FelixSerialNumberPart2 = new FapiParameter(
                new NumericFapiParameterID(0, 7, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "FelixSerialNumberPart2"));

            /// <summary>
            /// FirmwareSystemId keeps index 2, the read size 12 and the ufix&lt;12,0&gt; format in
            /// all four versions.
            /// </summary>
            public static readonly FapiParameter FirmwareSystemId = new FapiParameter(
                new NumericFapiParameterID(0, 2, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "FirmwareSystemId"));

            /// <summary>
            /// HardwareSystemId keeps index 1 in every version, but its read size and ufix figure
            /// change from 5 to 8 in 6.0.
            /// </summary>
            public static readonly FapiParameter HardwareSystemId = new FapiParameter(
                new NumericFapiParameterID(0, 1, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "HardwareSystemId"));

            /// <summary>
            /// Index 0 and the read size 6 stay the same in all four versions.
            /// </summary>
            public static readonly FapiParameter IdentifiedCompanyCode = new FapiParameter(
                new NumericFapiParameterID(0, 0, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "IdentifiedCompanyCode"));

            /// <summary>
            /// In 4.0, 5.1 and 5.2 IdentifiedHiTypeHigh uses index 9; in 6.0 it moves to index 7.
            /// It is read with 32, while IdentifiedHiTypeLow is read with 16, and they are two
            /// separate reads that no code here combines.
            /// </summary>
            public static readonly FapiParameter IdentifiedHiTypeHigh = new FapiParameter(
                new NumericFapiParameterID(0, 9, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "IdentifiedHiTypeHigh"));

            /// <summary>
            /// Only in 4.0 does IdentifiedHiTypeLow use index 10. From 5.1 on it moves to index 3,
            /// and index 10 becomes IdentifiedUniqueBrandId, which is read with 8 instead of 16.
            /// </summary>
            public static readonly FapiParameter IdentifiedHiTypeLow = new FapiParameter(
                new NumericFapiParameterID(0, 10, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "IdentifiedHiTypeLow"));

            /// <summary>
            /// Exists only in 4.0. Its index 3 is reused for IdentifiedHiTypeLow in every later
            /// version, and the viewer reads it through a step table rather than a number format.
            /// </summary>
            public static readonly FapiParameter IdentifiedSystemSide = new FapiParameter(
                new NumericFapiParameterID(0, 3, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "IdentifiedSystemSide"));

            /// <summary>
            /// SerialNumberHigh and SerialNumberLow keep indexes 4 and 5 and the read size 32 in
            /// all four versions. Like the other paired fields, they stay two separate parameters.
            /// </summary>
            public static readonly FapiParameter SerialNumberHigh = new FapiParameter(
                new NumericFapiParameterID(0, 4, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "SerialNumberHigh"));

            /// <summary>
            /// This is the last of eleven parameters in this version, matching the eleven Get
            /// methods of Communication_4_0 and the eleven accessors of SettingViewer_4_0.
            /// </summary>
            public static readonly FapiParameter SerialNumberLow = new FapiParameter(
                new NumericFapiParameterID(0, 5, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "SerialNumberLow"));
        }

        /// <summary>
        /// Service version: 4.0.
        /// </summary>
        [ImplementsService(Name = "DeviceIdentification", ID = 0, Version = "4.0", IsReleased = true)]
        public class Communication_4_0 : FapiRequestGenerator
        { 
            /// <summary>
            /// Takes the builder that every Get method below appends to. The class keeps no state
            /// of its own, so one instance can queue any number of reads in one chain, and calling
            /// a Get twice asks the builder for the same read twice.
            /// </summary>
            public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            { }

            /// <summary>
            /// Request to get the ConfiguredReceiverSize Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_4_0 GetConfiguredReceiverSize()
            {
                // The arguments are service 0, index 8, the size 3 and the parameter type. This is
                // the only ClientOutput read in the version. The viewer reads index 8 through the
                // ConfiguredReceiverSizeStep_4_0 step table, so there is no ufix format for the 3
                // to mirror.
                RequestBuilder.ReadScalar(0, 8, 3, FapiParameterType.ClientOutput);
                // Returning this lets the calls chain, for example
                // GetFirmwareSystemId().GetSerialNumberLow(), with each call adding one read to
                // the same builder. The return type is Communication_4_0, so a chain cannot reach
                // the Get methods of another version.
                return this;
            }

            /// <summary>
            /// Request to get the FelixSerialNumberPart1 Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_4_0 GetFelixSerialNumberPart1()
            {
                // The third argument, 32, equals the first figure of the viewer's ufix<32,0>
                // format for index 6. If one of the two changes, the other has to change with it.
                RequestBuilder.ReadScalar(0, 6, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the FelixSerialNumberPart2 Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_4_0 GetFelixSerialNumberPart2()
            {
                // Index 7 with 32, mirrored by ufix<32,0> in SettingViewer_4_0.
                RequestBuilder.ReadScalar(0, 7, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the FirmwareSystemId Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_4_0 GetFirmwareSystemId()
            {
                // The 12 here pairs with ufix<12,0> in the viewer for index 2.
                RequestBuilder.ReadScalar(0, 2, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the HardwareSystemId Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_4_0 GetHardwareSystemId()
            {
                // The 5 pairs with ufix<5,0>. In Communication_6_0 both the read size and the
                // format for this same index become 8.
                RequestBuilder.ReadScalar(0, 1, 5, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the IdentifiedCompanyCode Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_4_0 GetIdentifiedCompanyCode()
            {
                // The 6 pairs with ufix<6,0>, and it is the same in every version.
                RequestBuilder.ReadScalar(0, 0, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the IdentifiedHiTypeHigh Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_4_0 GetIdentifiedHiTypeHigh()
            {
                // Index 9 with 32. In 6.0 the same parameter is read from index 7.
                RequestBuilder.ReadScalar(0, 9, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the IdentifiedHiTypeLow Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_4_0 GetIdentifiedHiTypeLow()
            {
                // Index 10 with 16 holds only for 4.0. From 5.1 on, index 10 is read with 8 for
                // IdentifiedUniqueBrandId, so this call placed in a later version would read that
                // field with 16.
                RequestBuilder.ReadScalar(0, 10, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the IdentifiedSystemSide Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_4_0 GetIdentifiedSystemSide()
            {
                // The third argument, 1, has no ufix counterpart because the viewer reads index 3
                // through IdentifiedSystemSideStep_4_0.Steps. Later versions read index 3 with 16
                // for IdentifiedHiTypeLow.
                RequestBuilder.ReadScalar(0, 3, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the SerialNumberHigh Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_4_0 GetSerialNumberHigh()
            {
                // Index 4 with 32, the high half of the serial number pair.
                RequestBuilder.ReadScalar(0, 4, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the SerialNumberLow Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_4_0 GetSerialNumberLow()
            {
                // Index 5 with 32. This is the last of the eleven reads that this version can
                // queue.
                RequestBuilder.ReadScalar(0, 5, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }
        }

        /// <summary>
        /// Service version: 4.0.
        /// </summary>
        [ImplementsService(Name = "DeviceIdentification", ID = 0, Version = "4.0", IsReleased = true)]
        public class SettingViewer_4_0 : FapiSettingViewer
        { 
            /// <summary>
            /// The callback comes first in this signature but second in the base call, and it is
            /// also handed to each step accessor. Every accessor below wraps the same fapiRequest,
            /// so one viewer reads one request.
            /// </summary>
            public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The step accessors take their step type's Steps table in place of a
                // FormatParameter, plus the unknownStepCallback, which the number accessors are
                // not given directly. The index 8 and the ClientOutput type must match
                // GetConfiguredReceiverSize and Parameters_4_0.
                ConfiguredReceiverSize = new ReadOnlyStepParameterAccessor<ConfiguredReceiverSizeStep_4_0>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 8, FapiParameterType.ClientOutput), ConfiguredReceiverSizeStep_4_0.Steps), unknownStepCallback);

                // Each number accessor wraps the shared request with one numeric ID and one ufix
                // format. The ID must equal the one in Parameters_4_0, and the first ufix figure
                // must equal the third argument of the matching Communication_4_0 read, here 32.
                FelixSerialNumberPart1 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));

                // Index 7 with ufix<32,0>, paired with GetFelixSerialNumberPart2.
                FelixSerialNumberPart2 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 7, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));

                // Index 2 with ufix<12,0>, paired with the 12 in GetFirmwareSystemId.
                FirmwareSystemId = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));

                // Here the format is ufix<5,0>; SettingViewer_6_0 uses ufix<8,0> for this same
                // index.
                HardwareSystemId = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,0>")));

                // Index 0 with ufix<6,0>, the same in all four viewers.
                IdentifiedCompanyCode = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));

                // Index 9 with ufix<32,0>; SettingViewer_6_0 reads this parameter from index 7.
                IdentifiedHiTypeHigh = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 9, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));

                // Index 10 with ufix<16,0> means IdentifiedHiTypeLow only in this version. The 5.1
                // and 5.2 viewers read index 10 with ufix<8,0> as IdentifiedUniqueBrandId.
                IdentifiedHiTypeLow = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 10, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));

                // This is the second step accessor of the version and the second user of the
                // callback. Its index 3 and the 1 passed by GetIdentifiedSystemSide describe a
                // field that later versions reuse for IdentifiedHiTypeLow.
                IdentifiedSystemSide = new ReadOnlyStepParameterAccessor<IdentifiedSystemSideStep_4_0>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 3, FapiParameterType.ClientOutputStatus), IdentifiedSystemSideStep_4_0.Steps), unknownStepCallback);

                // Index 4 with ufix<32,0>, unchanged across all versions.
                SerialNumberHigh = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));

                // Index 5 with ufix<32,0>, unchanged across all versions.
                SerialNumberLow = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));

            }

            /// <summary>
            /// These are get-only auto properties assigned once in the constructor, so a viewer
            /// keeps the same accessors, all over one request, for its whole life. Being virtual,
            /// they can be overridden by a subclass. The generic argument ties the property to the
            /// 4.0 step type.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ConfiguredReceiverSizeStep_4_0> ConfiguredReceiverSize { get; }

            /// <summary>
            /// Number accessor for index 6 using the ufix&lt;32,0&gt; format set in the
            /// constructor.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FelixSerialNumberPart1 { get; }

            public virtual ReadOnlyNumberParameterAccessor FelixSerialNumberPart2 { get; }

            /// <summary>
            /// Number accessor for index 2 using ufix&lt;12,0&gt;.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FirmwareSystemId { get; }

            /// <summary>
            /// Number accessor for index 1 using ufix&lt;5,0&gt; in this version.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor HardwareSystemId { get; }

            /// <summary>
            /// Number accessor for index 0 using ufix&lt;6,0&gt;.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor IdentifiedCompanyCode { get; }

            /// <summary>
            /// Number accessor for index 9 using ufix&lt;32,0&gt;.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor IdentifiedHiTypeHigh { get; }

            /// <summary>
            /// Number accessor for index 10 using ufix&lt;16,0&gt;, valid for this version only.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor IdentifiedHiTypeLow { get; }

            /// <summary>
            /// Typed by IdentifiedSystemSideStep_4_0, a step type that none of the later viewers
            /// use.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<IdentifiedSystemSideStep_4_0> IdentifiedSystemSide { get; }

            /// <summary>
            /// Number accessor for index 4 using ufix&lt;32,0&gt;.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SerialNumberHigh { get; }

            /// <summary>
            /// Number accessor for index 5 using ufix&lt;32,0&gt;.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SerialNumberLow { get; }

        }

        /// <summary>
        /// Service version: 5.1.
        /// </summary>
        public static class Parameters_5_1
        {
            /// <summary>
            /// These are the same IDs as in Parameters_4_0 except at indexes 3 and 10.
            /// IdentifiedHiTypeLow moves to 3, the new IdentifiedUniqueBrandId takes 10, and
            /// IdentifiedSystemSide is gone. The total stays at eleven.
            /// </summary>
            public static readonly FapiParameter ConfiguredReceiverSize = new FapiParameter(
                new NumericFapiParameterID(0, 8, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("DeviceIdentification", "ConfiguredReceiverSize"));

            /// <summary>
            /// Index 6, unchanged from 4.0 and still read with 32.
            /// </summary>
            public static readonly FapiParameter FelixSerialNumberPart1 = new FapiParameter(
                new NumericFapiParameterID(0, 6, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "FelixSerialNumberPart1"));

            public static readonly FapiParameter FelixSerialNumberPart2 = new FapiParameter(
                new NumericFapiParameterID(0, 7, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "FelixSerialNumberPart2"));

            /// <summary>
            /// Index 2, the same in all versions.
            /// </summary>
            public static readonly FapiParameter FirmwareSystemId = new FapiParameter(
                new NumericFapiParameterID(0, 2, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "FirmwareSystemId"));

            /// <summary>
            /// Index 1, still read with 5 in this version.
            /// </summary>
            public static readonly FapiParameter HardwareSystemId = new FapiParameter(
                new NumericFapiParameterID(0, 1, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "HardwareSystemId"));

            public static readonly FapiParameter IdentifiedCompanyCode = new FapiParameter(
                new NumericFapiParameterID(0, 0, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "IdentifiedCompanyCode"));

            /// <summary>
            /// Index 9, unchanged from 4.0.
            /// </summary>
            public static readonly FapiParameter IdentifiedHiTypeHigh = new FapiParameter(
                new NumericFapiParameterID(0, 9, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "IdentifiedHiTypeHigh"));

            /// <summary>
            /// Index 3 here, where 4.0 used index 10 for the same name. Code that looks this
            /// parameter up by numeric ID has to use the version in force.
            /// </summary>
            public static readonly FapiParameter IdentifiedHiTypeLow = new FapiParameter(
                new NumericFapiParameterID(0, 3, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "IdentifiedHiTypeLow"));

            /// <summary>
            /// New in 5.1. It is read with 8 by GetIdentifiedUniqueBrandId and with ufix&lt;8,0&gt;
            /// by the viewer, at the index 4.0 used for IdentifiedHiTypeLow.
            /// </summary>
            public static readonly FapiParameter IdentifiedUniqueBrandId = new FapiParameter(
                new NumericFapiParameterID(0, 10, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "IdentifiedUniqueBrandId"));

            /// <summary>
            /// Index 4, unchanged.
            /// </summary>
            public static readonly FapiParameter SerialNumberHigh = new FapiParameter(
                new NumericFapiParameterID(0, 4, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "SerialNumberHigh"));

            /// <summary>
            /// Index 5, unchanged.
            /// </summary>
            public static readonly FapiParameter SerialNumberLow = new FapiParameter(
                new NumericFapiParameterID(0, 5, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "SerialNumberLow"));
        }

        /// <summary>
        /// Service version: 5.1.
        /// </summary>
        [ImplementsService(Name = "DeviceIdentification", ID = 0, Version = "5.1", IsReleased = true)]
        public class Communication_5_1 : FapiRequestGenerator
        { 
            /// <summary>
            /// Same chaining pattern as Communication_4_0. Each Get returns Communication_5_1, so a
            /// chain stays within this version, and the builder is the only state involved.
            /// </summary>
            public Communication_5_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            { }

            /// <summary>
            /// Request to get the ConfiguredReceiverSize Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_1 GetConfiguredReceiverSize()
            {
                // The same arguments as the 4.0 read. Only the step type that reads the value back
                // differs, ConfiguredReceiverSizeStep_5_1.
                RequestBuilder.ReadScalar(0, 8, 3, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Request to get the FelixSerialNumberPart1 Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_1 GetFelixSerialNumberPart1()
            {
                // Index 6 with 32, as in 4.0.
                RequestBuilder.ReadScalar(0, 6, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the FelixSerialNumberPart2 Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_1 GetFelixSerialNumberPart2()
            {
                // Index 7 with 32, as in 4.0.
                RequestBuilder.ReadScalar(0, 7, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the FirmwareSystemId Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_1 GetFirmwareSystemId()
            {
                // Index 2 with 12, pairing with ufix<12,0>.
                RequestBuilder.ReadScalar(0, 2, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the HardwareSystemId Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_1 GetHardwareSystemId()
            {
                // Index 1 with 5, pairing with ufix<5,0>.
                RequestBuilder.ReadScalar(0, 1, 5, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the IdentifiedCompanyCode Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_1 GetIdentifiedCompanyCode()
            {
                // Index 0 with 6, pairing with ufix<6,0>.
                RequestBuilder.ReadScalar(0, 0, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the IdentifiedHiTypeHigh Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_1 GetIdentifiedHiTypeHigh()
            {
                // Index 9 with 32, pairing with ufix<32,0>.
                RequestBuilder.ReadScalar(0, 9, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the IdentifiedHiTypeLow Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_1 GetIdentifiedHiTypeLow()
            {
                // Index 3 with 16. The 4.0 read of index 3 used 1 and went through a step table,
                // so the same index now carries a wider number.
                RequestBuilder.ReadScalar(0, 3, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the IdentifiedUniqueBrandId Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_1 GetIdentifiedUniqueBrandId()
            {
                // Index 10 with 8, pairing with ufix<8,0>. Compare GetIdentifiedHiTypeLow in 4.0,
                // which read this index with 16.
                RequestBuilder.ReadScalar(0, 10, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the SerialNumberHigh Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_1 GetSerialNumberHigh()
            {
                // Index 4 with 32.
                RequestBuilder.ReadScalar(0, 4, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the SerialNumberLow Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_1 GetSerialNumberLow()
            {
                // Index 5 with 32, the last of eleven reads.
                RequestBuilder.ReadScalar(0, 5, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }
        }

        /// <summary>
        /// Service version: 5.1.
        /// </summary>
        [ImplementsService(Name = "DeviceIdentification", ID = 0, Version = "5.1", IsReleased = true)]
        public class SettingViewer_5_1 : FapiSettingViewer
        { 
            /// <summary>
            /// Builds the same accessors as SettingViewer_4_0 minus IdentifiedSystemSide and plus
            /// IdentifiedUniqueBrandId, so ConfiguredReceiverSize is the only accessor that still
            /// receives the callback directly.
            /// </summary>
            public SettingViewer_5_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Uses the 5.1 step table for index 8. A different Steps set changes how the raw
                // value maps to steps, while the ID stays the same as in 4.0.
                ConfiguredReceiverSize = new ReadOnlyStepParameterAccessor<ConfiguredReceiverSizeStep_5_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 8, FapiParameterType.ClientOutput), ConfiguredReceiverSizeStep_5_1.Steps), unknownStepCallback);

                // Index 6 with ufix<32,0>.
                FelixSerialNumberPart1 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));

                // Index 7 with ufix<32,0>.
                FelixSerialNumberPart2 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 7, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));

                // Index 2 with ufix<12,0>.
                FirmwareSystemId = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));

                // Index 1 with ufix<5,0>.
                HardwareSystemId = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,0>")));

                // Index 0 with ufix<6,0>.
                IdentifiedCompanyCode = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));

                // Index 9 with ufix<32,0>.
                IdentifiedHiTypeHigh = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 9, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));

                // Index 3 is now read as a number with ufix<16,0>, matching
                // GetIdentifiedHiTypeLow, where 4.0 used a step accessor.
                IdentifiedHiTypeLow = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));

                // Index 10 with ufix<8,0>, matching the 8 in GetIdentifiedUniqueBrandId.
                IdentifiedUniqueBrandId = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 10, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));

                // Index 4 with ufix<32,0>.
                SerialNumberHigh = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));

                // Index 5 with ufix<32,0>.
                SerialNumberLow = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));

            }

            /// <summary>
            /// The only step-typed property in this version, tied to
            /// ConfiguredReceiverSizeStep_5_1.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ConfiguredReceiverSizeStep_5_1> ConfiguredReceiverSize { get; }

            public virtual ReadOnlyNumberParameterAccessor FelixSerialNumberPart1 { get; }

            public virtual ReadOnlyNumberParameterAccessor FelixSerialNumberPart2 { get; }

            public virtual ReadOnlyNumberParameterAccessor FirmwareSystemId { get; }

            public virtual ReadOnlyNumberParameterAccessor HardwareSystemId { get; }

            public virtual ReadOnlyNumberParameterAccessor IdentifiedCompanyCode { get; }

            public virtual ReadOnlyNumberParameterAccessor IdentifiedHiTypeHigh { get; }

            /// <summary>
            /// Backed by index 3 in this version.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor IdentifiedHiTypeLow { get; }

            /// <summary>
            /// New property in 5.1, backed by index 10 with ufix&lt;8,0&gt;.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor IdentifiedUniqueBrandId { get; }

            public virtual ReadOnlyNumberParameterAccessor SerialNumberHigh { get; }

            /// <summary>
            /// The last of the eleven accessor properties, matching the eleven Get methods.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SerialNumberLow { get; }

        }

        /// <summary>
        /// Service version: 5.2.
        /// </summary>
        public static class Parameters_5_2
        {
            /// <summary>
            /// Every ID and name here matches Parameters_5_1. The separate class lets each
            /// version's parameters be named on their own, and a change to one version has to be
            /// copied by hand to the others.
            /// </summary>
            public static readonly FapiParameter ConfiguredReceiverSize = new FapiParameter(
                new NumericFapiParameterID(0, 8, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("DeviceIdentification", "ConfiguredReceiverSize"));

            public static readonly FapiParameter FelixSerialNumberPart1 = new FapiParameter(
                new NumericFapiParameterID(0, 6, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "FelixSerialNumberPart1"));

            public static readonly FapiParameter FelixSerialNumberPart2 = new FapiParameter(
                new NumericFapiParameterID(0, 7, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "FelixSerialNumberPart2"));

            public static readonly FapiParameter FirmwareSystemId = new FapiParameter(
                new NumericFapiParameterID(0, 2, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "FirmwareSystemId"));

            public static readonly FapiParameter HardwareSystemId = new FapiParameter(
                new NumericFapiParameterID(0, 1, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "HardwareSystemId"));

            public static readonly FapiParameter IdentifiedCompanyCode = new FapiParameter(
                new NumericFapiParameterID(0, 0, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "IdentifiedCompanyCode"));

            public static readonly FapiParameter IdentifiedHiTypeHigh = new FapiParameter(
                new NumericFapiParameterID(0, 9, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "IdentifiedHiTypeHigh"));

            /// <summary>
            /// Index 3, as in 5.1.
            /// </summary>
            public static readonly FapiParameter IdentifiedHiTypeLow = new FapiParameter(
                new NumericFapiParameterID(0, 3, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "IdentifiedHiTypeLow"));

            /// <summary>
            /// Index 10, as in 5.1.
            /// </summary>
            public static readonly FapiParameter IdentifiedUniqueBrandId = new FapiParameter(
                new NumericFapiParameterID(0, 10, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "IdentifiedUniqueBrandId"));

            public static readonly FapiParameter SerialNumberHigh = new FapiParameter(
                new NumericFapiParameterID(0, 4, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "SerialNumberHigh"));

            public static readonly FapiParameter SerialNumberLow = new FapiParameter(
                new NumericFapiParameterID(0, 5, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "SerialNumberLow"));
        }

        /// <summary>
        /// Service version: 5.2.
        /// </summary>
        [ImplementsService(Name = "DeviceIdentification", ID = 0, Version = "5.2", IsReleased = true)]
        public class Communication_5_2 : FapiRequestGenerator
        { 
            /// <summary>
            /// Its reads match Communication_5_1 call for call. Only the returned type differs,
            /// which keeps a chain within 5.2.
            /// </summary>
            public Communication_5_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            { }

            /// <summary>
            /// Request to get the ConfiguredReceiverSize Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_2 GetConfiguredReceiverSize()
            {
                // Same read as in 5.1. The viewer pairs it with ConfiguredReceiverSizeStep_5_2.
                RequestBuilder.ReadScalar(0, 8, 3, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Request to get the FelixSerialNumberPart1 Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_2 GetFelixSerialNumberPart1()
            {
                RequestBuilder.ReadScalar(0, 6, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the FelixSerialNumberPart2 Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_2 GetFelixSerialNumberPart2()
            {
                RequestBuilder.ReadScalar(0, 7, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the FirmwareSystemId Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_2 GetFirmwareSystemId()
            {
                RequestBuilder.ReadScalar(0, 2, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the HardwareSystemId Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_2 GetHardwareSystemId()
            {
                RequestBuilder.ReadScalar(0, 1, 5, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the IdentifiedCompanyCode Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_2 GetIdentifiedCompanyCode()
            {
                RequestBuilder.ReadScalar(0, 0, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the IdentifiedHiTypeHigh Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_2 GetIdentifiedHiTypeHigh()
            {
                RequestBuilder.ReadScalar(0, 9, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the IdentifiedHiTypeLow Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_2 GetIdentifiedHiTypeLow()
            {
                // Index 3 with 16, as in 5.1.
                RequestBuilder.ReadScalar(0, 3, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the IdentifiedUniqueBrandId Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_2 GetIdentifiedUniqueBrandId()
            {
                // Index 10 with 8, as in 5.1.
                RequestBuilder.ReadScalar(0, 10, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the SerialNumberHigh Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_2 GetSerialNumberHigh()
            {
                RequestBuilder.ReadScalar(0, 4, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the SerialNumberLow Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_5_2 GetSerialNumberLow()
            {
                // Index 5 with 32, the last of eleven reads.
                RequestBuilder.ReadScalar(0, 5, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }
        }

        /// <summary>
        /// Service version: 5.2.
        /// </summary>
        [ImplementsService(Name = "DeviceIdentification", ID = 0, Version = "5.2", IsReleased = true)]
        public class SettingViewer_5_2 : FapiSettingViewer
        { 
            /// <summary>
            /// Same IDs and formats as SettingViewer_5_1. Only the step type for
            /// ConfiguredReceiverSize differs, and it is the only accessor given the callback.
            /// </summary>
            public SettingViewer_5_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Index 8 read through the 5.2 step table.
                ConfiguredReceiverSize = new ReadOnlyStepParameterAccessor<ConfiguredReceiverSizeStep_5_2>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 8, FapiParameterType.ClientOutput), ConfiguredReceiverSizeStep_5_2.Steps), unknownStepCallback);

                FelixSerialNumberPart1 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));

                FelixSerialNumberPart2 = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 7, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));

                FirmwareSystemId = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));

                HardwareSystemId = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,0>")));

                IdentifiedCompanyCode = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));

                IdentifiedHiTypeHigh = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 9, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));

                // Index 3 with ufix<16,0>, paired with GetIdentifiedHiTypeLow.
                IdentifiedHiTypeLow = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));

                // Index 10 with ufix<8,0>, paired with GetIdentifiedUniqueBrandId.
                IdentifiedUniqueBrandId = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 10, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));

                SerialNumberHigh = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));

                SerialNumberLow = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));

            }

            /// <summary>
            /// Tied to ConfiguredReceiverSizeStep_5_2.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ConfiguredReceiverSizeStep_5_2> ConfiguredReceiverSize { get; }

            public virtual ReadOnlyNumberParameterAccessor FelixSerialNumberPart1 { get; }

            public virtual ReadOnlyNumberParameterAccessor FelixSerialNumberPart2 { get; }

            public virtual ReadOnlyNumberParameterAccessor FirmwareSystemId { get; }

            public virtual ReadOnlyNumberParameterAccessor HardwareSystemId { get; }

            public virtual ReadOnlyNumberParameterAccessor IdentifiedCompanyCode { get; }

            public virtual ReadOnlyNumberParameterAccessor IdentifiedHiTypeHigh { get; }

            public virtual ReadOnlyNumberParameterAccessor IdentifiedHiTypeLow { get; }

            public virtual ReadOnlyNumberParameterAccessor IdentifiedUniqueBrandId { get; }

            public virtual ReadOnlyNumberParameterAccessor SerialNumberHigh { get; }

            public virtual ReadOnlyNumberParameterAccessor SerialNumberLow { get; }

        }

        /// <summary>
        /// Version 6.0 drops both Felix serial number parts and renumbers three parameters:
        /// ConfiguredReceiverSize goes from 8 to 6, IdentifiedHiTypeHigh from 9 to 7 and
        /// IdentifiedUniqueBrandId from 10 to 8. As a result, indexes 9 and 10 no longer appear,
        /// and nine parameters remain.
        /// </summary>
        public static class Parameters_6_0
        {
            /// <summary>
            /// Index 6 here was FelixSerialNumberPart1 in earlier versions. It is still the only
            /// ClientOutput parameter.
            /// </summary>
            public static readonly FapiParameter ConfiguredReceiverSize = new FapiParameter(
                new NumericFapiParameterID(0, 6, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("DeviceIdentification", "ConfiguredReceiverSize"));

            public static readonly FapiParameter FirmwareSystemId = new FapiParameter(
                new NumericFapiParameterID(0, 2, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "FirmwareSystemId"));

            /// <summary>
            /// Index 1, now read with 8 instead of 5.
            /// </summary>
            public static readonly FapiParameter HardwareSystemId = new FapiParameter(
                new NumericFapiParameterID(0, 1, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "HardwareSystemId"));

            public static readonly FapiParameter IdentifiedCompanyCode = new FapiParameter(
                new NumericFapiParameterID(0, 0, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "IdentifiedCompanyCode"));

            /// <summary>
            /// Index 7, which was FelixSerialNumberPart2 in earlier versions.
            /// </summary>
            public static readonly FapiParameter IdentifiedHiTypeHigh = new FapiParameter(
                new NumericFapiParameterID(0, 7, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "IdentifiedHiTypeHigh"));

            /// <summary>
            /// Index 3, as in 5.1 and 5.2.
            /// </summary>
            public static readonly FapiParameter IdentifiedHiTypeLow = new FapiParameter(
                new NumericFapiParameterID(0, 3, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "IdentifiedHiTypeLow"));

            /// <summary>
            /// Index 8, which was ConfiguredReceiverSize, with a different parameter type, in
            /// earlier versions.
            /// </summary>
            public static readonly FapiParameter IdentifiedUniqueBrandId = new FapiParameter(
                new NumericFapiParameterID(0, 8, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "IdentifiedUniqueBrandId"));

            public static readonly FapiParameter SerialNumberHigh = new FapiParameter(
                new NumericFapiParameterID(0, 4, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "SerialNumberHigh"));

            /// <summary>
            /// Index 5, unchanged; the last of nine parameters.
            /// </summary>
            public static readonly FapiParameter SerialNumberLow = new FapiParameter(
                new NumericFapiParameterID(0, 5, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("DeviceIdentification", "SerialNumberLow"));
        }

        /// <summary>
        /// Service version: 6.0.
        /// Service version is not released, it should not be used in production code.
        /// </summary>
        [ImplementsService(Name = "DeviceIdentification", ID = 0, Version = "6.0", IsReleased = false)]
        public class Communication_6_0 : FapiRequestGenerator
        { 
            /// <summary>
            /// Marked unreleased by its attribute (IsReleased = false), and it is the version named
            /// by the Service field. Its Get methods cover nine parameters instead of eleven.
            /// </summary>
            public Communication_6_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            { }

            /// <summary>
            /// Request to get the ConfiguredReceiverSize Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_6_0 GetConfiguredReceiverSize()
            {
                // Index 6 with 3 and ClientOutput. Earlier versions read index 6 as
                // ClientOutputStatus with 32 for FelixSerialNumberPart1.
                RequestBuilder.ReadScalar(0, 6, 3, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Request to get the FirmwareSystemId Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_6_0 GetFirmwareSystemId()
            {
                // Index 2 with 12, unchanged.
                RequestBuilder.ReadScalar(0, 2, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the HardwareSystemId Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_6_0 GetHardwareSystemId()
            {
                // Reads 8 where earlier versions read 5. The viewer uses ufix<8,0> to match, so
                // both sides changed together.
                RequestBuilder.ReadScalar(0, 1, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the IdentifiedCompanyCode Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_6_0 GetIdentifiedCompanyCode()
            {
                // Index 0 with 6, unchanged.
                RequestBuilder.ReadScalar(0, 0, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the IdentifiedHiTypeHigh Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_6_0 GetIdentifiedHiTypeHigh()
            {
                // Index 7 with 32. Earlier versions read this parameter from index 9.
                RequestBuilder.ReadScalar(0, 7, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the IdentifiedHiTypeLow Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_6_0 GetIdentifiedHiTypeLow()
            {
                // Index 3 with 16, as in 5.1 and 5.2.
                RequestBuilder.ReadScalar(0, 3, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the IdentifiedUniqueBrandId Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_6_0 GetIdentifiedUniqueBrandId()
            {
                // Index 8 with 8. Earlier versions read this parameter from index 10.
                RequestBuilder.ReadScalar(0, 8, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the SerialNumberHigh Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_6_0 GetSerialNumberHigh()
            {
                // Index 4 with 32.
                RequestBuilder.ReadScalar(0, 4, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Request to get the SerialNumberLow Parameter.
            /// </summary>
            /// <returns>self</returns>
            public virtual Communication_6_0 GetSerialNumberLow()
            {
                // Index 5 with 32, the last of nine reads.
                RequestBuilder.ReadScalar(0, 5, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }
        }

        /// <summary>
        /// Service version: 6.0.
        /// Service version is not released, it should not be used in production code.
        /// </summary>
        [ImplementsService(Name = "DeviceIdentification", ID = 0, Version = "6.0", IsReleased = false)]
        public class SettingViewer_6_0 : FapiSettingViewer
        { 
            /// <summary>
            /// Builds nine accessors matching Communication_6_0. ConfiguredReceiverSize is the only
            /// step accessor, so it is the only one given the callback besides the base.
            /// </summary>
            public SettingViewer_6_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Index 6 with ClientOutput, read through the 6.0 step table. The ID must agree
                // with GetConfiguredReceiverSize here, not with the index 8 of older versions.
                ConfiguredReceiverSize = new ReadOnlyStepParameterAccessor<ConfiguredReceiverSizeStep_6_0>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 6, FapiParameterType.ClientOutput), ConfiguredReceiverSizeStep_6_0.Steps), unknownStepCallback);

                // Index 2 with ufix<12,0>.
                FirmwareSystemId = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));

                // Index 1 with ufix<8,0>, matching the 8 in GetHardwareSystemId of this version.
                HardwareSystemId = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));

                // Index 0 with ufix<6,0>.
                IdentifiedCompanyCode = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));

                // Index 7 with ufix<32,0>, renumbered from 9.
                IdentifiedHiTypeHigh = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 7, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));

                // Index 3 with ufix<16,0>.
                IdentifiedHiTypeLow = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));

                // Index 8 with ufix<8,0>, renumbered from 10.
                IdentifiedUniqueBrandId = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));

                // Index 4 with ufix<32,0>.
                SerialNumberHigh = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));

                // Index 5 with ufix<32,0>.
                SerialNumberLow = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));

            }

            /// <summary>
            /// Tied to ConfiguredReceiverSizeStep_6_0, which is backed by index 6.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ConfiguredReceiverSizeStep_6_0> ConfiguredReceiverSize { get; }

            public virtual ReadOnlyNumberParameterAccessor FirmwareSystemId { get; }

            /// <summary>
            /// Number accessor for index 1 using ufix&lt;8,0&gt; in this version.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor HardwareSystemId { get; }

            public virtual ReadOnlyNumberParameterAccessor IdentifiedCompanyCode { get; }

            /// <summary>
            /// Backed by index 7 in this version.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor IdentifiedHiTypeHigh { get; }

            public virtual ReadOnlyNumberParameterAccessor IdentifiedHiTypeLow { get; }

            /// <summary>
            /// Backed by index 8 in this version.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor IdentifiedUniqueBrandId { get; }

            public virtual ReadOnlyNumberParameterAccessor SerialNumberHigh { get; }

            /// <summary>
            /// The last of nine accessor properties. There are no Felix serial number properties in
            /// 6.0.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SerialNumberLow { get; }

        }
    }
}
