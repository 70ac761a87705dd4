/*
 * Describes device service 2, "VersionInfo", in five numbered layouts (2.3, 2.4, 3.1, 4.0 and
 * 5.0), and gives three views of each layout's parameter map. A Communication class turns chained
 * method calls into read and write calls on an IFapiRequestBuilder. Each call names service 0x2, a
 * parameter number, a parameter type and a word size. A SettingViewer class wraps a FapiRequest
 * and builds read-only accessors that decode the same addresses, either with a ufix format or with
 * a step table. A static Parameters class pairs each numeric address with a name. Parameter
 * numbers and word sizes change between layouts, so all calls for one device must come from the
 * classes of one version.
 */
using System;
using System.Collections.Generic;

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Derives from the class of the same simple name in the ProductFapiConfiguration namespace.
    /// The base must be written fully qualified: inside this declaration an unqualified VersionInfo
    /// would bind to this class itself, and a class cannot derive from itself. Everything else here
    /// is either static or a nested type with its own constructor.
    /// </summary>
    public class VersionInfo : FapiAccessLayer.ProductFapiConfiguration.VersionInfo
    {
        /// <summary>
        /// Forwards to the base constructor. Only the static Service field is declared directly on
        /// this class; all other members are nested types.
        /// </summary>
        public VersionInfo() : base() { }

        /// <summary>
        /// The name "VersionInfo" and the number 2u match the Name and ID on every
        /// ImplementsService attribute below, and the serviceID 0x2 passed in every request.
        /// Version 5.0 is the highest layout declared in this class. As a static readonly field it
        /// is created once for the type and cannot be reassigned afterwards.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("VersionInfo", 2u, new Version(5, 0));

        #region Service VersionInfo_2_3

        /// <summary>
        /// Ties this request generator to service 2, layout 2.3, and marks the layout as released.
        /// SettingViewer_2_3 carries identical attribute values. Keep the two in step when changing
        /// either: a parameter number or word size changed here must also change in the viewer's
        /// accessor for that parameter.
        /// </summary>
        [ImplementsService(
            Name = "VersionInfo",
            ID = 2,
            Version = "2.3",
            IsReleased = true)]
        public class Communication_2_3 : FapiRequestGenerator
        {
            /// <summary>
            /// The builder is passed to FapiRequestGenerator and used afterwards only through its
            /// RequestBuilder member. No method here produces a value. Each one makes one call on
            /// the builder and returns this, so calls can be chained, e.g.
            /// GetFirmwareVersionMajor().GetFirmwareVersionMinor() makes two ReadScalar calls on
            /// the same builder, major first.
            /// </summary>
            public Communication_2_3(IFapiRequestBuilder fapiRequestBuilder) : base (fapiRequestBuilder) { }

            /// <summary>
            /// Reads parameter 0x14 (20 decimal, as Parameters_2_3 lists it) with word size 3 and
            /// type ClientOutputStatus. The same method name targets 0x0B in Communication_3_1 and
            /// 0x0A in the 4.0 and 5.0 classes, so the class used must match the device's layout.
            /// </summary>
            public virtual Communication_2_3 GetActiveFirmwareMode()
            {
                // Read calls take no format argument. The viewer's accessor for the same address
                // is where decoding is attached; for this parameter that is the
                // ActiveFirmwareModeStep_2_3 step table, not a number format.
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000014,
                    formatWordSize: 0x03,
                    parameterType: FapiParameterType.ClientOutputStatus);
                // Returning the same instance is what allows chaining. A caller who ignores the
                // return value still has the read recorded on the builder.
                return this;
            }

            /// <summary>
            /// Reads parameter 0x07 with word size 5. SettingViewer_2_3 decodes the same address as
            /// ufix&lt;5,0&gt;. This shows the rule kept throughout this class: a numeric read's
            /// word size equals the first number in the viewer's format. The 4.0 and 5.0 layouts
            /// have no Diana parameters at all.
            /// </summary>
            public virtual Communication_2_3 GetDianaChipRevision()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000007,
                    formatWordSize: 0x05,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Parameter 0x12 is 18 decimal in Parameters_2_3, and its word size of 5 equals that
            /// of the Diana revision read. In 4.0 and 5.0, address 0x12 holds RfChipVersion
            /// instead, with word size 32, so this number must not be reused across layouts.
            /// </summary>
            public virtual Communication_2_3 GetDianaChipSubversion()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000012,
                    formatWordSize: 0x05,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Word size 0x10 is 16, matching ufix&lt;16,0&gt; in the viewer and twice the width of
            /// the other ruleset numbers. The type is ClientOutput rather than ClientOutputStatus,
            /// and all four numeric ruleset reads share it. Using the other type would name a
            /// different parameter.
            /// </summary>
            public virtual Communication_2_3 GetFapiRulesetBuildNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000010,
                    formatWordSize: 0x10,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Parameter 0x0E is 14 decimal. The ruleset block runs major 0x0E, minor 0x0F, build
            /// 0x10, revision 0x11, so the build number sits between minor and revision rather than
            /// after them.
            /// </summary>
            public virtual Communication_2_3 GetFapiRulesetMajorNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000E,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Parameter 0x0F is 15 decimal. In 4.0 and 5.0 the whole ruleset block shifts down by
            /// one, so the minor number is read from 0x0E there, the address that holds the major
            /// number in this layout.
            /// </summary>
            public virtual Communication_2_3 GetFapiRulesetMinorNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000F,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Parameter 0x11 is 17 decimal. The 5.0 layout has no revision number; the address one
            /// below, 0x10, holds FapiRulesetPlatformNumber there.
            /// </summary>
            public virtual Communication_2_3 GetFapiRulesetRevisionNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000011,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Word size 2 with type ClientOutputStatus, unlike the ClientOutput ruleset numbers
            /// around it. The viewer reads this address through FapiRulesetTypeStep_2_3 rather than
            /// a number format. 0x13 is 19 decimal.
            /// </summary>
            public virtual Communication_2_3 GetFapiRulesetType()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000013,
                    formatWordSize: 0x02,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Parameter 0x06 with word size 3. This address and size are the same in every layout
            /// in this class. The viewer decodes it through a step table,
            /// FelixChipRevisionStep_2_3, although the Diana revision at 0x07 is decoded as a plain
            /// number.
            /// </summary>
            public virtual Communication_2_3 GetFelixChipRevision()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000006,
                    formatWordSize: 0x03,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Parameter 0x04 with word size 8, matching ufix&lt;8,0&gt; in the viewer. This
            /// address and size are the same in all five layouts.
            /// </summary>
            public virtual Communication_2_3 GetFirmwareApiVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000004,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Parameter 0x05, next to the major API part at 0x04. There is no combined read: each
            /// part needs its own call.
            /// </summary>
            public virtual Communication_2_3 GetFirmwareApiVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000005,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Parameter 0x0C is 12 decimal. In 4.0 and 5.0 the bootloader pair moves down to 0x0B
            /// and 0x0C, so there 0x0C is the minor part, not the major.
            /// </summary>
            public virtual Communication_2_3 GetFirmwareBootloaderVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000C,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Parameter 0x0D is 13 decimal, one after the bootloader major. It uses word size 8,
            /// like every version part in this class except the firmware build.
            /// </summary>
            public virtual Communication_2_3 GetFirmwareBootloaderVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000D,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Parameter 0x02 sits between the firmware minor at 0x01 and the build at 0x03.
            /// Addresses 0x00 to 0x03 keep these meanings in every layout here.
            /// </summary>
            public virtual Communication_2_3 GetFirmwareVersionBranch()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000002,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Word size 0x0C is 12, matching the viewer's ufix&lt;12,0&gt;. The 4.0 and 5.0
            /// classes read the same address 0x03 with size 0x20 (32). A request built with this
            /// class therefore asks for a 12-wide word, whatever the device's layout is.
            /// </summary>
            public virtual Communication_2_3 GetFirmwareVersionBuild()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000003,
                    formatWordSize: 0x0C,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Parameter 0 with type ClientOutputStatus. Number 0 is also used by FittingVersion
            /// with type ClientInput. The parameter type is part of the address: the same number
            /// with a different type names a different parameter.
            /// </summary>
            public virtual Communication_2_3 GetFirmwareVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Address 0x01 is likewise shared with HiDbVersion. The two are told apart only by
            /// ClientOutputStatus versus ClientInput.
            /// </summary>
            public virtual Communication_2_3 GetFirmwareVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Reads the whole FittingVersion vector: three elements (vectorSize 0x03) of word size
            /// 8 at address 0, type ClientInput. FittingVersion and HiDbVersion are the only
            /// parameters in this service with Set methods, and both are ClientInput.
            /// </summary>
            public virtual Communication_2_3 GetFittingVersion()
            {
                RequestBuilder.ReadVector(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Reads one element. vectorID picks the element and vectorSize 3 is passed with it.
            /// This method does no range check, so an index of 3 or more reaches the builder
            /// unchanged.
            /// </summary>
            public virtual Communication_2_3 GetFittingVersion(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes the whole vector from doubles, with format ufix&lt;8,0&gt;, the same format
            /// the viewer uses for this address. Unlike the element overloads, no vectorSize goes
            /// with this call, so the length of the sequence is the only count it carries.
            /// </summary>
            public virtual Communication_2_3 SetFittingVersion(IEnumerable<double> fittingVersion)
            {
                RequestBuilder.WriteVector(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), values: fittingVersion);
                return this;
            }

            /// <summary>
            /// Writes one element as a double with format ufix&lt;8,0&gt;. vectorID selects the
            /// element and vectorSize 3 is sent with it, as in the element read above.
            /// </summary>
            public virtual Communication_2_3 SetFittingVersion(uint vectorID, double fittingVersion)
            {
                RequestBuilder.WriteVectorElement(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), value: fittingVersion);
                return this;
            }

            /// <summary>
            /// Raw variant: passes uint words with no FormatParameter, so the builder gets no
            /// format with them. Use it when the caller already holds encoded words; use
            /// SetFittingVersion when starting from numbers.
            /// </summary>
            public virtual Communication_2_3 SetRawFittingVersion(IEnumerable<uint> fittingVersion)
            {
                RequestBuilder.WriteRawVector(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    values: fittingVersion);
                return this;
            }

            /// <summary>
            /// Raw single-element write. Both arguments are uint, vectorID first and the word
            /// second. Passing them swapped still compiles, so the order must be kept by hand.
            /// </summary>
            public virtual Communication_2_3 SetRawFittingVersion(uint vectorID, uint fittingVersion)
            {
                RequestBuilder.WriteRawVectorElement(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    value: fittingVersion);
                return this;
            }

            /// <summary>
            /// Parameter 0x0B is 11 decimal. Only the 2.3 and 2.4 layouts define GattConfigVersion;
            /// from 3.1 on, ActiveFirmwareMode uses this address.
            /// </summary>
            public virtual Communication_2_3 GetGattConfigVersion()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000B,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Same shape as the whole-vector FittingVersion read, but at address 1: three
            /// ClientInput elements of word size 8.
            /// </summary>
            public virtual Communication_2_3 GetHiDbVersion()
            {
                RequestBuilder.ReadVector(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Single-element read at address 1. vectorID is forwarded without checking, together
            /// with vectorSize 3.
            /// </summary>
            public virtual Communication_2_3 GetHiDbVersion(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write of doubles at address 1 using ufix&lt;8,0&gt;. As with
            /// FittingVersion, no vector size goes with this call.
            /// </summary>
            public virtual Communication_2_3 SetHiDbVersion(IEnumerable<double> hiDbVersion)
            {
                RequestBuilder.WriteVector(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), values: hiDbVersion);
                return this;
            }

            /// <summary>
            /// Writes element vectorID of the vector at address 1 as a double with format
            /// ufix&lt;8,0&gt;.
            /// </summary>
            public virtual Communication_2_3 SetHiDbVersion(uint vectorID, double hiDbVersion)
            {
                RequestBuilder.WriteVectorElement(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), value: hiDbVersion);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write at address 1 with no format. Each uint goes to the builder as
            /// a word.
            /// </summary>
            public virtual Communication_2_3 SetRawHiDbVersion(IEnumerable<uint> hiDbVersion)
            {
                RequestBuilder.WriteRawVector(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    values: hiDbVersion);
                return this;
            }

            /// <summary>
            /// Raw element write at address 1. The element index comes first and the word second,
            /// both uint.
            /// </summary>
            public virtual Communication_2_3 SetRawHiDbVersion(uint vectorID, uint hiDbVersion)
            {
                RequestBuilder.WriteRawVectorElement(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    value: hiDbVersion);
                return this;
            }

            /// <summary>
            /// Parameter 0x0A is 10 decimal, with word size 8 here and in 2.4. The 3.1 layout
            /// widens this to 16, and 4.0 and 5.0 also move it down to 0x09.
            /// </summary>
            public virtual Communication_2_3 GetRfFirmwareVersionBuild()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000A,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// RF firmware major at 0x08. In 4.0 and 5.0 the three RF parts shift down by one, to
            /// 0x07, 0x08 and 0x09.
            /// </summary>
            public virtual Communication_2_3 GetRfFirmwareVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000008,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// RF minor at 0x09, between major 0x08 and build 0x0A.
            /// </summary>
            public virtual Communication_2_3 GetRfFirmwareVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000009,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
        }
        
        /// <summary>
        /// Same ImplementsService values as Communication_2_3. This class builds typed read
        /// accessors over a FapiRequest for the 2.3 addresses and has no write path.
        /// </summary>
        [ImplementsService(
            Name = "VersionInfo",
            ID = 2,
            Version = "2.3",
            IsReleased = true)]
        public class SettingViewer_2_3 : FapiSettingViewer
        {
            /// <summary>
            /// The arguments arrive as (callback, request) but go to the base as (request,
            /// callback). Every accessor is built once, here, over the same fapiRequest. The
            /// callback is also passed to each step accessor, but not to the numeric or vector
            /// accessors.
            /// </summary>
            public SettingViewer_2_3(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // A step accessor. The inner FapiRequestParameterAccessor gets
                // ActiveFirmwareModeStep_2_3.Steps where numeric accessors get a FormatParameter,
                // and the outer accessor gets the callback. The address (0x2, 0x14,
                // ClientOutputStatus) must equal the one GetActiveFirmwareMode uses, type
                // included.
                ActiveFirmwareMode = new ReadOnlyStepParameterAccessor<ActiveFirmwareModeStep_2_3>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000014,
                        FapiParameterType.ClientOutputStatus), ActiveFirmwareModeStep_2_3.Steps), unknownStepCallback);
                // The format ufix<5,0> matches the word size 5 that the Communication read
                // requests for 0x07. Changing one without the other leaves the requested size and
                // the decoded size out of agreement.
                DianaChipRevision = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000007,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,0>")));
                // Also ufix<5,0>, at 0x12, the subversion's address in all three 2.x and 3.1
                // layouts.
                DianaChipSubversion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000012,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,0>")));
                // ufix<16,0> for the 16-wide ruleset build number, typed ClientOutput like the
                // other ruleset numbers. An ID with ClientOutputStatus here would name a different
                // parameter.
                FapiRulesetBuildNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000010,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<16,0>")));
                // Ruleset major at (0x2, 0x0E, ClientOutput), decoded as ufix<8,0>.
                FapiRulesetMajorNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000E,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                // Ruleset minor at 0x0F, ufix<8,0>.
                FapiRulesetMinorNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000F,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                // Ruleset revision at 0x11, ufix<8,0>.
                FapiRulesetRevisionNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000011,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                // The ruleset type is decoded through its own step table,
                // FapiRulesetTypeStep_2_3.Steps, and receives the callback like the other step
                // accessors.
                FapiRulesetType = new ReadOnlyStepParameterAccessor<FapiRulesetTypeStep_2_3>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000013,
                        FapiParameterType.ClientOutputStatus), FapiRulesetTypeStep_2_3.Steps), unknownStepCallback);
                // Felix chip revision is a step accessor, like ActiveFirmwareMode, built with
                // FelixChipRevisionStep_2_3.Steps.
                FelixChipRevision = new ReadOnlyStepParameterAccessor<FelixChipRevisionStep_2_3>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000006,
                        FapiParameterType.ClientOutputStatus), FelixChipRevisionStep_2_3.Steps), unknownStepCallback);
                // API major at 0x04, ufix<8,0>; the API minor accessor below uses 0x05.
                FirmwareApiVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000004,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareApiVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000005,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // Bootloader major at 0x0C and minor at 0x0D, both ufix<8,0>.
                FirmwareBootloaderVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000C,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareBootloaderVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000D,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // Firmware branch at 0x02, ufix<8,0>.
                FirmwareVersionBranch = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000002,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // ufix<12,0> mirrors the 0x0C word size requested by GetFirmwareVersionBuild in
                // this layout.
                FirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000003,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                // Firmware major at (0x2, 0, ClientOutputStatus). The FittingVersion accessor
                // further down also uses number 0, but with type ClientInput.
                FirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000000,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000001,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // FittingVersion gets a vector accessor that is read-only here, although
                // Communication_2_3 can write the parameter. Each element is decoded as ufix<8,0>.
                // The vector length 3 is not passed to this accessor.
                FittingVersion = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000000,
                        FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // GattConfigVersion at 0x0B. Only the 2.x viewers have this accessor.
                GattConfigVersion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000B,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // HiDbVersion: read-only vector accessor at (0x2, 1, ClientInput), with elements
                // decoded as ufix<8,0>.
                HiDbVersion = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000001,
                        FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // RF build decoded as ufix<8,0> here; 3.1 and later use ufix<16,0>.
                RfFirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000A,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                RfFirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000008,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                RfFirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000009,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
            }

            /// <summary>
            /// Get-only auto-properties, assigned only in the constructor above. They are virtual,
            /// so a subclass can override them.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ActiveFirmwareModeStep_2_3> ActiveFirmwareMode { get; }
            public virtual ReadOnlyNumberParameterAccessor DianaChipRevision { get; }
            public virtual ReadOnlyNumberParameterAccessor DianaChipSubversion { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetBuildNumber { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetMajorNumber { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetMinorNumber { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetRevisionNumber { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiRulesetTypeStep_2_3> FapiRulesetType { get; }
            public virtual ReadOnlyStepParameterAccessor<FelixChipRevisionStep_2_3> FelixChipRevision { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareApiVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareApiVersionMinor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMinor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionBranch { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionBuild { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionMinor { get; }
            /// <summary>
            /// The two vector properties use ReadOnlyNumberVectorParameterAccessor. Every other
            /// property holds a single number accessor or a step accessor.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor FittingVersion { get; }
            public virtual ReadOnlyNumberParameterAccessor GattConfigVersion { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor HiDbVersion { get; }
            public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionBuild { get; }
            public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionMinor { get; }
        }

        #endregion

        #region Service VersionInfo_2_4

        /// <summary>
        /// Layout 2.4 keeps every address and word size of 2.3 and adds GetRfChipVersion at 0x15.
        /// Otherwise the methods differ from Communication_2_3 only in the return type.
        /// </summary>
        [ImplementsService(
            Name = "VersionInfo",
            ID = 2,
            Version = "2.4",
            IsReleased = true)]
        public class Communication_2_4 : FapiRequestGenerator
        {
            /// <summary>
            /// This class does not derive from Communication_2_3, so the two share no code. A
            /// change made in one is not picked up by the other.
            /// </summary>
            public Communication_2_4(IFapiRequestBuilder fapiRequestBuilder) : base (fapiRequestBuilder) { }

            /// <summary>
            /// Still address 0x14 with word size 3. The viewer decodes it with
            /// ActiveFirmwareModeStep_2_4.
            /// </summary>
            public virtual Communication_2_4 GetActiveFirmwareMode()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000014,
                    formatWordSize: 0x03,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Diana chip revision at 0x07 with word size 5, unchanged from 2.3.
            /// </summary>
            public virtual Communication_2_4 GetDianaChipRevision()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000007,
                    formatWordSize: 0x05,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Diana subversion at 0x12 (18 decimal), word size 5. From 4.0 on, this address
            /// belongs to RfChipVersion.
            /// </summary>
            public virtual Communication_2_4 GetDianaChipSubversion()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000012,
                    formatWordSize: 0x05,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Ruleset build number at 0x10 (16 decimal), word size 16, type ClientOutput.
            /// </summary>
            public virtual Communication_2_4 GetFapiRulesetBuildNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000010,
                    formatWordSize: 0x10,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Ruleset major at 0x0E, word size 8, type ClientOutput.
            /// </summary>
            public virtual Communication_2_4 GetFapiRulesetMajorNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000E,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Ruleset minor at 0x0F (15 decimal).
            /// </summary>
            public virtual Communication_2_4 GetFapiRulesetMinorNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000F,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Ruleset revision at 0x11 (17 decimal). In 4.0 the revision moves to 0x10.
            /// </summary>
            public virtual Communication_2_4 GetFapiRulesetRevisionNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000011,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Ruleset type at 0x13 with word size 2 and type ClientOutputStatus, decoded with
            /// FapiRulesetTypeStep_2_4.
            /// </summary>
            public virtual Communication_2_4 GetFapiRulesetType()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000013,
                    formatWordSize: 0x02,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Felix chip revision at 0x06 with word size 3, as in all layouts.
            /// </summary>
            public virtual Communication_2_4 GetFelixChipRevision()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000006,
                    formatWordSize: 0x03,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Firmware API major at 0x04, word size 8.
            /// </summary>
            public virtual Communication_2_4 GetFirmwareApiVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000004,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Firmware API minor at 0x05, word size 8.
            /// </summary>
            public virtual Communication_2_4 GetFirmwareApiVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000005,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Bootloader major at 0x0C (12 decimal), as in 2.3 and 3.1.
            /// </summary>
            public virtual Communication_2_4 GetFirmwareBootloaderVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000C,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Bootloader minor at 0x0D (13 decimal).
            /// </summary>
            public virtual Communication_2_4 GetFirmwareBootloaderVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000D,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Firmware branch at 0x02.
            /// </summary>
            public virtual Communication_2_4 GetFirmwareVersionBranch()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000002,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Firmware build with word size 12 at 0x03, as in 2.3 and 3.1. The viewer decodes it
            /// as ufix&lt;12,0&gt;.
            /// </summary>
            public virtual Communication_2_4 GetFirmwareVersionBuild()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000003,
                    formatWordSize: 0x0C,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Firmware major at 0x00, ClientOutputStatus.
            /// </summary>
            public virtual Communication_2_4 GetFirmwareVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Firmware minor at 0x01, ClientOutputStatus.
            /// </summary>
            public virtual Communication_2_4 GetFirmwareVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Whole FittingVersion vector: three elements of word size 8 at (0x2, 0, ClientInput),
            /// as in every layout.
            /// </summary>
            public virtual Communication_2_4 GetFittingVersion()
            {
                RequestBuilder.ReadVector(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// One FittingVersion element chosen by vectorID and sent with vectorSize 3.
            /// </summary>
            public virtual Communication_2_4 GetFittingVersion(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes the FittingVersion values from doubles with format ufix&lt;8,0&gt;.
            /// </summary>
            public virtual Communication_2_4 SetFittingVersion(IEnumerable<double> fittingVersion)
            {
                RequestBuilder.WriteVector(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), values: fittingVersion);
                return this;
            }

            /// <summary>
            /// Writes element vectorID of FittingVersion from a double.
            /// </summary>
            public virtual Communication_2_4 SetFittingVersion(uint vectorID, double fittingVersion)
            {
                RequestBuilder.WriteVectorElement(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), value: fittingVersion);
                return this;
            }

            /// <summary>
            /// Writes FittingVersion from raw uint words, with no format.
            /// </summary>
            public virtual Communication_2_4 SetRawFittingVersion(IEnumerable<uint> fittingVersion)
            {
                RequestBuilder.WriteRawVector(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    values: fittingVersion);
                return this;
            }

            /// <summary>
            /// Writes one raw FittingVersion word at position vectorID.
            /// </summary>
            public virtual Communication_2_4 SetRawFittingVersion(uint vectorID, uint fittingVersion)
            {
                RequestBuilder.WriteRawVectorElement(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    value: fittingVersion);
                return this;
            }

            /// <summary>
            /// GattConfigVersion at 0x0B. The 2.4 layout is the last one that has it.
            /// </summary>
            public virtual Communication_2_4 GetGattConfigVersion()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000B,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Whole HiDbVersion vector at (0x2, 1, ClientInput), three elements of word size 8.
            /// </summary>
            public virtual Communication_2_4 GetHiDbVersion()
            {
                RequestBuilder.ReadVector(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// One HiDbVersion element by vectorID.
            /// </summary>
            public virtual Communication_2_4 GetHiDbVersion(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes HiDbVersion from doubles with ufix&lt;8,0&gt;.
            /// </summary>
            public virtual Communication_2_4 SetHiDbVersion(IEnumerable<double> hiDbVersion)
            {
                RequestBuilder.WriteVector(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), values: hiDbVersion);
                return this;
            }

            /// <summary>
            /// Writes one HiDbVersion element from a double.
            /// </summary>
            public virtual Communication_2_4 SetHiDbVersion(uint vectorID, double hiDbVersion)
            {
                RequestBuilder.WriteVectorElement(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), value: hiDbVersion);
                return this;
            }

            /// <summary>
            /// Writes HiDbVersion from raw uint words.
            /// </summary>
            public virtual Communication_2_4 SetRawHiDbVersion(IEnumerable<uint> hiDbVersion)
            {
                RequestBuilder.WriteRawVector(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    values: hiDbVersion);
                return this;
            }

            /// <summary>
            /// Writes one raw HiDbVersion word at vectorID.
            /// </summary>
            public virtual Communication_2_4 SetRawHiDbVersion(uint vectorID, uint hiDbVersion)
            {
                RequestBuilder.WriteRawVectorElement(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    value: hiDbVersion);
                return this;
            }

            /// <summary>
            /// New in 2.4: parameter 0x15 (21 decimal) with word size 0x20 (32), as wide as any
            /// read in this service. The viewer decodes it as ufix&lt;32,0&gt;. In 3.1 it moves to
            /// 0x14, and in 4.0 and 5.0 to 0x12.
            /// </summary>
            public virtual Communication_2_4 GetRfChipVersion()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000015,
                    formatWordSize: 0x20,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// RF build at 0x0A, still word size 8 in this layout.
            /// </summary>
            public virtual Communication_2_4 GetRfFirmwareVersionBuild()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000A,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// RF major at 0x08.
            /// </summary>
            public virtual Communication_2_4 GetRfFirmwareVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000008,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// RF minor at 0x09.
            /// </summary>
            public virtual Communication_2_4 GetRfFirmwareVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000009,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
        }
        
        /// <summary>
        /// Same layout as SettingViewer_2_3, with step types suffixed _2_4 and one extra accessor
        /// for RfChipVersion.
        /// </summary>
        [ImplementsService(
            Name = "VersionInfo",
            ID = 2,
            Version = "2.4",
            IsReleased = true)]
        public class SettingViewer_2_4 : FapiSettingViewer
        {
            /// <summary>
            /// Builds every 2.4 accessor over one fapiRequest and passes the callback only to the
            /// three step accessors.
            /// </summary>
            public SettingViewer_2_4(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Step accessor on (0x2, 0x14, ClientOutputStatus) using
                // ActiveFirmwareModeStep_2_4.Steps.
                ActiveFirmwareMode = new ReadOnlyStepParameterAccessor<ActiveFirmwareModeStep_2_4>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000014,
                        FapiParameterType.ClientOutputStatus), ActiveFirmwareModeStep_2_4.Steps), unknownStepCallback);
                // Diana revision and subversion keep ufix<5,0>, matching word size 5.
                DianaChipRevision = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000007,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,0>")));
                DianaChipSubversion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000012,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,0>")));
                // Ruleset build number decoded as ufix<16,0>.
                FapiRulesetBuildNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000010,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<16,0>")));
                FapiRulesetMajorNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000E,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                FapiRulesetMinorNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000F,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                FapiRulesetRevisionNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000011,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                // FapiRulesetType uses the 2.4 step table.
                FapiRulesetType = new ReadOnlyStepParameterAccessor<FapiRulesetTypeStep_2_4>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000013,
                        FapiParameterType.ClientOutputStatus), FapiRulesetTypeStep_2_4.Steps), unknownStepCallback);
                // FelixChipRevision uses the 2.4 step table.
                FelixChipRevision = new ReadOnlyStepParameterAccessor<FelixChipRevisionStep_2_4>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000006,
                        FapiParameterType.ClientOutputStatus), FelixChipRevisionStep_2_4.Steps), unknownStepCallback);
                FirmwareApiVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000004,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareApiVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000005,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareBootloaderVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000C,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareBootloaderVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000D,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareVersionBranch = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000002,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // Firmware build decoded as ufix<12,0>.
                FirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000003,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                FirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000000,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000001,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // Read-only FittingVersion vector; writes go through Communication_2_4.
                FittingVersion = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000000,
                        FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // GattConfigVersion still at 0x0B in 2.4.
                GattConfigVersion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000B,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // Read-only HiDbVersion vector with ufix<8,0> elements.
                HiDbVersion = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000001,
                        FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // RfChipVersion at (0x2, 0x15, ClientOutputStatus) with ufix<32,0>, matching word
                // size 0x20.
                RfChipVersion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000015,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                // RF build is still ufix<8,0> in 2.4.
                RfFirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000A,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                RfFirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000008,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                RfFirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000009,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
            }

            /// <summary>
            /// Properties mirror the 2.3 viewer plus RfChipVersion. All are set once in the
            /// constructor.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ActiveFirmwareModeStep_2_4> ActiveFirmwareMode { get; }
            public virtual ReadOnlyNumberParameterAccessor DianaChipRevision { get; }
            public virtual ReadOnlyNumberParameterAccessor DianaChipSubversion { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetBuildNumber { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetMajorNumber { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetMinorNumber { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetRevisionNumber { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiRulesetTypeStep_2_4> FapiRulesetType { get; }
            public virtual ReadOnlyStepParameterAccessor<FelixChipRevisionStep_2_4> FelixChipRevision { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareApiVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareApiVersionMinor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMinor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionBranch { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionBuild { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionMinor { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FittingVersion { get; }
            public virtual ReadOnlyNumberParameterAccessor GattConfigVersion { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor HiDbVersion { get; }
            /// <summary>
            /// The one property that SettingViewer_2_3 lacks.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfChipVersion { get; }
            public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionBuild { get; }
            public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionMinor { get; }
        }

        #endregion

        #region Service VersionInfo_3_1

        /// <summary>
        /// Layout 3.1 drops GattConfigVersion and puts ActiveFirmwareMode at its address 0x0B. It
        /// moves RfChipVersion from 0x15 to 0x14, the address ActiveFirmwareMode had before, and
        /// widens the RF build to 16. Everything else keeps its 2.4 address and size.
        /// </summary>
        [ImplementsService(
            Name = "VersionInfo",
            ID = 2,
            Version = "3.1",
            IsReleased = true)]
        public class Communication_3_1 : FapiRequestGenerator
        {
            /// <summary>
            /// Same constructor pattern. This class shares no code with the 2.x generators.
            /// </summary>
            public Communication_3_1(IFapiRequestBuilder fapiRequestBuilder) : base (fapiRequestBuilder) { }

            /// <summary>
            /// Now 0x0B (11 decimal). In 2.x this address was GattConfigVersion, and in 4.0 it is
            /// the bootloader major. Word size 3 is unchanged.
            /// </summary>
            public virtual Communication_3_1 GetActiveFirmwareMode()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000B,
                    formatWordSize: 0x03,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Diana chip revision at 0x07, word size 5. 3.1 is the last layout with Diana
            /// parameters.
            /// </summary>
            public virtual Communication_3_1 GetDianaChipRevision()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000007,
                    formatWordSize: 0x05,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Diana subversion at 0x12 (18 decimal).
            /// </summary>
            public virtual Communication_3_1 GetDianaChipSubversion()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000012,
                    formatWordSize: 0x05,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Ruleset build number at 0x10, word size 16, type ClientOutput.
            /// </summary>
            public virtual Communication_3_1 GetFapiRulesetBuildNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000010,
                    formatWordSize: 0x10,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Ruleset major at 0x0E.
            /// </summary>
            public virtual Communication_3_1 GetFapiRulesetMajorNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000E,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Ruleset minor at 0x0F.
            /// </summary>
            public virtual Communication_3_1 GetFapiRulesetMinorNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000F,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Ruleset revision at 0x11.
            /// </summary>
            public virtual Communication_3_1 GetFapiRulesetRevisionNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000011,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Ruleset type at 0x13, word size 2, decoded via FapiRulesetTypeStep_3_1.
            /// </summary>
            public virtual Communication_3_1 GetFapiRulesetType()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000013,
                    formatWordSize: 0x02,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Felix chip revision at 0x06, word size 3.
            /// </summary>
            public virtual Communication_3_1 GetFelixChipRevision()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000006,
                    formatWordSize: 0x03,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// API major at 0x04.
            /// </summary>
            public virtual Communication_3_1 GetFirmwareApiVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000004,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// API minor at 0x05.
            /// </summary>
            public virtual Communication_3_1 GetFirmwareApiVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000005,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Bootloader major at 0x0C, the same as in 2.x.
            /// </summary>
            public virtual Communication_3_1 GetFirmwareBootloaderVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000C,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Bootloader minor at 0x0D.
            /// </summary>
            public virtual Communication_3_1 GetFirmwareBootloaderVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000D,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Firmware branch at 0x02.
            /// </summary>
            public virtual Communication_3_1 GetFirmwareVersionBranch()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000002,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Firmware build keeps word size 12 (0x0C) in 3.1.
            /// </summary>
            public virtual Communication_3_1 GetFirmwareVersionBuild()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000003,
                    formatWordSize: 0x0C,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Firmware major at 0x00.
            /// </summary>
            public virtual Communication_3_1 GetFirmwareVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Firmware minor at 0x01.
            /// </summary>
            public virtual Communication_3_1 GetFirmwareVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Whole FittingVersion vector at number 0, type ClientInput.
            /// </summary>
            public virtual Communication_3_1 GetFittingVersion()
            {
                RequestBuilder.ReadVector(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// One FittingVersion element; vectorID is not checked here.
            /// </summary>
            public virtual Communication_3_1 GetFittingVersion(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes FittingVersion from doubles with ufix&lt;8,0&gt;.
            /// </summary>
            public virtual Communication_3_1 SetFittingVersion(IEnumerable<double> fittingVersion)
            {
                RequestBuilder.WriteVector(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), values: fittingVersion);
                return this;
            }

            /// <summary>
            /// Writes one FittingVersion element from a double.
            /// </summary>
            public virtual Communication_3_1 SetFittingVersion(uint vectorID, double fittingVersion)
            {
                RequestBuilder.WriteVectorElement(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), value: fittingVersion);
                return this;
            }

            /// <summary>
            /// Writes FittingVersion from raw words.
            /// </summary>
            public virtual Communication_3_1 SetRawFittingVersion(IEnumerable<uint> fittingVersion)
            {
                RequestBuilder.WriteRawVector(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    values: fittingVersion);
                return this;
            }

            /// <summary>
            /// Writes one raw FittingVersion word.
            /// </summary>
            public virtual Communication_3_1 SetRawFittingVersion(uint vectorID, uint fittingVersion)
            {
                RequestBuilder.WriteRawVectorElement(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    value: fittingVersion);
                return this;
            }

            /// <summary>
            /// Whole HiDbVersion vector at number 1, type ClientInput.
            /// </summary>
            public virtual Communication_3_1 GetHiDbVersion()
            {
                RequestBuilder.ReadVector(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// One HiDbVersion element.
            /// </summary>
            public virtual Communication_3_1 GetHiDbVersion(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes HiDbVersion from doubles.
            /// </summary>
            public virtual Communication_3_1 SetHiDbVersion(IEnumerable<double> hiDbVersion)
            {
                RequestBuilder.WriteVector(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), values: hiDbVersion);
                return this;
            }

            /// <summary>
            /// Writes one HiDbVersion element from a double.
            /// </summary>
            public virtual Communication_3_1 SetHiDbVersion(uint vectorID, double hiDbVersion)
            {
                RequestBuilder.WriteVectorElement(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), value: hiDbVersion);
                return this;
            }

            /// <summary>
            /// Writes HiDbVersion from raw words.
            /// </summary>
            public virtual Communication_3_1 SetRawHiDbVersion(IEnumerable<uint> hiDbVersion)
            {
                RequestBuilder.WriteRawVector(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    values: hiDbVersion);
                return this;
            }

            /// <summary>
            /// Writes one raw HiDbVersion word.
            /// </summary>
            public virtual Communication_3_1 SetRawHiDbVersion(uint vectorID, uint hiDbVersion)
            {
                RequestBuilder.WriteRawVectorElement(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    value: hiDbVersion);
                return this;
            }

            /// <summary>
            /// Now 0x14 (20 decimal), which in 2.3 and 2.4 was ActiveFirmwareMode. Word size 0x20
            /// (32) is unchanged. A request from this class sent to a device using a 2.x layout
            /// would name the firmware-mode parameter of that layout.
            /// </summary>
            public virtual Communication_3_1 GetRfChipVersion()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000014,
                    formatWordSize: 0x20,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// RF build widened to word size 0x10 (16) at the unchanged address 0x0A. The viewer
            /// uses ufix&lt;16,0&gt; to match.
            /// </summary>
            public virtual Communication_3_1 GetRfFirmwareVersionBuild()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000A,
                    formatWordSize: 0x10,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// RF major at 0x08, word size 8.
            /// </summary>
            public virtual Communication_3_1 GetRfFirmwareVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000008,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// RF minor at 0x09, word size 8.
            /// </summary>
            public virtual Communication_3_1 GetRfFirmwareVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000009,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
        }
        
        /// <summary>
        /// Viewer for layout 3.1, with the same attribute values as Communication_3_1.
        /// </summary>
        [ImplementsService(
            Name = "VersionInfo",
            ID = 2,
            Version = "3.1",
            IsReleased = true)]
        public class SettingViewer_3_1 : FapiSettingViewer
        {
            /// <summary>
            /// Builds the 3.1 accessors. The step accessors get the callback; all others get only a
            /// request and a format.
            /// </summary>
            public SettingViewer_3_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // ActiveFirmwareMode is now read at 0x0B, decoded with ActiveFirmwareModeStep_3_1.
                ActiveFirmwareMode = new ReadOnlyStepParameterAccessor<ActiveFirmwareModeStep_3_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000B,
                        FapiParameterType.ClientOutputStatus), ActiveFirmwareModeStep_3_1.Steps), unknownStepCallback);
                // Diana accessors remain ufix<5,0>.
                DianaChipRevision = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000007,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,0>")));
                DianaChipSubversion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000012,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<5,0>")));
                // Ruleset build number as ufix<16,0>, type ClientOutput.
                FapiRulesetBuildNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000010,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<16,0>")));
                FapiRulesetMajorNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000E,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                FapiRulesetMinorNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000F,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                FapiRulesetRevisionNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000011,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                // FapiRulesetType with FapiRulesetTypeStep_3_1.
                FapiRulesetType = new ReadOnlyStepParameterAccessor<FapiRulesetTypeStep_3_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000013,
                        FapiParameterType.ClientOutputStatus), FapiRulesetTypeStep_3_1.Steps), unknownStepCallback);
                // FelixChipRevision with FelixChipRevisionStep_3_1.
                FelixChipRevision = new ReadOnlyStepParameterAccessor<FelixChipRevisionStep_3_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000006,
                        FapiParameterType.ClientOutputStatus), FelixChipRevisionStep_3_1.Steps), unknownStepCallback);
                FirmwareApiVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000004,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareApiVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000005,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareBootloaderVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000C,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareBootloaderVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000D,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareVersionBranch = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000002,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // Firmware build is still ufix<12,0> in 3.1.
                FirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000003,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                FirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000000,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000001,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // Read-only FittingVersion vector.
                FittingVersion = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000000,
                        FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // Read-only HiDbVersion vector. GattConfigVersion no longer appears between the
                // two vectors.
                HiDbVersion = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000001,
                        FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // RfChipVersion at 0x14 with ufix<32,0>.
                RfChipVersion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000014,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                // RF build now ufix<16,0>, matching its widened word size 0x10.
                RfFirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000A,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                RfFirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000008,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                RfFirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000009,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
            }

            /// <summary>
            /// Property set for 3.1: the 2.4 set without GattConfigVersion.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ActiveFirmwareModeStep_3_1> ActiveFirmwareMode { get; }
            public virtual ReadOnlyNumberParameterAccessor DianaChipRevision { get; }
            public virtual ReadOnlyNumberParameterAccessor DianaChipSubversion { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetBuildNumber { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetMajorNumber { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetMinorNumber { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetRevisionNumber { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiRulesetTypeStep_3_1> FapiRulesetType { get; }
            public virtual ReadOnlyStepParameterAccessor<FelixChipRevisionStep_3_1> FelixChipRevision { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareApiVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareApiVersionMinor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMinor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionBranch { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionBuild { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionMinor { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FittingVersion { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor HiDbVersion { get; }
            public virtual ReadOnlyNumberParameterAccessor RfChipVersion { get; }
            public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionBuild { get; }
            public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionMinor { get; }
        }

        #endregion

        #region Service VersionInfo_4_0

        /// <summary>
        /// Obsolete makes every reference to this class raise a compiler warning with this message,
        /// and the attribute below marks layout 4.0 as unreleased. Parameters_4_0 and
        /// SettingViewer_4_0 carry the same Obsolete attribute.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        [ImplementsService(
            Name = "VersionInfo",
            ID = 2,
            Version = "4.0",
            IsReleased = false)]
        public class Communication_4_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Same constructor pattern as the other generators.
            /// </summary>
            public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base (fapiRequestBuilder) { }

            /// <summary>
            /// ActiveFirmwareMode is at 0x0A (10 decimal) in 4.0 and 5.0, the address the RF build
            /// used in earlier layouts.
            /// </summary>
            public virtual Communication_4_0 GetActiveFirmwareMode()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000A,
                    formatWordSize: 0x03,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Ruleset build now at 0x0F (15 decimal), one lower than before, still word size 16
            /// and type ClientOutput.
            /// </summary>
            public virtual Communication_4_0 GetFapiRulesetBuildNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000F,
                    formatWordSize: 0x10,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Only 4.0 has this parameter: FapiRulesetDomainNumber at 0x1A (26 decimal) with word
            /// size 4, matching the viewer's ufix&lt;4,0&gt;.
            /// </summary>
            public virtual Communication_4_0 GetFapiRulesetDomainNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000001A,
                    formatWordSize: 0x04,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Ruleset major at 0x0D (13 decimal), where 3.1 had the bootloader minor.
            /// </summary>
            public virtual Communication_4_0 GetFapiRulesetMajorNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000D,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Ruleset minor at 0x0E (14 decimal), the address of the major number in earlier
            /// layouts.
            /// </summary>
            public virtual Communication_4_0 GetFapiRulesetMinorNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000E,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Ruleset revision at 0x10 (16 decimal). In 5.0 this address holds the platform number
            /// instead.
            /// </summary>
            public virtual Communication_4_0 GetFapiRulesetRevisionNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000010,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Ruleset type at 0x11 (17 decimal), word size 2, decoded through
            /// FapiRulesetTypeStep_4_0.
            /// </summary>
            public virtual Communication_4_0 GetFapiRulesetType()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000011,
                    formatWordSize: 0x02,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// FapiRulesetTypeNumber at 0x19 (25 decimal), word size 4, type ClientOutput. It is a
            /// plain number, read separately from the stepped FapiRulesetType, and only 4.0 has it.
            /// </summary>
            public virtual Communication_4_0 GetFapiRulesetTypeNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000019,
                    formatWordSize: 0x04,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Felix chip revision at 0x06, word size 3, unchanged.
            /// </summary>
            public virtual Communication_4_0 GetFelixChipRevision()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000006,
                    formatWordSize: 0x03,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// API major at 0x04.
            /// </summary>
            public virtual Communication_4_0 GetFirmwareApiVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000004,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// API minor at 0x05.
            /// </summary>
            public virtual Communication_4_0 GetFirmwareApiVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000005,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Bootloader major at 0x0B (11 decimal), one lower than in 3.1.
            /// </summary>
            public virtual Communication_4_0 GetFirmwareBootloaderVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000B,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Bootloader minor at 0x0C (12 decimal), where earlier layouts had the bootloader
            /// major.
            /// </summary>
            public virtual Communication_4_0 GetFirmwareBootloaderVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000C,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Firmware branch at 0x02.
            /// </summary>
            public virtual Communication_4_0 GetFirmwareVersionBranch()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000002,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Firmware build widened to word size 0x20 (32) at 0x03. The viewer decodes it as
            /// ufix&lt;32,0&gt;.
            /// </summary>
            public virtual Communication_4_0 GetFirmwareVersionBuild()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000003,
                    formatWordSize: 0x20,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Firmware major at 0x00.
            /// </summary>
            public virtual Communication_4_0 GetFirmwareVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Firmware minor at 0x01.
            /// </summary>
            public virtual Communication_4_0 GetFirmwareVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Whole FittingVersion vector, unchanged since 2.3.
            /// </summary>
            public virtual Communication_4_0 GetFittingVersion()
            {
                RequestBuilder.ReadVector(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// One FittingVersion element by vectorID.
            /// </summary>
            public virtual Communication_4_0 GetFittingVersion(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes FittingVersion from doubles with ufix&lt;8,0&gt;.
            /// </summary>
            public virtual Communication_4_0 SetFittingVersion(IEnumerable<double> fittingVersion)
            {
                RequestBuilder.WriteVector(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), values: fittingVersion);
                return this;
            }

            /// <summary>
            /// Writes one FittingVersion element from a double.
            /// </summary>
            public virtual Communication_4_0 SetFittingVersion(uint vectorID, double fittingVersion)
            {
                RequestBuilder.WriteVectorElement(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), value: fittingVersion);
                return this;
            }

            /// <summary>
            /// Writes FittingVersion from raw words.
            /// </summary>
            public virtual Communication_4_0 SetRawFittingVersion(IEnumerable<uint> fittingVersion)
            {
                RequestBuilder.WriteRawVector(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    values: fittingVersion);
                return this;
            }

            /// <summary>
            /// Writes one raw FittingVersion word.
            /// </summary>
            public virtual Communication_4_0 SetRawFittingVersion(uint vectorID, uint fittingVersion)
            {
                RequestBuilder.WriteRawVectorElement(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    value: fittingVersion);
                return this;
            }

            /// <summary>
            /// Package version build at 0x18 (24 decimal) with word size 16. The six package fields
            /// fill 0x13 to 0x18 in the order type, domain, major, minor, patch, build.
            /// </summary>
            public virtual Communication_4_0 GetHAFirmwarePackageVersionBuild()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000018,
                    formatWordSize: 0x10,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Package domain at 0x14 (20 decimal) with word size 2. The viewer reads it through
            /// HAFirmwarePackageVersionDomainStep_4_0, not a number format.
            /// </summary>
            public virtual Communication_4_0 GetHAFirmwarePackageVersionDomain()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000014,
                    formatWordSize: 0x02,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Package major at 0x15 (21 decimal), word size 8.
            /// </summary>
            public virtual Communication_4_0 GetHAFirmwarePackageVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000015,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Package minor at 0x16 (22 decimal), word size 8.
            /// </summary>
            public virtual Communication_4_0 GetHAFirmwarePackageVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000016,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Package patch at 0x17 (23 decimal), word size 8.
            /// </summary>
            public virtual Communication_4_0 GetHAFirmwarePackageVersionPatch()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000017,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Package type at 0x13 (19 decimal), word size 2, decoded through
            /// HAFirmwarePackageVersionTypeStep_4_0. The 5.0 layout has none of these package
            /// fields.
            /// </summary>
            public virtual Communication_4_0 GetHAFirmwarePackageVersionType()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000013,
                    formatWordSize: 0x02,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Whole HiDbVersion vector.
            /// </summary>
            public virtual Communication_4_0 GetHiDbVersion()
            {
                RequestBuilder.ReadVector(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// One HiDbVersion element.
            /// </summary>
            public virtual Communication_4_0 GetHiDbVersion(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes HiDbVersion from doubles.
            /// </summary>
            public virtual Communication_4_0 SetHiDbVersion(IEnumerable<double> hiDbVersion)
            {
                RequestBuilder.WriteVector(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), values: hiDbVersion);
                return this;
            }

            /// <summary>
            /// Writes one HiDbVersion element from a double.
            /// </summary>
            public virtual Communication_4_0 SetHiDbVersion(uint vectorID, double hiDbVersion)
            {
                RequestBuilder.WriteVectorElement(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), value: hiDbVersion);
                return this;
            }

            /// <summary>
            /// Writes HiDbVersion from raw words.
            /// </summary>
            public virtual Communication_4_0 SetRawHiDbVersion(IEnumerable<uint> hiDbVersion)
            {
                RequestBuilder.WriteRawVector(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    values: hiDbVersion);
                return this;
            }

            /// <summary>
            /// Writes one raw HiDbVersion word.
            /// </summary>
            public virtual Communication_4_0 SetRawHiDbVersion(uint vectorID, uint hiDbVersion)
            {
                RequestBuilder.WriteRawVectorElement(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    value: hiDbVersion);
                return this;
            }

            /// <summary>
            /// RfChipVersion at 0x12 (18 decimal), word size 32, the address of the Diana
            /// subversion in earlier layouts.
            /// </summary>
            public virtual Communication_4_0 GetRfChipVersion()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000012,
                    formatWordSize: 0x20,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// RF build at 0x09 with word size 16.
            /// </summary>
            public virtual Communication_4_0 GetRfFirmwareVersionBuild()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000009,
                    formatWordSize: 0x10,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// RF major at 0x07.
            /// </summary>
            public virtual Communication_4_0 GetRfFirmwareVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000007,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// RF minor at 0x08.
            /// </summary>
            public virtual Communication_4_0 GetRfFirmwareVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000008,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
        }
        
        /// <summary>
        /// Same values as Communication_4_0. Here Obsolete is placed after ImplementsService; the
        /// order of attributes has no effect.
        /// </summary>
        [ImplementsService(
            Name = "VersionInfo",
            ID = 2,
            Version = "4.0",
            IsReleased = false)]
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class SettingViewer_4_0 : FapiSettingViewer
        {
            /// <summary>
            /// Builds the 4.0 accessors. There are five step accessors here: firmware mode, ruleset
            /// type, Felix revision, and package domain and type. Each of them gets the callback.
            /// </summary>
            public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // ActiveFirmwareMode at 0x0A with ActiveFirmwareModeStep_4_0.
                ActiveFirmwareMode = new ReadOnlyStepParameterAccessor<ActiveFirmwareModeStep_4_0>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000A,
                        FapiParameterType.ClientOutputStatus), ActiveFirmwareModeStep_4_0.Steps), unknownStepCallback);
                // Ruleset build at 0x0F as ufix<16,0>.
                FapiRulesetBuildNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000F,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<16,0>")));
                // Domain number at 0x1A as ufix<4,0>, matching word size 4.
                FapiRulesetDomainNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000001A,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<4,0>")));
                // Ruleset major at 0x0D, minor at 0x0E and revision at 0x10, all ufix<8,0>.
                FapiRulesetMajorNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000D,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                FapiRulesetMinorNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000E,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                FapiRulesetRevisionNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000010,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                // FapiRulesetType at 0x11 with its 4.0 step table.
                FapiRulesetType = new ReadOnlyStepParameterAccessor<FapiRulesetTypeStep_4_0>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000011,
                        FapiParameterType.ClientOutputStatus), FapiRulesetTypeStep_4_0.Steps), unknownStepCallback);
                // Type number at 0x19 as ufix<4,0>, type ClientOutput.
                FapiRulesetTypeNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000019,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<4,0>")));
                // FelixChipRevision with FelixChipRevisionStep_4_0.
                FelixChipRevision = new ReadOnlyStepParameterAccessor<FelixChipRevisionStep_4_0>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000006,
                        FapiParameterType.ClientOutputStatus), FelixChipRevisionStep_4_0.Steps), unknownStepCallback);
                FirmwareApiVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000004,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareApiVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000005,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // Bootloader major at 0x0B and minor at 0x0C.
                FirmwareBootloaderVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000B,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareBootloaderVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000C,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareVersionBranch = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000002,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // Firmware build as ufix<32,0>.
                FirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000003,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                FirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000000,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000001,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // Read-only FittingVersion vector.
                FittingVersion = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000000,
                        FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // Package build as ufix<16,0>.
                HAFirmwarePackageVersionBuild = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000018,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                // Package domain as a step accessor with the callback.
                HAFirmwarePackageVersionDomain = new ReadOnlyStepParameterAccessor<HAFirmwarePackageVersionDomainStep_4_0>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000014,
                        FapiParameterType.ClientOutputStatus), HAFirmwarePackageVersionDomainStep_4_0.Steps), unknownStepCallback);
                // Package major, minor and patch as ufix<8,0> at 0x15 to 0x17.
                HAFirmwarePackageVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000015,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                HAFirmwarePackageVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000016,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                HAFirmwarePackageVersionPatch = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000017,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // Package type as a step accessor at 0x13.
                HAFirmwarePackageVersionType = new ReadOnlyStepParameterAccessor<HAFirmwarePackageVersionTypeStep_4_0>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000013,
                        FapiParameterType.ClientOutputStatus), HAFirmwarePackageVersionTypeStep_4_0.Steps), unknownStepCallback);
                // Read-only HiDbVersion vector.
                HiDbVersion = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000001,
                        FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // RfChipVersion at 0x12 as ufix<32,0>.
                RfChipVersion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000012,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                // RF build at 0x09 as ufix<16,0>.
                RfFirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000009,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                RfFirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000007,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                RfFirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000008,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
            }

            /// <summary>
            /// Property set for 4.0, including the package, domain-number and type-number accessors
            /// that no other viewer has.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ActiveFirmwareModeStep_4_0> ActiveFirmwareMode { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetBuildNumber { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetDomainNumber { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetMajorNumber { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetMinorNumber { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetRevisionNumber { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiRulesetTypeStep_4_0> FapiRulesetType { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetTypeNumber { get; }
            public virtual ReadOnlyStepParameterAccessor<FelixChipRevisionStep_4_0> FelixChipRevision { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareApiVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareApiVersionMinor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMinor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionBranch { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionBuild { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionMinor { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FittingVersion { get; }
            public virtual ReadOnlyNumberParameterAccessor HAFirmwarePackageVersionBuild { get; }
            public virtual ReadOnlyStepParameterAccessor<HAFirmwarePackageVersionDomainStep_4_0> HAFirmwarePackageVersionDomain { get; }
            public virtual ReadOnlyNumberParameterAccessor HAFirmwarePackageVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor HAFirmwarePackageVersionMinor { get; }
            public virtual ReadOnlyNumberParameterAccessor HAFirmwarePackageVersionPatch { get; }
            public virtual ReadOnlyStepParameterAccessor<HAFirmwarePackageVersionTypeStep_4_0> HAFirmwarePackageVersionType { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor HiDbVersion { get; }
            public virtual ReadOnlyNumberParameterAccessor RfChipVersion { get; }
            public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionBuild { get; }
            public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionMinor { get; }
        }

        #endregion

        #region Service VersionInfo_5_0

        /// <summary>
        /// Layout 5.0 is the version named by Service; it is not marked Obsolete but is unreleased.
        /// Compared with 4.0 it removes the package fields, the domain and type numbers and the
        /// ruleset revision, and adds FapiRulesetPlatformNumber. All other addresses and sizes
        /// equal 4.0.
        /// </summary>
        [ImplementsService(
            Name = "VersionInfo",
            ID = 2,
            Version = "5.0",
            IsReleased = false)]
        public class Communication_5_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Same constructor pattern as the other generators.
            /// </summary>
            public Communication_5_0(IFapiRequestBuilder fapiRequestBuilder) : base (fapiRequestBuilder) { }

            /// <summary>
            /// ActiveFirmwareMode at 0x0A, as in 4.0.
            /// </summary>
            public virtual Communication_5_0 GetActiveFirmwareMode()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000A,
                    formatWordSize: 0x03,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Ruleset build at 0x0F, word size 16.
            /// </summary>
            public virtual Communication_5_0 GetFapiRulesetBuildNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000F,
                    formatWordSize: 0x10,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Ruleset major at 0x0D.
            /// </summary>
            public virtual Communication_5_0 GetFapiRulesetMajorNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000D,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Ruleset minor at 0x0E.
            /// </summary>
            public virtual Communication_5_0 GetFapiRulesetMinorNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000E,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// FapiRulesetPlatformNumber at 0x10 (16 decimal), word size 8, type ClientOutput. This
            /// is the same address and size that 4.0 uses for the ruleset revision, so a 4.0
            /// revision read sent to a 5.0 device names this parameter.
            /// </summary>
            public virtual Communication_5_0 GetFapiRulesetPlatformNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000010,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Ruleset type at 0x11, word size 2.
            /// </summary>
            public virtual Communication_5_0 GetFapiRulesetType()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000011,
                    formatWordSize: 0x02,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Felix chip revision at 0x06.
            /// </summary>
            public virtual Communication_5_0 GetFelixChipRevision()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000006,
                    formatWordSize: 0x03,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// API major at 0x04.
            /// </summary>
            public virtual Communication_5_0 GetFirmwareApiVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000004,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// API minor at 0x05.
            /// </summary>
            public virtual Communication_5_0 GetFirmwareApiVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000005,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Bootloader major at 0x0B.
            /// </summary>
            public virtual Communication_5_0 GetFirmwareBootloaderVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000B,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Bootloader minor at 0x0C.
            /// </summary>
            public virtual Communication_5_0 GetFirmwareBootloaderVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x0000000C,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Firmware branch at 0x02.
            /// </summary>
            public virtual Communication_5_0 GetFirmwareVersionBranch()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000002,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Firmware build at 0x03 with word size 32.
            /// </summary>
            public virtual Communication_5_0 GetFirmwareVersionBuild()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000003,
                    formatWordSize: 0x20,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Firmware major at 0x00.
            /// </summary>
            public virtual Communication_5_0 GetFirmwareVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Firmware minor at 0x01.
            /// </summary>
            public virtual Communication_5_0 GetFirmwareVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Whole FittingVersion vector.
            /// </summary>
            public virtual Communication_5_0 GetFittingVersion()
            {
                RequestBuilder.ReadVector(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// One FittingVersion element.
            /// </summary>
            public virtual Communication_5_0 GetFittingVersion(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes FittingVersion from doubles.
            /// </summary>
            public virtual Communication_5_0 SetFittingVersion(IEnumerable<double> fittingVersion)
            {
                RequestBuilder.WriteVector(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), values: fittingVersion);
                return this;
            }

            /// <summary>
            /// Writes one FittingVersion element from a double.
            /// </summary>
            public virtual Communication_5_0 SetFittingVersion(uint vectorID, double fittingVersion)
            {
                RequestBuilder.WriteVectorElement(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), value: fittingVersion);
                return this;
            }

            /// <summary>
            /// Writes FittingVersion from raw words.
            /// </summary>
            public virtual Communication_5_0 SetRawFittingVersion(IEnumerable<uint> fittingVersion)
            {
                RequestBuilder.WriteRawVector(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    values: fittingVersion);
                return this;
            }

            /// <summary>
            /// Writes one raw FittingVersion word.
            /// </summary>
            public virtual Communication_5_0 SetRawFittingVersion(uint vectorID, uint fittingVersion)
            {
                RequestBuilder.WriteRawVectorElement(
                    serviceID: 0x2, parameterID: 0x00000000,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    value: fittingVersion);
                return this;
            }

            /// <summary>
            /// Whole HiDbVersion vector.
            /// </summary>
            public virtual Communication_5_0 GetHiDbVersion()
            {
                RequestBuilder.ReadVector(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// One HiDbVersion element.
            /// </summary>
            public virtual Communication_5_0 GetHiDbVersion(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes HiDbVersion from doubles.
            /// </summary>
            public virtual Communication_5_0 SetHiDbVersion(IEnumerable<double> hiDbVersion)
            {
                RequestBuilder.WriteVector(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), values: hiDbVersion);
                return this;
            }

            /// <summary>
            /// Writes one HiDbVersion element from a double.
            /// </summary>
            public virtual Communication_5_0 SetHiDbVersion(uint vectorID, double hiDbVersion)
            {
                RequestBuilder.WriteVectorElement(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    format: new FormatParameter("ufix<8,0>"), value: hiDbVersion);
                return this;
            }

            /// <summary>
            /// Writes HiDbVersion from raw words.
            /// </summary>
            public virtual Communication_5_0 SetRawHiDbVersion(IEnumerable<uint> hiDbVersion)
            {
                RequestBuilder.WriteRawVector(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientInput,
                    values: hiDbVersion);
                return this;
            }

            /// <summary>
            /// Writes one raw HiDbVersion word.
            /// </summary>
            public virtual Communication_5_0 SetRawHiDbVersion(uint vectorID, uint hiDbVersion)
            {
                RequestBuilder.WriteRawVectorElement(
                    serviceID: 0x2, parameterID: 0x00000001,
                    formatWordSize: 0x08, vectorID: vectorID, vectorSize: 0x03,
                    parameterType: FapiParameterType.ClientInput,
                    value: hiDbVersion);
                return this;
            }

            /// <summary>
            /// RfChipVersion at 0x12, word size 32.
            /// </summary>
            public virtual Communication_5_0 GetRfChipVersion()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000012,
                    formatWordSize: 0x20,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// RF build at 0x09, word size 16.
            /// </summary>
            public virtual Communication_5_0 GetRfFirmwareVersionBuild()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000009,
                    formatWordSize: 0x10,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// RF major at 0x07.
            /// </summary>
            public virtual Communication_5_0 GetRfFirmwareVersionMajor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000007,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// RF minor at 0x08.
            /// </summary>
            public virtual Communication_5_0 GetRfFirmwareVersionMinor()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 0x2, parameterID: 0x00000008,
                    formatWordSize: 0x08,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
        }
        
        /// <summary>
        /// Viewer for layout 5.0, unreleased and without an Obsolete attribute.
        /// </summary>
        [ImplementsService(
            Name = "VersionInfo",
            ID = 2,
            Version = "5.0",
            IsReleased = false)]
        public class SettingViewer_5_0 : FapiSettingViewer
        {
            /// <summary>
            /// Builds the 5.0 accessors. The callback goes to the three step accessors only.
            /// </summary>
            public SettingViewer_5_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // ActiveFirmwareMode at 0x0A with ActiveFirmwareModeStep_5_0.
                ActiveFirmwareMode = new ReadOnlyStepParameterAccessor<ActiveFirmwareModeStep_5_0>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000A,
                        FapiParameterType.ClientOutputStatus), ActiveFirmwareModeStep_5_0.Steps), unknownStepCallback);
                // Ruleset build at 0x0F as ufix<16,0>.
                FapiRulesetBuildNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000F,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<16,0>")));
                FapiRulesetMajorNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000D,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                FapiRulesetMinorNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000E,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                // Platform number at 0x10 as ufix<8,0>, type ClientOutput.
                FapiRulesetPlatformNumber = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000010,
                        FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                // FapiRulesetType with FapiRulesetTypeStep_5_0.
                FapiRulesetType = new ReadOnlyStepParameterAccessor<FapiRulesetTypeStep_5_0>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000011,
                        FapiParameterType.ClientOutputStatus), FapiRulesetTypeStep_5_0.Steps), unknownStepCallback);
                // FelixChipRevision with FelixChipRevisionStep_5_0.
                FelixChipRevision = new ReadOnlyStepParameterAccessor<FelixChipRevisionStep_5_0>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000006,
                        FapiParameterType.ClientOutputStatus), FelixChipRevisionStep_5_0.Steps), unknownStepCallback);
                FirmwareApiVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000004,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareApiVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000005,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareBootloaderVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000B,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareBootloaderVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x0000000C,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareVersionBranch = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000002,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // Firmware build as ufix<32,0>.
                FirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000003,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                FirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000000,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000001,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // Read-only FittingVersion vector.
                FittingVersion = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000000,
                        FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // Read-only HiDbVersion vector.
                HiDbVersion = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000001,
                        FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // RfChipVersion at 0x12 as ufix<32,0>.
                RfChipVersion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000012,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                // RF build at 0x09 as ufix<16,0>.
                RfFirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000009,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                RfFirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000007,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                RfFirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x2, 0x00000008,
                        FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
            }

            /// <summary>
            /// Property set for 5.0. FapiRulesetPlatformNumber is the only property no other viewer
            /// has.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ActiveFirmwareModeStep_5_0> ActiveFirmwareMode { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetBuildNumber { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetMajorNumber { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetMinorNumber { get; }
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetPlatformNumber { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiRulesetTypeStep_5_0> FapiRulesetType { get; }
            public virtual ReadOnlyStepParameterAccessor<FelixChipRevisionStep_5_0> FelixChipRevision { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareApiVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareApiVersionMinor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMinor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionBranch { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionBuild { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionMinor { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FittingVersion { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor HiDbVersion { get; }
            public virtual ReadOnlyNumberParameterAccessor RfChipVersion { get; }
            public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionBuild { get; }
            public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionMajor { get; }
            public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionMinor { get; }
        }

        #endregion

        /// <summary>
        /// Static table of FapiParameter values for 2.3. Each entry pairs a NumericFapiParameterID,
        /// written in decimal, with a NamedFapiParameterID under "VersionInfo", the same name as
        /// the ImplementsService attributes. For example, 20u here is the 0x14 used by
        /// Communication_2_3. The fields are initialised once, before first use, and cannot be
        /// reassigned.
        /// </summary>
        public static class Parameters_2_3
        {
            /// <summary>
            /// 20u is 0x14, the address GetActiveFirmwareMode reads in 2.3.
            /// </summary>
            public static readonly FapiParameter ActiveFirmwareMode =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 20u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "ActiveFirmwareMode"));
            /// <summary>
            /// 7u is 0x07, the Diana revision address in every layout that has one.
            /// </summary>
            public static readonly FapiParameter DianaChipRevision =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 7u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "DianaChipRevision"));
            /// <summary>
            /// 18u is 0x12.
            /// </summary>
            public static readonly FapiParameter DianaChipSubversion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 18u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "DianaChipSubversion"));
            /// <summary>
            /// 16u is 0x10, type ClientOutput, like the other ruleset numbers.
            /// </summary>
            public static readonly FapiParameter FapiRulesetBuildNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 16u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetBuildNumber"));
            /// <summary>
            /// 14u is 0x0E.
            /// </summary>
            public static readonly FapiParameter FapiRulesetMajorNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 14u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetMajorNumber"));
            /// <summary>
            /// 15u is 0x0F.
            /// </summary>
            public static readonly FapiParameter FapiRulesetMinorNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 15u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetMinorNumber"));
            /// <summary>
            /// 17u is 0x11.
            /// </summary>
            public static readonly FapiParameter FapiRulesetRevisionNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 17u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetRevisionNumber"));
            /// <summary>
            /// 19u is 0x13, type ClientOutputStatus.
            /// </summary>
            public static readonly FapiParameter FapiRulesetType =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 19u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetType"));
            /// <summary>
            /// 6u, the Felix revision address used in all tables.
            /// </summary>
            public static readonly FapiParameter FelixChipRevision =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 6u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FelixChipRevision"));
            public static readonly FapiParameter FirmwareApiVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 4u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareApiVersionMajor"));
            public static readonly FapiParameter FirmwareApiVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 5u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareApiVersionMinor"));
            /// <summary>
            /// 12u is 0x0C and 13u below is 0x0D.
            /// </summary>
            public static readonly FapiParameter FirmwareBootloaderVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 12u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareBootloaderVersionMajor"));
            public static readonly FapiParameter FirmwareBootloaderVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 13u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareBootloaderVersionMinor"));
            public static readonly FapiParameter FirmwareVersionBranch =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 2u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionBranch"));
            public static readonly FapiParameter FirmwareVersionBuild =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 3u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionBuild"));
            /// <summary>
            /// Firmware major uses 0u with ClientOutputStatus.
            /// </summary>
            public static readonly FapiParameter FirmwareVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 0u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionMajor"));
            public static readonly FapiParameter FirmwareVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 1u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionMinor"));
            /// <summary>
            /// FittingVersion also uses 0u. Only ClientInput separates this entry from the firmware
            /// major above.
            /// </summary>
            public static readonly FapiParameter FittingVersion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 0u, FapiParameterType.ClientInput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FittingVersion"));
            /// <summary>
            /// 11u is 0x0B. GattConfigVersion exists only in the 2.x tables.
            /// </summary>
            public static readonly FapiParameter GattConfigVersion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 11u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "GattConfigVersion"));
            /// <summary>
            /// HiDbVersion uses 1u with ClientInput, sharing the number with the firmware minor.
            /// </summary>
            public static readonly FapiParameter HiDbVersion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 1u, FapiParameterType.ClientInput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "HiDbVersion"));
            /// <summary>
            /// 10u is 0x0A.
            /// </summary>
            public static readonly FapiParameter RfFirmwareVersionBuild =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 10u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfFirmwareVersionBuild"));
            /// <summary>
            /// 8u and the 9u below are the RF major and minor.
            /// </summary>
            public static readonly FapiParameter RfFirmwareVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 8u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfFirmwareVersionMajor"));
            public static readonly FapiParameter RfFirmwareVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 9u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfFirmwareVersionMinor"));
        }

        /// <summary>
        /// The 2.4 table equals the 2.3 table plus RfChipVersion.
        /// </summary>
        public static class Parameters_2_4
        {
            /// <summary>
            /// Still 20u, as in 2.3.
            /// </summary>
            public static readonly FapiParameter ActiveFirmwareMode =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 20u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "ActiveFirmwareMode"));
            public static readonly FapiParameter DianaChipRevision =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 7u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "DianaChipRevision"));
            public static readonly FapiParameter DianaChipSubversion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 18u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "DianaChipSubversion"));
            public static readonly FapiParameter FapiRulesetBuildNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 16u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetBuildNumber"));
            public static readonly FapiParameter FapiRulesetMajorNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 14u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetMajorNumber"));
            public static readonly FapiParameter FapiRulesetMinorNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 15u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetMinorNumber"));
            public static readonly FapiParameter FapiRulesetRevisionNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 17u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetRevisionNumber"));
            public static readonly FapiParameter FapiRulesetType =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 19u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetType"));
            public static readonly FapiParameter FelixChipRevision =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 6u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FelixChipRevision"));
            public static readonly FapiParameter FirmwareApiVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 4u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareApiVersionMajor"));
            public static readonly FapiParameter FirmwareApiVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 5u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareApiVersionMinor"));
            public static readonly FapiParameter FirmwareBootloaderVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 12u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareBootloaderVersionMajor"));
            public static readonly FapiParameter FirmwareBootloaderVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 13u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareBootloaderVersionMinor"));
            public static readonly FapiParameter FirmwareVersionBranch =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 2u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionBranch"));
            public static readonly FapiParameter FirmwareVersionBuild =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 3u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionBuild"));
            public static readonly FapiParameter FirmwareVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 0u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionMajor"));
            public static readonly FapiParameter FirmwareVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 1u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionMinor"));
            public static readonly FapiParameter FittingVersion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 0u, FapiParameterType.ClientInput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FittingVersion"));
            /// <summary>
            /// GattConfigVersion, 11u.
            /// </summary>
            public static readonly FapiParameter GattConfigVersion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 11u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "GattConfigVersion"));
            public static readonly FapiParameter HiDbVersion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 1u, FapiParameterType.ClientInput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "HiDbVersion"));
            /// <summary>
            /// 21u is 0x15, the RfChipVersion address used only in 2.4.
            /// </summary>
            public static readonly FapiParameter RfChipVersion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 21u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfChipVersion"));
            public static readonly FapiParameter RfFirmwareVersionBuild =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 10u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfFirmwareVersionBuild"));
            public static readonly FapiParameter RfFirmwareVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 8u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfFirmwareVersionMajor"));
            public static readonly FapiParameter RfFirmwareVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 9u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfFirmwareVersionMinor"));
        }

        /// <summary>
        /// Table for 3.1. It lacks GattConfigVersion and moves two entries compared with 2.4.
        /// </summary>
        public static class Parameters_3_1
        {
            /// <summary>
            /// 11u here versus 20u in 2.x. The name string "ActiveFirmwareMode" is identical in
            /// every table, so the name alone does not determine the number; the table version
            /// does.
            /// </summary>
            public static readonly FapiParameter ActiveFirmwareMode =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 11u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "ActiveFirmwareMode"));
            public static readonly FapiParameter DianaChipRevision =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 7u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "DianaChipRevision"));
            public static readonly FapiParameter DianaChipSubversion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 18u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "DianaChipSubversion"));
            public static readonly FapiParameter FapiRulesetBuildNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 16u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetBuildNumber"));
            public static readonly FapiParameter FapiRulesetMajorNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 14u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetMajorNumber"));
            public static readonly FapiParameter FapiRulesetMinorNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 15u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetMinorNumber"));
            public static readonly FapiParameter FapiRulesetRevisionNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 17u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetRevisionNumber"));
            public static readonly FapiParameter FapiRulesetType =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 19u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetType"));
            public static readonly FapiParameter FelixChipRevision =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 6u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FelixChipRevision"));
            public static readonly FapiParameter FirmwareApiVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 4u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareApiVersionMajor"));
            public static readonly FapiParameter FirmwareApiVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 5u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareApiVersionMinor"));
            public static readonly FapiParameter FirmwareBootloaderVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 12u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareBootloaderVersionMajor"));
            public static readonly FapiParameter FirmwareBootloaderVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 13u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareBootloaderVersionMinor"));
            public static readonly FapiParameter FirmwareVersionBranch =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 2u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionBranch"));
            public static readonly FapiParameter FirmwareVersionBuild =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 3u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionBuild"));
            public static readonly FapiParameter FirmwareVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 0u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionMajor"));
            public static readonly FapiParameter FirmwareVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 1u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionMinor"));
            public static readonly FapiParameter FittingVersion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 0u, FapiParameterType.ClientInput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FittingVersion"));
            public static readonly FapiParameter HiDbVersion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 1u, FapiParameterType.ClientInput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "HiDbVersion"));
            /// <summary>
            /// 20u is 0x14, taken over from ActiveFirmwareMode's 2.x address.
            /// </summary>
            public static readonly FapiParameter RfChipVersion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 20u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfChipVersion"));
            /// <summary>
            /// RF build stays at 10u in 3.1.
            /// </summary>
            public static readonly FapiParameter RfFirmwareVersionBuild =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 10u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfFirmwareVersionBuild"));
            public static readonly FapiParameter RfFirmwareVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 8u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfFirmwareVersionMajor"));
            public static readonly FapiParameter RfFirmwareVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 9u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfFirmwareVersionMinor"));
        }

        /// <summary>
        /// Obsolete causes a compiler warning wherever this table is referenced, matching the 4.0
        /// Communication and SettingViewer classes.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Parameters_4_0
        {
            /// <summary>
            /// 10u is 0x0A.
            /// </summary>
            public static readonly FapiParameter ActiveFirmwareMode =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 10u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "ActiveFirmwareMode"));
            /// <summary>
            /// 15u is 0x0F, one lower than in earlier tables.
            /// </summary>
            public static readonly FapiParameter FapiRulesetBuildNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 15u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetBuildNumber"));
            /// <summary>
            /// 26u is 0x1A. Only the 4.0 table has this entry.
            /// </summary>
            public static readonly FapiParameter FapiRulesetDomainNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 26u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetDomainNumber"));
            /// <summary>
            /// 13u is 0x0D.
            /// </summary>
            public static readonly FapiParameter FapiRulesetMajorNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 13u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetMajorNumber"));
            /// <summary>
            /// 14u is 0x0E.
            /// </summary>
            public static readonly FapiParameter FapiRulesetMinorNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 14u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetMinorNumber"));
            /// <summary>
            /// 16u is 0x10. The 5.0 table uses this number for FapiRulesetPlatformNumber.
            /// </summary>
            public static readonly FapiParameter FapiRulesetRevisionNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 16u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetRevisionNumber"));
            /// <summary>
            /// 17u is 0x11.
            /// </summary>
            public static readonly FapiParameter FapiRulesetType =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 17u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetType"));
            /// <summary>
            /// 25u is 0x19, type ClientOutput.
            /// </summary>
            public static readonly FapiParameter FapiRulesetTypeNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 25u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetTypeNumber"));
            public static readonly FapiParameter FelixChipRevision =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 6u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FelixChipRevision"));
            public static readonly FapiParameter FirmwareApiVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 4u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareApiVersionMajor"));
            public static readonly FapiParameter FirmwareApiVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 5u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareApiVersionMinor"));
            /// <summary>
            /// 11u is 0x0B, one lower than in 3.1.
            /// </summary>
            public static readonly FapiParameter FirmwareBootloaderVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 11u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareBootloaderVersionMajor"));
            /// <summary>
            /// 12u is 0x0C.
            /// </summary>
            public static readonly FapiParameter FirmwareBootloaderVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 12u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareBootloaderVersionMinor"));
            public static readonly FapiParameter FirmwareVersionBranch =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 2u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionBranch"));
            public static readonly FapiParameter FirmwareVersionBuild =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 3u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionBuild"));
            public static readonly FapiParameter FirmwareVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 0u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionMajor"));
            public static readonly FapiParameter FirmwareVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 1u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionMinor"));
            public static readonly FapiParameter FittingVersion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 0u, FapiParameterType.ClientInput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FittingVersion"));
            /// <summary>
            /// 24u is 0x18, the last of the package fields.
            /// </summary>
            public static readonly FapiParameter HAFirmwarePackageVersionBuild =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 24u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "HAFirmwarePackageVersionBuild"));
            /// <summary>
            /// 20u is 0x14.
            /// </summary>
            public static readonly FapiParameter HAFirmwarePackageVersionDomain =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 20u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "HAFirmwarePackageVersionDomain"));
            /// <summary>
            /// 21u is 0x15.
            /// </summary>
            public static readonly FapiParameter HAFirmwarePackageVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 21u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "HAFirmwarePackageVersionMajor"));
            /// <summary>
            /// 22u is 0x16.
            /// </summary>
            public static readonly FapiParameter HAFirmwarePackageVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 22u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "HAFirmwarePackageVersionMinor"));
            /// <summary>
            /// 23u is 0x17.
            /// </summary>
            public static readonly FapiParameter HAFirmwarePackageVersionPatch =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 23u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "HAFirmwarePackageVersionPatch"));
            /// <summary>
            /// 19u is 0x13, the first of the package fields.
            /// </summary>
            public static readonly FapiParameter HAFirmwarePackageVersionType =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 19u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "HAFirmwarePackageVersionType"));
            public static readonly FapiParameter HiDbVersion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 1u, FapiParameterType.ClientInput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "HiDbVersion"));
            /// <summary>
            /// 18u is 0x12.
            /// </summary>
            public static readonly FapiParameter RfChipVersion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 18u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfChipVersion"));
            /// <summary>
            /// 9u is 0x09.
            /// </summary>
            public static readonly FapiParameter RfFirmwareVersionBuild =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 9u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfFirmwareVersionBuild"));
            /// <summary>
            /// 7u is 0x07.
            /// </summary>
            public static readonly FapiParameter RfFirmwareVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 7u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfFirmwareVersionMajor"));
            /// <summary>
            /// 8u is 0x08.
            /// </summary>
            public static readonly FapiParameter RfFirmwareVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 8u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfFirmwareVersionMinor"));
        }

        /// <summary>
        /// Table for 5.0, the layout named by Service. It has no package, domain-number,
        /// type-number or revision entries.
        /// </summary>
        public static class Parameters_5_0
        {
            /// <summary>
            /// 10u, as in 4.0.
            /// </summary>
            public static readonly FapiParameter ActiveFirmwareMode =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 10u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "ActiveFirmwareMode"));
            /// <summary>
            /// 15u, as in 4.0.
            /// </summary>
            public static readonly FapiParameter FapiRulesetBuildNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 15u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetBuildNumber"));
            public static readonly FapiParameter FapiRulesetMajorNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 13u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetMajorNumber"));
            public static readonly FapiParameter FapiRulesetMinorNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 14u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetMinorNumber"));
            /// <summary>
            /// 16u is 0x10, the number the 4.0 table gives to FapiRulesetRevisionNumber.
            /// </summary>
            public static readonly FapiParameter FapiRulesetPlatformNumber =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 16u, FapiParameterType.ClientOutput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetPlatformNumber"));
            /// <summary>
            /// 17u is 0x11, type ClientOutputStatus.
            /// </summary>
            public static readonly FapiParameter FapiRulesetType =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 17u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FapiRulesetType"));
            public static readonly FapiParameter FelixChipRevision =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 6u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FelixChipRevision"));
            public static readonly FapiParameter FirmwareApiVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 4u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareApiVersionMajor"));
            public static readonly FapiParameter FirmwareApiVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 5u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareApiVersionMinor"));
            /// <summary>
            /// 11u and 12u for the bootloader pair, as in 4.0.
            /// </summary>
            public static readonly FapiParameter FirmwareBootloaderVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 11u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareBootloaderVersionMajor"));
            public static readonly FapiParameter FirmwareBootloaderVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 12u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareBootloaderVersionMinor"));
            public static readonly FapiParameter FirmwareVersionBranch =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 2u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionBranch"));
            public static readonly FapiParameter FirmwareVersionBuild =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 3u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionBuild"));
            public static readonly FapiParameter FirmwareVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 0u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionMajor"));
            public static readonly FapiParameter FirmwareVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 1u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FirmwareVersionMinor"));
            /// <summary>
            /// 0u with ClientInput.
            /// </summary>
            public static readonly FapiParameter FittingVersion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 0u, FapiParameterType.ClientInput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "FittingVersion"));
            /// <summary>
            /// 1u with ClientInput.
            /// </summary>
            public static readonly FapiParameter HiDbVersion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 1u, FapiParameterType.ClientInput),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "HiDbVersion"));
            /// <summary>
            /// 18u is 0x12.
            /// </summary>
            public static readonly FapiParameter RfChipVersion =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 18u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfChipVersion"));
            /// <summary>
            /// 9u is 0x09.
            /// </summary>
            public static readonly FapiParameter RfFirmwareVersionBuild =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 9u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfFirmwareVersionBuild"));
            public static readonly FapiParameter RfFirmwareVersionMajor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 7u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfFirmwareVersionMajor"));
            /// <summary>
            /// 8u is 0x08, the last entry of the 5.0 table.
            /// </summary>
            public static readonly FapiParameter RfFirmwareVersionMinor =
                new FapiParameter(
                    numericParameterId: new NumericFapiParameterID(2u, 8u, FapiParameterType.ClientOutputStatus),
                    namedParameterId: new NamedFapiParameterID("VersionInfo", "RfFirmwareVersionMinor"));
        }
    }
}
