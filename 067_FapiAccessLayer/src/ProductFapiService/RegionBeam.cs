/*
 * Describes the RegionBeam device service, ID 55, in five interface versions: 1.1, 1.3, 1.4, 2.2
 * and 2.3. Each version has three nested types. A Parameters class holds static FapiParameter
 * identifiers. A Communication class adds reads and writes to a request through an
 * IFapiRequestBuilder. A SettingViewer exposes an already filled FapiRequest through typed
 * read-only accessors. Every value is addressed by the triple of service 55, an index and a
 * FapiParameterType, and the three types of one version must agree on these triples. Client-input
 * indices, widths and program dependence change between versions, so the nested types used must
 * match the device's version.
 */
using System;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Groups every version of the service under one outer class that derives from the
    /// configuration-side RegionBeam. The Parameters classes below carry the new modifier, which
    /// hides any inherited member of the same name, so RegionBeam.Parameters_1_1 written against
    /// this class resolves to the nested class here. The Communication and SettingViewer classes
    /// carry no new modifier. Nothing in this file reads instance state: all members are static
    /// fields or nested types.
    /// </summary>
    public class RegionBeam : ProductFapiConfiguration.RegionBeam
    {
        /// <summary>
        /// Service descriptor built from the service name, the numeric ID 55 and Version(2,3),
        /// which equals the newest nested version. The 55 here is not referenced by the other
        /// members. Every NumericFapiParameterID and builder call below repeats the literal 55 on
        /// its own, so changing the ID means changing every one of those literals too.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("RegionBeam", 55, new Version(2,3));

        /// <summary>
        /// Identifiers for interface 1.1. These are seven read-only status outputs at
        /// ClientOutputStatus indices 0 to 6 and one client input, RegionBeamEnable, at ClientInput
        /// index 0. The fields are listed by name, not by index, so index order must be read from
        /// the second constructor argument.
        /// </summary>
        public new static class Parameters_1_1
        {
            /// <summary>
            /// Each FapiParameter pairs the numeric triple (service 55, index 0,
            /// ClientOutputStatus) with a NamedFapiParameterID made from the service name and a
            /// parameter name, which in this file always equals the field name. Index 0 is also
            /// used by RegionBeamEnable below, and only the FapiParameterType keeps the two apart.
            /// </summary>
            public static readonly FapiParameter RegbSceneAnalysisAngle = new FapiParameter(new NumericFapiParameterID(55,0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisAngle"));
            /// <summary>
            /// Status index 4. The Side and Back variants sit at neighbouring indices 3 and 4,
            /// while the plain Soeff value is at index 1, so the alphabetical field order hides the
            /// index order.
            /// </summary>
            public static readonly FapiParameter RegbSceneAnalysisBackSoeff = new FapiParameter(new NumericFapiParameterID(55,4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisBackSoeff"));
            /// <summary>
            /// Status index 6, the highest status index in version 1.1. The 1.3 interface adds new
            /// status values above it at indices 7 to 9.
            /// </summary>
            public static readonly FapiParameter RegbSceneAnalysisNoiseInd = new FapiParameter(new NumericFapiParameterID(55,6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisNoiseInd"));
            /// <summary>
            /// Status index 2. The viewer reads this value as a step rather than a number, so it
            /// has a step table instead of a format string.
            /// </summary>
            public static readonly FapiParameter RegbSceneAnalysisProxiFlag = new FapiParameter(new NumericFapiParameterID(55,2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisProxiFlag"));
            public static readonly FapiParameter RegbSceneAnalysisSideSoeff = new FapiParameter(new NumericFapiParameterID(55,3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSideSoeff"));
            /// <summary>
            /// Status index 5. This is the only status value whose viewer format starts with fix
            /// rather than ufix.
            /// </summary>
            public static readonly FapiParameter RegbSceneAnalysisSitDim = new FapiParameter(new NumericFapiParameterID(55,5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSitDim"));
            public static readonly FapiParameter RegbSceneAnalysisSoeff = new FapiParameter(new NumericFapiParameterID(55,1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSoeff"));
            /// <summary>
            /// The one client input in version 1.1. It shares the number 0 with
            /// RegbSceneAnalysisAngle, and the ClientInput type is what keeps the two apart. In 1.x
            /// it takes no program argument in the Communication class.
            /// </summary>
            public static readonly FapiParameter RegionBeamEnable = new FapiParameter(new NumericFapiParameterID(55,0, FapiParameterType.ClientInput), new NamedFapiParameterID("RegionBeam", "RegionBeamEnable"));
        }
        
        /// <summary>
        /// Marks this Communication class as the implementation of RegionBeam, ID 55, version
        /// "1.1", released. The same attribute values appear on SettingViewer_1_1, which lets the
        /// two classes be paired by version.
        /// </summary>
        [ImplementsService(Name = "RegionBeam", ID = 55, Version = "1.1", IsReleased = true)]
        public class Communication_1_1:FapiRequestGenerator
        {
            /// <summary>
            /// Hands the builder to the FapiRequestGenerator base. The methods below reach it
            /// through the RequestBuilder member, so every call on one instance goes to this same
            /// builder.
            /// </summary>
            public Communication_1_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }

            /// <summary>
            /// Reads status index 0 with width argument 8. This width equals the 8 in the viewer's
            /// "ufix&lt;8,0&gt;" for the same ID. Each width passed to the builder in this file
            /// equals the first number of the viewer format for that parameter, so change both
            /// together.
            /// </summary>
            public virtual Communication_1_1 GetRegbSceneAnalysisAngle()
            {
                RequestBuilder.ReadScalar(55, 0, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Status index 4 with width 8, paired with the viewer's "ufix&lt;8,7&gt;". The Side
            /// variant at index 3 uses the same width and format.
            /// </summary>
            public virtual Communication_1_1 GetRegbSceneAnalysisBackSoeff()
            {
                RequestBuilder.ReadScalar(55, 4, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Status index 6 with width 4. The viewer decodes this value with the
            /// RegbSceneAnalysisNoiseIndStep_1_1 step table rather than a fixed-point format, so no
            /// format string carries this width.
            /// </summary>
            public virtual Communication_1_1 GetRegbSceneAnalysisNoiseInd()
            {
                RequestBuilder.ReadScalar(55, 6, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Width 1, the narrowest status read. Like the noise indicator, it is exposed as a
            /// step in the viewer.
            /// </summary>
            public virtual Communication_1_1 GetRegbSceneAnalysisProxiFlag()
            {
                RequestBuilder.ReadScalar(55, 2, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Status index 3 with width 8, matching "ufix&lt;8,7&gt;" in the viewer.
            /// </summary>
            public virtual Communication_1_1 GetRegbSceneAnalysisSideSoeff()
            {
                RequestBuilder.ReadScalar(55, 3, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Width 24, the widest value in the service. It matches the 24 in the viewer's
            /// "fix&lt;24,23&gt;". This is the only format in the file without the u prefix.
            /// </summary>
            public virtual Communication_1_1 GetRegbSceneAnalysisSitDim()
            {
                RequestBuilder.ReadScalar(55, 5, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Status index 1 with width 9. This is one more than the Side and Back values at width
            /// 8, and it matches the viewer's "ufix&lt;9,7&gt;".
            /// </summary>
            public virtual Communication_1_1 GetRegbSceneAnalysisSoeff()
            {
                RequestBuilder.ReadScalar(55, 1, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Reads the client input at index 0, not the status output at index 0. The same
            /// numbers with the type ClientOutputStatus would read the angle instead. Version 1.x
            /// passes no program here, while 2.2 and 2.3 do.
            /// </summary>
            public virtual Communication_1_1 GetRegionBeamEnable()
            {
                RequestBuilder.ReadScalar(55, 0, 1, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Writes RegionBeamEnable at ClientInput index 0 with width 1, the same index and
            /// width the getter uses. The typed OnOffLowercaseStep is cast explicitly to Step
            /// before it reaches WriteScalar. Without a program argument, one value is written for
            /// the parameter as a whole.
            /// </summary>
            public virtual Communication_1_1 SetRegionBeamEnable(OnOffLowercaseStep regionBeamEnable)
            {
                RequestBuilder.WriteScalar(55, 0, 1, FapiParameterType.ClientInput, (Step)regionBeamEnable);
                return this;
            }

        }

        /// <summary>
        /// Read-side counterpart of Communication_1_1 with the same attribute values. It takes a
        /// FapiRequest and builds one accessor per parameter of Parameters_1_1, using the same
        /// service, index and type triples.
        /// </summary>
        [ImplementsService(Name = "RegionBeam", ID = 55, Version = "1.1", IsReleased = true)]
        public class SettingViewer_1_1:FapiSettingViewer
        {
            /// <summary>
            /// The callback comes first in this constructor but second in the base call, which
            /// receives (fapiRequest, unknownStepCallback). Keep this order if the signature
            /// changes.
            /// </summary>
            public SettingViewer_1_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                 :base(fapiRequest, unknownStepCallback)
            {
                // Each number accessor wraps a FapiRequestParameterAccessor bound to the request,
                // one ID and a FormatParameter. Here the ID is status index 0 and the format is
                // "ufix<8,0>", whose first number matches width 8 in GetRegbSceneAnalysisAngle.
                RegbSceneAnalysisAngle = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                RegbSceneAnalysisBackSoeff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,7>")));
                // Step accessors get the versioned step table, here
                // RegbSceneAnalysisNoiseIndStep_1_1.Steps, instead of a format, and they also
                // receive unknownStepCallback. The number accessors above are built without the
                // callback.
                RegbSceneAnalysisNoiseInd = new ReadOnlyStepParameterAccessor<RegbSceneAnalysisNoiseIndStep_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 6, FapiParameterType.ClientOutputStatus), RegbSceneAnalysisNoiseIndStep_1_1.Steps), unknownStepCallback);
                RegbSceneAnalysisProxiFlag = new ReadOnlyStepParameterAccessor<RegbSceneAnalysisProxiFlagStep_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 2, FapiParameterType.ClientOutputStatus), RegbSceneAnalysisProxiFlagStep_1_1.Steps), unknownStepCallback);
                RegbSceneAnalysisSideSoeff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,7>")));
                // Status index 5 uses "fix<24,23>". Its first number, 24, equals the width used by
                // GetRegbSceneAnalysisSitDim.
                RegbSceneAnalysisSitDim = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>")));
                // Status index 1 with format "ufix<9,7>", paired with width 9 in the Communication
                // class.
                RegbSceneAnalysisSoeff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,7>")));
                // RegionBeamEnable uses the shared OnOffLowercaseStep type and its Steps table in
                // every version, unlike the noise and proximity steps, which have a type for each
                // version.
                RegionBeamEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            }
            
            /// <summary>
            /// All accessor properties are get-only and are assigned only in the constructor, so a
            /// viewer stays bound to the request it was built with. They are virtual, so a subclass
            /// can override any of them.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisAngle { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisBackSoeff { get; }
            /// <summary>
            /// Typed with the 1.1 step type. A caller therefore gets
            /// RegbSceneAnalysisNoiseIndStep_1_1 values and cannot mix them with the 1.3 type
            /// without conversion.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<RegbSceneAnalysisNoiseIndStep_1_1> RegbSceneAnalysisNoiseInd { get; }
            public virtual ReadOnlyStepParameterAccessor<RegbSceneAnalysisProxiFlagStep_1_1> RegbSceneAnalysisProxiFlag { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSideSoeff { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSitDim { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSoeff { get; }
            /// <summary>
            /// Exposed through ReadOnlyStepParameterAccessor, not the program-dependent variant,
            /// matching the program-less read and write in Communication_1_1.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> RegionBeamEnable { get; }
        }

        /// <summary>
        /// Identifiers for interface 1.3. It keeps the 1.1 set and adds status values at indices 7,
        /// 8 and 9, plus client inputs RegionBeamMode (1), RegionBeamStrength (2) and
        /// RegionBeamSceneAnalysisMode (3), alongside RegionBeamEnable (0).
        /// </summary>
        public static new class Parameters_1_3
        {
            public static readonly FapiParameter RegbSceneAnalysisAngle = new FapiParameter(new NumericFapiParameterID(55,0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisAngle"));
            public static readonly FapiParameter RegbSceneAnalysisBackSoeff = new FapiParameter(new NumericFapiParameterID(55,4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisBackSoeff"));
            /// <summary>
            /// Status index 9. This one and the two neighbouring Conv fields at 7 and 8 are new in
            /// 1.3, and in the Communication class all three use width 16.
            /// </summary>
            public static readonly FapiParameter RegbSceneAnalysisConv = new FapiParameter(new NumericFapiParameterID(55,9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisConv"));
            /// <summary>
            /// Status index 7, the first index above the 1.1 range of 0 to 6.
            /// </summary>
            public static readonly FapiParameter RegbSceneAnalysisConvFront = new FapiParameter(new NumericFapiParameterID(55,7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisConvFront"));
            public static readonly FapiParameter RegbSceneAnalysisConvLateral = new FapiParameter(new NumericFapiParameterID(55,8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisConvLateral"));
            public static readonly FapiParameter RegbSceneAnalysisNoiseInd = new FapiParameter(new NumericFapiParameterID(55,6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisNoiseInd"));
            public static readonly FapiParameter RegbSceneAnalysisProxiFlag = new FapiParameter(new NumericFapiParameterID(55,2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisProxiFlag"));
            public static readonly FapiParameter RegbSceneAnalysisSideSoeff = new FapiParameter(new NumericFapiParameterID(55,3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSideSoeff"));
            public static readonly FapiParameter RegbSceneAnalysisSitDim = new FapiParameter(new NumericFapiParameterID(55,5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSitDim"));
            public static readonly FapiParameter RegbSceneAnalysisSoeff = new FapiParameter(new NumericFapiParameterID(55,1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSoeff"));
            /// <summary>
            /// The client input at index 0 keeps the same triple in every version of this file, so
            /// its identifier is unchanged across the versions shown.
            /// </summary>
            public static readonly FapiParameter RegionBeamEnable = new FapiParameter(new NumericFapiParameterID(55,0, FapiParameterType.ClientInput), new NamedFapiParameterID("RegionBeam", "RegionBeamEnable"));
            /// <summary>
            /// ClientInput index 1. In 1.3 and 1.4 this is RegionBeamMode, but in 2.2 and 2.3 the
            /// same triple is RegionBeamStrength. A 1.x identifier used against a 2.x device
            /// therefore addresses a different parameter.
            /// </summary>
            public static readonly FapiParameter RegionBeamMode = new FapiParameter(new NumericFapiParameterID(55,1, FapiParameterType.ClientInput), new NamedFapiParameterID("RegionBeam", "RegionBeamMode"));
            /// <summary>
            /// ClientInput index 3 in 1.3 and 1.4. In 2.2 and 2.3 this index holds
            /// RegionBeamCheckboxState, and the scene analysis mode moves to 2.
            /// </summary>
            public static readonly FapiParameter RegionBeamSceneAnalysisMode = new FapiParameter(new NumericFapiParameterID(55,3, FapiParameterType.ClientInput), new NamedFapiParameterID("RegionBeam", "RegionBeamSceneAnalysisMode"));
            /// <summary>
            /// ClientInput index 2 in 1.3 and 1.4. In 2.x it moves to index 1, and index 2 becomes
            /// the scene analysis mode.
            /// </summary>
            public static readonly FapiParameter RegionBeamStrength = new FapiParameter(new NumericFapiParameterID(55,2, FapiParameterType.ClientInput), new NamedFapiParameterID("RegionBeam", "RegionBeamStrength"));
        }

        /// <summary>
        /// Attribute pairing this class with SettingViewer_1_3 under version "1.3".
        /// </summary>
        [ImplementsService(Name = "RegionBeam", ID = 55, Version = "1.3", IsReleased = true)]
        public class Communication_1_3:FapiRequestGenerator
        {
            /// <summary>
            /// Same builder hand-off as in 1.1. The instance holds no other state.
            /// </summary>
            public Communication_1_3(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }

            public virtual Communication_1_3 GetRegbSceneAnalysisAngle()
            {
                RequestBuilder.ReadScalar(55, 0, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_3 GetRegbSceneAnalysisBackSoeff()
            {
                RequestBuilder.ReadScalar(55, 4, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_3 GetRegbSceneAnalysisConv()
            {
                // Status index 9 with width 16, matching the viewer's "ufix<16,15>". The Front (7)
                // and Lateral (8) reads use the same width.
                RequestBuilder.ReadScalar(55, 9, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_3 GetRegbSceneAnalysisConvFront()
            {
                // Status index 7. Only the index differs from the Conv and ConvLateral reads, so
                // swapping an index here reads the wrong value without any other visible
                // difference.
                RequestBuilder.ReadScalar(55, 7, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_3 GetRegbSceneAnalysisConvLateral()
            {
                RequestBuilder.ReadScalar(55, 8, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_3 GetRegbSceneAnalysisNoiseInd()
            {
                // Width 4, unchanged from 1.1. The step type for decoding it in the 1.3 viewer is
                // RegbSceneAnalysisNoiseIndStep_1_3.
                RequestBuilder.ReadScalar(55, 6, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_3 GetRegbSceneAnalysisProxiFlag()
            {
                RequestBuilder.ReadScalar(55, 2, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_3 GetRegbSceneAnalysisSideSoeff()
            {
                RequestBuilder.ReadScalar(55, 3, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_3 GetRegbSceneAnalysisSitDim()
            {
                // Width 24 is unchanged from 1.1, and the 1.3 viewer keeps the "fix<24,23>"
                // format.
                RequestBuilder.ReadScalar(55, 5, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_3 GetRegbSceneAnalysisSoeff()
            {
                RequestBuilder.ReadScalar(55, 1, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_3 GetRegionBeamEnable()
            {
                // Reads RegionBeamEnable without a program in 1.3, as in 1.1. The value is
                // per-program only from 2.2 on.
                RequestBuilder.ReadScalar(55, 0, 1, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_3 SetRegionBeamEnable(OnOffLowercaseStep regionBeamEnable)
            {
                RequestBuilder.WriteScalar(55, 0, 1, FapiParameterType.ClientInput, (Step)regionBeamEnable);
                return this;
            }
            /// <summary>
            /// First program-dependent call. The program number goes to ReadScalar as a fifth
            /// argument after the type. Index 1 with width 1 matches the viewer's program-dependent
            /// accessor for RegionBeamMode.
            /// </summary>
            public virtual Communication_1_3 GetRegionBeamMode(int program)
            {
                RequestBuilder.ReadScalar(55, 1, 1, FapiParameterType.ClientInput, program);
                return this;
            }
            /// <summary>
            /// The method takes the value first and the program second, but WriteScalar receives
            /// the program before the cast Step. Example: SetRegionBeamMode(mode, 2) calls
            /// WriteScalar(55, 1, 1, ClientInput, 2, (Step)mode).
            /// </summary>
            public virtual Communication_1_3 SetRegionBeamMode(RegionBeamModeStep_1_3 regionBeamMode, int program)
            {
                RequestBuilder.WriteScalar(55, 1, 1, FapiParameterType.ClientInput, program, (Step)regionBeamMode);
                return this;
            }
            /// <summary>
            /// Client input index 3 with width 2 and no program. It is one value for the service,
            /// which is why the viewer uses a plain step accessor for it.
            /// </summary>
            public virtual Communication_1_3 GetRegionBeamSceneAnalysisMode()
            {
                RequestBuilder.ReadScalar(55, 3, 2, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Writes the scene analysis mode at the same index 3 and width 2 as the getter. It
            /// takes the 1.3 step type and casts it to Step.
            /// </summary>
            public virtual Communication_1_3 SetRegionBeamSceneAnalysisMode(RegionBeamSceneAnalysisModeStep_1_3 regionBeamSceneAnalysisMode)
            {
                RequestBuilder.WriteScalar(55, 3, 2, FapiParameterType.ClientInput, (Step)regionBeamSceneAnalysisMode);
                return this;
            }
            /// <summary>
            /// Index 2 with width 2 in 1.3. Version 1.4 reads the same index with width 3, so the
            /// Communication class must match the device version.
            /// </summary>
            public virtual Communication_1_3 GetRegionBeamStrength(int program)
            {
                RequestBuilder.ReadScalar(55, 2, 2, FapiParameterType.ClientInput, program);
                return this;
            }
            /// <summary>
            /// Writes strength for one program with width 2. Same argument order as
            /// SetRegionBeamMode: program, then the Step.
            /// </summary>
            public virtual Communication_1_3 SetRegionBeamStrength(RegionBeamStrengthStep_1_3 regionBeamStrength, int program)
            {
                RequestBuilder.WriteScalar(55, 2, 2, FapiParameterType.ClientInput, program, (Step)regionBeamStrength);
                return this;
            }
        }

        /// <summary>
        /// Attribute pairing this viewer with Communication_1_3 under version "1.3".
        /// </summary>
        [ImplementsService(Name = "RegionBeam", ID = 55, Version = "1.3", IsReleased = true)]
        public class SettingViewer_1_3:FapiSettingViewer
        {
            /// <summary>
            /// Same constructor contract as in 1.1: the callback first, and the request passed
            /// first to the base.
            /// </summary>
            public SettingViewer_1_3(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                 :base(fapiRequest, unknownStepCallback)
            {
                RegbSceneAnalysisAngle = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                RegbSceneAnalysisBackSoeff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,7>")));
                // Status index 9 with format "ufix<16,15>". The same format is used for indices 7
                // and 8 on the next two lines.
                RegbSceneAnalysisConv = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 9, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,15>")));
                RegbSceneAnalysisConvFront = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 7, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,15>")));
                RegbSceneAnalysisConvLateral = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,15>")));
                // The noise indicator is decoded with the 1.3 step type, so a 1.1 step value
                // cannot be compared directly with what this accessor returns.
                RegbSceneAnalysisNoiseInd = new ReadOnlyStepParameterAccessor<RegbSceneAnalysisNoiseIndStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 6, FapiParameterType.ClientOutputStatus), RegbSceneAnalysisNoiseIndStep_1_3.Steps), unknownStepCallback);
                RegbSceneAnalysisProxiFlag = new ReadOnlyStepParameterAccessor<RegbSceneAnalysisProxiFlagStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 2, FapiParameterType.ClientOutputStatus), RegbSceneAnalysisProxiFlagStep_1_3.Steps), unknownStepCallback);
                RegbSceneAnalysisSideSoeff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,7>")));
                RegbSceneAnalysisSitDim = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>")));
                RegbSceneAnalysisSoeff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,7>")));
                // RegionBeamEnable stays a plain step accessor in 1.3, matching the program-less
                // calls in Communication_1_3.
                RegionBeamEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // RegionBeamMode uses ReadOnlyProgramDependentStepParameterAccessor, the read-side
                // match for the program argument in GetRegionBeamMode and SetRegionBeamMode.
                RegionBeamMode = new ReadOnlyProgramDependentStepParameterAccessor<RegionBeamModeStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 1, FapiParameterType.ClientInput), RegionBeamModeStep_1_3.Steps), unknownStepCallback);
                // Scene analysis mode is not per program, so it gets the ordinary step accessor at
                // ClientInput index 3.
                RegionBeamSceneAnalysisMode = new ReadOnlyStepParameterAccessor<RegionBeamSceneAnalysisModeStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 3, FapiParameterType.ClientInput), RegionBeamSceneAnalysisModeStep_1_3.Steps), unknownStepCallback);
                // Strength is per program in 1.3, as in the Communication class, and is read at
                // ClientInput index 2.
                RegionBeamStrength = new ReadOnlyProgramDependentStepParameterAccessor<RegionBeamStrengthStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 2, FapiParameterType.ClientInput), RegionBeamStrengthStep_1_3.Steps), unknownStepCallback);
            }
            
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisAngle { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisBackSoeff { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisConv { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisConvFront { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisConvLateral { get; }
            public virtual ReadOnlyStepParameterAccessor<RegbSceneAnalysisNoiseIndStep_1_3> RegbSceneAnalysisNoiseInd { get; }
            public virtual ReadOnlyStepParameterAccessor<RegbSceneAnalysisProxiFlagStep_1_3> RegbSceneAnalysisProxiFlag { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSideSoeff { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSitDim { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSoeff { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> RegionBeamEnable { get; }
            /// <summary>
            /// The property type declares the program dependence, so callers see from the type
            /// which parameters vary by program.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<RegionBeamModeStep_1_3> RegionBeamMode { get; }
            public virtual ReadOnlyStepParameterAccessor<RegionBeamSceneAnalysisModeStep_1_3> RegionBeamSceneAnalysisMode { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<RegionBeamStrengthStep_1_3> RegionBeamStrength { get; }
        }

        /// <summary>
        /// Identifiers for interface 1.4. They are those of 1.3 plus
        /// RegbSceneAnalysisSitDimEffective at status index 10. The client-input indices are still
        /// Enable 0, Mode 1, Strength 2 and SceneAnalysisMode 3.
        /// </summary>
        public static new class Parameters_1_4
        {
            public static readonly FapiParameter RegbSceneAnalysisAngle = new FapiParameter(new NumericFapiParameterID(55,0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisAngle"));
            public static readonly FapiParameter RegbSceneAnalysisBackSoeff = new FapiParameter(new NumericFapiParameterID(55,4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisBackSoeff"));
            public static readonly FapiParameter RegbSceneAnalysisConv = new FapiParameter(new NumericFapiParameterID(55,9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisConv"));
            public static readonly FapiParameter RegbSceneAnalysisConvFront = new FapiParameter(new NumericFapiParameterID(55,7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisConvFront"));
            public static readonly FapiParameter RegbSceneAnalysisConvLateral = new FapiParameter(new NumericFapiParameterID(55,8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisConvLateral"));
            public static readonly FapiParameter RegbSceneAnalysisNoiseInd = new FapiParameter(new NumericFapiParameterID(55,6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisNoiseInd"));
            public static readonly FapiParameter RegbSceneAnalysisProxiFlag = new FapiParameter(new NumericFapiParameterID(55,2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisProxiFlag"));
            public static readonly FapiParameter RegbSceneAnalysisSideSoeff = new FapiParameter(new NumericFapiParameterID(55,3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSideSoeff"));
            public static readonly FapiParameter RegbSceneAnalysisSitDim = new FapiParameter(new NumericFapiParameterID(55,5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSitDim"));
            /// <summary>
            /// Status index 10, new in 1.4 and the highest status index in the service. Its read
            /// width in the Communication class is 9.
            /// </summary>
            public static readonly FapiParameter RegbSceneAnalysisSitDimEffective = new FapiParameter(new NumericFapiParameterID(55,10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSitDimEffective"));
            public static readonly FapiParameter RegbSceneAnalysisSoeff = new FapiParameter(new NumericFapiParameterID(55,1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSoeff"));
            public static readonly FapiParameter RegionBeamEnable = new FapiParameter(new NumericFapiParameterID(55,0, FapiParameterType.ClientInput), new NamedFapiParameterID("RegionBeam", "RegionBeamEnable"));
            public static readonly FapiParameter RegionBeamMode = new FapiParameter(new NumericFapiParameterID(55,1, FapiParameterType.ClientInput), new NamedFapiParameterID("RegionBeam", "RegionBeamMode"));
            public static readonly FapiParameter RegionBeamSceneAnalysisMode = new FapiParameter(new NumericFapiParameterID(55,3, FapiParameterType.ClientInput), new NamedFapiParameterID("RegionBeam", "RegionBeamSceneAnalysisMode"));
            /// <summary>
            /// The same triple as in 1.3. The difference in 1.4 lies in the width passed by
            /// Communication_1_4 and in the step type, not in the identifier.
            /// </summary>
            public static readonly FapiParameter RegionBeamStrength = new FapiParameter(new NumericFapiParameterID(55,2, FapiParameterType.ClientInput), new NamedFapiParameterID("RegionBeam", "RegionBeamStrength"));
        }

        /// <summary>
        /// Attribute pairing this class with SettingViewer_1_4 under version "1.4".
        /// </summary>
        [ImplementsService(Name = "RegionBeam", ID = 55, Version = "1.4", IsReleased = true)]
        public class Communication_1_4:FapiRequestGenerator
        {
            /// <summary>
            /// Builder hand-off to the base, as in the other Communication classes.
            /// </summary>
            public Communication_1_4(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }

            public virtual Communication_1_4 GetRegbSceneAnalysisAngle()
            {
                RequestBuilder.ReadScalar(55, 0, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_4 GetRegbSceneAnalysisBackSoeff()
            {
                RequestBuilder.ReadScalar(55, 4, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_4 GetRegbSceneAnalysisConv()
            {
                RequestBuilder.ReadScalar(55, 9, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_4 GetRegbSceneAnalysisConvFront()
            {
                RequestBuilder.ReadScalar(55, 7, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_4 GetRegbSceneAnalysisConvLateral()
            {
                RequestBuilder.ReadScalar(55, 8, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_4 GetRegbSceneAnalysisNoiseInd()
            {
                RequestBuilder.ReadScalar(55, 6, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_4 GetRegbSceneAnalysisProxiFlag()
            {
                RequestBuilder.ReadScalar(55, 2, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_4 GetRegbSceneAnalysisSideSoeff()
            {
                RequestBuilder.ReadScalar(55, 3, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_4 GetRegbSceneAnalysisSitDim()
            {
                // Width 24 is unchanged in 1.4, and the viewer keeps "fix<24,23>".
                RequestBuilder.ReadScalar(55, 5, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Reads status index 10 with width 9. This matches "ufix&lt;9,8&gt;" in
            /// SettingViewer_1_4. The Soeff value also has width 9 but uses "ufix&lt;9,7&gt;", so
            /// equal widths do not mean equal formats.
            /// </summary>
            public virtual Communication_1_4 GetRegbSceneAnalysisSitDimEffective()
            {
                RequestBuilder.ReadScalar(55, 10, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_4 GetRegbSceneAnalysisSoeff()
            {
                RequestBuilder.ReadScalar(55, 1, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_1_4 GetRegionBeamEnable()
            {
                RequestBuilder.ReadScalar(55, 0, 1, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_4 SetRegionBeamEnable(OnOffLowercaseStep regionBeamEnable)
            {
                RequestBuilder.WriteScalar(55, 0, 1, FapiParameterType.ClientInput, (Step)regionBeamEnable);
                return this;
            }
            /// <summary>
            /// Still program-dependent in 1.4. Same index 1 and width 1 as in 1.3.
            /// </summary>
            public virtual Communication_1_4 GetRegionBeamMode(int program)
            {
                RequestBuilder.ReadScalar(55, 1, 1, FapiParameterType.ClientInput, program);
                return this;
            }
            /// <summary>
            /// Writes the mode for one program using the 1.4 step type. A RegionBeamModeStep_1_3
            /// value does not fit this signature.
            /// </summary>
            public virtual Communication_1_4 SetRegionBeamMode(RegionBeamModeStep_1_4 regionBeamMode, int program)
            {
                RequestBuilder.WriteScalar(55, 1, 1, FapiParameterType.ClientInput, program, (Step)regionBeamMode);
                return this;
            }
            /// <summary>
            /// Index 3 with width 2 and no program, unchanged from 1.3.
            /// </summary>
            public virtual Communication_1_4 GetRegionBeamSceneAnalysisMode()
            {
                RequestBuilder.ReadScalar(55, 3, 2, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_4 SetRegionBeamSceneAnalysisMode(RegionBeamSceneAnalysisModeStep_1_4 regionBeamSceneAnalysisMode)
            {
                RequestBuilder.WriteScalar(55, 3, 2, FapiParameterType.ClientInput, (Step)regionBeamSceneAnalysisMode);
                return this;
            }
            /// <summary>
            /// Index 2 with width 3. Version 1.3 uses width 2 at the same index, which is why
            /// strength needs Communication_1_4 on a 1.4 device.
            /// </summary>
            public virtual Communication_1_4 GetRegionBeamStrength(int program)
            {
                RequestBuilder.ReadScalar(55, 2, 3, FapiParameterType.ClientInput, program);
                return this;
            }
            /// <summary>
            /// Writes strength for one program with width 3, using RegionBeamStrengthStep_1_4.
            /// </summary>
            public virtual Communication_1_4 SetRegionBeamStrength(RegionBeamStrengthStep_1_4 regionBeamStrength, int program)
            {
                RequestBuilder.WriteScalar(55, 2, 3, FapiParameterType.ClientInput, program, (Step)regionBeamStrength);
                return this;
            }
        }

        /// <summary>
        /// Attribute pairing this viewer with Communication_1_4 under version "1.4".
        /// </summary>
        [ImplementsService(Name = "RegionBeam", ID = 55, Version = "1.4", IsReleased = true)]
        public class SettingViewer_1_4:FapiSettingViewer
        {
            /// <summary>
            /// Same constructor contract: the callback first, and the base receives the request
            /// first.
            /// </summary>
            public SettingViewer_1_4(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                 :base(fapiRequest, unknownStepCallback)
            {
                RegbSceneAnalysisAngle = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                RegbSceneAnalysisBackSoeff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,7>")));
                RegbSceneAnalysisConv = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 9, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,15>")));
                RegbSceneAnalysisConvFront = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 7, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,15>")));
                RegbSceneAnalysisConvLateral = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,15>")));
                RegbSceneAnalysisNoiseInd = new ReadOnlyStepParameterAccessor<RegbSceneAnalysisNoiseIndStep_1_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 6, FapiParameterType.ClientOutputStatus), RegbSceneAnalysisNoiseIndStep_1_4.Steps), unknownStepCallback);
                RegbSceneAnalysisProxiFlag = new ReadOnlyStepParameterAccessor<RegbSceneAnalysisProxiFlagStep_1_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 2, FapiParameterType.ClientOutputStatus), RegbSceneAnalysisProxiFlagStep_1_4.Steps), unknownStepCallback);
                RegbSceneAnalysisSideSoeff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,7>")));
                RegbSceneAnalysisSitDim = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>")));
                // Status index 10 with "ufix<9,8>", matching width 9 in
                // GetRegbSceneAnalysisSitDimEffective.
                RegbSceneAnalysisSitDimEffective = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 10, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,8>")));
                RegbSceneAnalysisSoeff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,7>")));
                RegionBeamEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // Per-program accessor for RegionBeamMode, typed with the 1.4 step.
                RegionBeamMode = new ReadOnlyProgramDependentStepParameterAccessor<RegionBeamModeStep_1_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 1, FapiParameterType.ClientInput), RegionBeamModeStep_1_4.Steps), unknownStepCallback);
                RegionBeamSceneAnalysisMode = new ReadOnlyStepParameterAccessor<RegionBeamSceneAnalysisModeStep_1_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 3, FapiParameterType.ClientInput), RegionBeamSceneAnalysisModeStep_1_4.Steps), unknownStepCallback);
                // Per-program accessor for strength at ClientInput index 2. It is the 1.4 step
                // type that reflects the change of width.
                RegionBeamStrength = new ReadOnlyProgramDependentStepParameterAccessor<RegionBeamStrengthStep_1_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 2, FapiParameterType.ClientInput), RegionBeamStrengthStep_1_4.Steps), unknownStepCallback);
            }
            
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisAngle { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisBackSoeff { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisConv { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisConvFront { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisConvLateral { get; }
            public virtual ReadOnlyStepParameterAccessor<RegbSceneAnalysisNoiseIndStep_1_4> RegbSceneAnalysisNoiseInd { get; }
            public virtual ReadOnlyStepParameterAccessor<RegbSceneAnalysisProxiFlagStep_1_4> RegbSceneAnalysisProxiFlag { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSideSoeff { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSitDim { get; }
            /// <summary>
            /// Exposed as a number accessor, so a caller receives a value decoded through the
            /// format rather than a step.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSitDimEffective { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSoeff { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> RegionBeamEnable { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<RegionBeamModeStep_1_4> RegionBeamMode { get; }
            public virtual ReadOnlyStepParameterAccessor<RegionBeamSceneAnalysisModeStep_1_4> RegionBeamSceneAnalysisMode { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<RegionBeamStrengthStep_1_4> RegionBeamStrength { get; }
        }

        /// <summary>
        /// Identifiers for interface 2.2. The status outputs equal those of 1.4, but the client
        /// inputs are renumbered: Enable 0, Strength 1, SceneAnalysisMode 2 and the new
        /// CheckboxState 3, with RegionBeamMode gone. Example: ClientInput index 1 names
        /// RegionBeamMode in 1.4 but RegionBeamStrength here.
        /// </summary>
        public static new class Parameters_2_2
        {
            public static readonly FapiParameter RegbSceneAnalysisAngle = new FapiParameter(new NumericFapiParameterID(55,0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisAngle"));
            public static readonly FapiParameter RegbSceneAnalysisBackSoeff = new FapiParameter(new NumericFapiParameterID(55,4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisBackSoeff"));
            public static readonly FapiParameter RegbSceneAnalysisConv = new FapiParameter(new NumericFapiParameterID(55,9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisConv"));
            public static readonly FapiParameter RegbSceneAnalysisConvFront = new FapiParameter(new NumericFapiParameterID(55,7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisConvFront"));
            public static readonly FapiParameter RegbSceneAnalysisConvLateral = new FapiParameter(new NumericFapiParameterID(55,8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisConvLateral"));
            public static readonly FapiParameter RegbSceneAnalysisNoiseInd = new FapiParameter(new NumericFapiParameterID(55,6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisNoiseInd"));
            public static readonly FapiParameter RegbSceneAnalysisProxiFlag = new FapiParameter(new NumericFapiParameterID(55,2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisProxiFlag"));
            public static readonly FapiParameter RegbSceneAnalysisSideSoeff = new FapiParameter(new NumericFapiParameterID(55,3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSideSoeff"));
            public static readonly FapiParameter RegbSceneAnalysisSitDim = new FapiParameter(new NumericFapiParameterID(55,5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSitDim"));
            public static readonly FapiParameter RegbSceneAnalysisSitDimEffective = new FapiParameter(new NumericFapiParameterID(55,10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSitDimEffective"));
            public static readonly FapiParameter RegbSceneAnalysisSoeff = new FapiParameter(new NumericFapiParameterID(55,1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSoeff"));
            /// <summary>
            /// ClientInput index 3, which held RegionBeamSceneAnalysisMode up to 1.4.
            /// Communication_2_2 reads and writes it per program with width 1.
            /// </summary>
            public static readonly FapiParameter RegionBeamCheckboxState = new FapiParameter(new NumericFapiParameterID(55,3, FapiParameterType.ClientInput), new NamedFapiParameterID("RegionBeam", "RegionBeamCheckboxState"));
            /// <summary>
            /// Same triple as in every earlier version, but from 2.2 on it is read and written per
            /// program.
            /// </summary>
            public static readonly FapiParameter RegionBeamEnable = new FapiParameter(new NumericFapiParameterID(55,0, FapiParameterType.ClientInput), new NamedFapiParameterID("RegionBeam", "RegionBeamEnable"));
            /// <summary>
            /// Moved to ClientInput index 2. The 1.x identifier at index 2 was strength.
            /// </summary>
            public static readonly FapiParameter RegionBeamSceneAnalysisMode = new FapiParameter(new NumericFapiParameterID(55,2, FapiParameterType.ClientInput), new NamedFapiParameterID("RegionBeam", "RegionBeamSceneAnalysisMode"));
            /// <summary>
            /// Moved to ClientInput index 1, the slot RegionBeamMode used in 1.x. Unlike 1.x, it is
            /// no longer per program in the Communication class.
            /// </summary>
            public static readonly FapiParameter RegionBeamStrength = new FapiParameter(new NumericFapiParameterID(55,1, FapiParameterType.ClientInput), new NamedFapiParameterID("RegionBeam", "RegionBeamStrength"));
        }

        /// <summary>
        /// Attribute pairing this class with SettingViewer_2_2 under version "2.2".
        /// </summary>
        [ImplementsService(Name = "RegionBeam", ID = 55, Version = "2.2", IsReleased = true)]
        public class Communication_2_2:FapiRequestGenerator
        {
            /// <summary>
            /// Builder hand-off to the base. Unchanged from the 1.x classes.
            /// </summary>
            public Communication_2_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }

            public virtual Communication_2_2 GetRegbSceneAnalysisAngle()
            {
                RequestBuilder.ReadScalar(55, 0, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_2 GetRegbSceneAnalysisBackSoeff()
            {
                RequestBuilder.ReadScalar(55, 4, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_2 GetRegbSceneAnalysisConv()
            {
                RequestBuilder.ReadScalar(55, 9, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_2 GetRegbSceneAnalysisConvFront()
            {
                RequestBuilder.ReadScalar(55, 7, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_2 GetRegbSceneAnalysisConvLateral()
            {
                RequestBuilder.ReadScalar(55, 8, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_2 GetRegbSceneAnalysisNoiseInd()
            {
                RequestBuilder.ReadScalar(55, 6, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_2 GetRegbSceneAnalysisProxiFlag()
            {
                RequestBuilder.ReadScalar(55, 2, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_2 GetRegbSceneAnalysisSideSoeff()
            {
                RequestBuilder.ReadScalar(55, 3, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_2 GetRegbSceneAnalysisSitDim()
            {
                RequestBuilder.ReadScalar(55, 5, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_2 GetRegbSceneAnalysisSitDimEffective()
            {
                // Status index 10 with width 9, unchanged from 1.4.
                RequestBuilder.ReadScalar(55, 10, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_2 GetRegbSceneAnalysisSoeff()
            {
                RequestBuilder.ReadScalar(55, 1, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Per-program read of ClientInput index 3 with width 1. It shares the
            /// OnOffLowercaseStep type with RegionBeamEnable.
            /// </summary>
            public virtual Communication_2_2 GetRegionBeamCheckboxState(int program)
            {
                RequestBuilder.ReadScalar(55, 3, 1, FapiParameterType.ClientInput, program);
                return this;
            }
            /// <summary>
            /// The value comes first and the program second, but WriteScalar receives the program
            /// before the cast Step. Example: SetRegionBeamCheckboxState(step, 4) calls
            /// WriteScalar(55, 3, 1, ClientInput, 4, (Step)step).
            /// </summary>
            public virtual Communication_2_2 SetRegionBeamCheckboxState(OnOffLowercaseStep regionBeamCheckboxState, int program)
            {
                RequestBuilder.WriteScalar(55, 3, 1, FapiParameterType.ClientInput, program, (Step)regionBeamCheckboxState);
                return this;
            }
            /// <summary>
            /// From 2.2 on, RegionBeamEnable takes a program, whereas the 1.x getters read it
            /// without one.
            /// </summary>
            public virtual Communication_2_2 GetRegionBeamEnable(int program)
            {
                RequestBuilder.ReadScalar(55, 0, 1, FapiParameterType.ClientInput, program);
                return this;
            }
            /// <summary>
            /// Writes the enable flag for a single program. Code ported from 1.x must add the
            /// program argument.
            /// </summary>
            public virtual Communication_2_2 SetRegionBeamEnable(OnOffLowercaseStep regionBeamEnable, int program)
            {
                RequestBuilder.WriteScalar(55, 0, 1, FapiParameterType.ClientInput, program, (Step)regionBeamEnable);
                return this;
            }
            /// <summary>
            /// ClientInput index 2 with width 2. The width is unchanged from 1.x, but the index
            /// moved from 3.
            /// </summary>
            public virtual Communication_2_2 GetRegionBeamSceneAnalysisMode()
            {
                RequestBuilder.ReadScalar(55, 2, 2, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Writes the scene analysis mode at index 2, with the 2.2 step type cast to Step.
            /// </summary>
            public virtual Communication_2_2 SetRegionBeamSceneAnalysisMode(RegionBeamSceneAnalysisModeStep_2_2 regionBeamSceneAnalysisMode)
            {
                RequestBuilder.WriteScalar(55, 2, 2, FapiParameterType.ClientInput, (Step)regionBeamSceneAnalysisMode);
                return this;
            }
            /// <summary>
            /// Index 1 with width 3 and no program. Strength keeps the 1.4 width but loses the
            /// per-program argument.
            /// </summary>
            public virtual Communication_2_2 GetRegionBeamStrength()
            {
                RequestBuilder.ReadScalar(55, 1, 3, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Writes one strength value, not per program, using RegionBeamStrengthStep_2_2.
            /// </summary>
            public virtual Communication_2_2 SetRegionBeamStrength(RegionBeamStrengthStep_2_2 regionBeamStrength)
            {
                RequestBuilder.WriteScalar(55, 1, 3, FapiParameterType.ClientInput, (Step)regionBeamStrength);
                return this;
            }
        }

        /// <summary>
        /// Attribute pairing this viewer with Communication_2_2 under version "2.2".
        /// </summary>
        [ImplementsService(Name = "RegionBeam", ID = 55, Version = "2.2", IsReleased = true)]
        public class SettingViewer_2_2:FapiSettingViewer
        {
            /// <summary>
            /// Same constructor contract as the other viewers: the callback first here, the request
            /// first in the base call.
            /// </summary>
            public SettingViewer_2_2(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                 :base(fapiRequest, unknownStepCallback)
            {
                RegbSceneAnalysisAngle = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                RegbSceneAnalysisBackSoeff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,7>")));
                RegbSceneAnalysisConv = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 9, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,15>")));
                RegbSceneAnalysisConvFront = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 7, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,15>")));
                RegbSceneAnalysisConvLateral = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,15>")));
                RegbSceneAnalysisNoiseInd = new ReadOnlyStepParameterAccessor<RegbSceneAnalysisNoiseIndStep_2_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 6, FapiParameterType.ClientOutputStatus), RegbSceneAnalysisNoiseIndStep_2_2.Steps), unknownStepCallback);
                RegbSceneAnalysisProxiFlag = new ReadOnlyStepParameterAccessor<RegbSceneAnalysisProxiFlagStep_2_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 2, FapiParameterType.ClientOutputStatus), RegbSceneAnalysisProxiFlagStep_2_2.Steps), unknownStepCallback);
                RegbSceneAnalysisSideSoeff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,7>")));
                RegbSceneAnalysisSitDim = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>")));
                // Status index 10 with "ufix<9,8>", as in 1.4.
                RegbSceneAnalysisSitDimEffective = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 10, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,8>")));
                RegbSceneAnalysisSoeff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,7>")));
                // Per-program accessor over ClientInput index 3, decoded with the shared
                // OnOffLowercaseStep table.
                RegionBeamCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 3, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // RegionBeamEnable becomes a program-dependent accessor in 2.2, so its property
                // type differs from the 1.x viewers.
                RegionBeamEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // Plain step accessor at ClientInput index 2, typed with the 2.2 scene analysis
                // step.
                RegionBeamSceneAnalysisMode = new ReadOnlyStepParameterAccessor<RegionBeamSceneAnalysisModeStep_2_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 2, FapiParameterType.ClientInput), RegionBeamSceneAnalysisModeStep_2_2.Steps), unknownStepCallback);
                // Strength is read as a plain step accessor at ClientInput index 1, matching the
                // program-less calls in Communication_2_2.
                RegionBeamStrength = new ReadOnlyStepParameterAccessor<RegionBeamStrengthStep_2_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 1, FapiParameterType.ClientInput), RegionBeamStrengthStep_2_2.Steps), unknownStepCallback);
            }
            
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisAngle { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisBackSoeff { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisConv { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisConvFront { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisConvLateral { get; }
            public virtual ReadOnlyStepParameterAccessor<RegbSceneAnalysisNoiseIndStep_2_2> RegbSceneAnalysisNoiseInd { get; }
            public virtual ReadOnlyStepParameterAccessor<RegbSceneAnalysisProxiFlagStep_2_2> RegbSceneAnalysisProxiFlag { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSideSoeff { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSitDim { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSitDimEffective { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSoeff { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> RegionBeamCheckboxState { get; }
            /// <summary>
            /// The property type changes to the program-dependent accessor in 2.x, so code written
            /// against the 1.x viewers' RegionBeamEnable does not compile unchanged here.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> RegionBeamEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<RegionBeamSceneAnalysisModeStep_2_2> RegionBeamSceneAnalysisMode { get; }
            public virtual ReadOnlyStepParameterAccessor<RegionBeamStrengthStep_2_2> RegionBeamStrength { get; }
        }

        /// <summary>
        /// Identifiers for interface 2.3, with the same triples and names as Parameters_2_2. The
        /// shown differences between 2.2 and 2.3 lie only in the step types of the Communication
        /// and SettingViewer classes.
        /// </summary>
        public static new class Parameters_2_3
        {
            public static readonly FapiParameter RegbSceneAnalysisAngle = new FapiParameter(new NumericFapiParameterID(55,0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisAngle"));
            public static readonly FapiParameter RegbSceneAnalysisBackSoeff = new FapiParameter(new NumericFapiParameterID(55,4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisBackSoeff"));
            public static readonly FapiParameter RegbSceneAnalysisConv = new FapiParameter(new NumericFapiParameterID(55,9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisConv"));
            public static readonly FapiParameter RegbSceneAnalysisConvFront = new FapiParameter(new NumericFapiParameterID(55,7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisConvFront"));
            public static readonly FapiParameter RegbSceneAnalysisConvLateral = new FapiParameter(new NumericFapiParameterID(55,8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisConvLateral"));
            public static readonly FapiParameter RegbSceneAnalysisNoiseInd = new FapiParameter(new NumericFapiParameterID(55,6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisNoiseInd"));
            public static readonly FapiParameter RegbSceneAnalysisProxiFlag = new FapiParameter(new NumericFapiParameterID(55,2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisProxiFlag"));
            public static readonly FapiParameter RegbSceneAnalysisSideSoeff = new FapiParameter(new NumericFapiParameterID(55,3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSideSoeff"));
            public static readonly FapiParameter RegbSceneAnalysisSitDim = new FapiParameter(new NumericFapiParameterID(55,5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSitDim"));
            public static readonly FapiParameter RegbSceneAnalysisSitDimEffective = new FapiParameter(new NumericFapiParameterID(55,10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSitDimEffective"));
            public static readonly FapiParameter RegbSceneAnalysisSoeff = new FapiParameter(new NumericFapiParameterID(55,1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RegionBeam", "RegbSceneAnalysisSoeff"));
            /// <summary>
            /// ClientInput index 3, as in 2.2.
            /// </summary>
            public static readonly FapiParameter RegionBeamCheckboxState = new FapiParameter(new NumericFapiParameterID(55,3, FapiParameterType.ClientInput), new NamedFapiParameterID("RegionBeam", "RegionBeamCheckboxState"));
            public static readonly FapiParameter RegionBeamEnable = new FapiParameter(new NumericFapiParameterID(55,0, FapiParameterType.ClientInput), new NamedFapiParameterID("RegionBeam", "RegionBeamEnable"));
            public static readonly FapiParameter RegionBeamSceneAnalysisMode = new FapiParameter(new NumericFapiParameterID(55,2, FapiParameterType.ClientInput), new NamedFapiParameterID("RegionBeam", "RegionBeamSceneAnalysisMode"));
            /// <summary>
            /// ClientInput index 1, as in 2.2.
            /// </summary>
            public static readonly FapiParameter RegionBeamStrength = new FapiParameter(new NumericFapiParameterID(55,1, FapiParameterType.ClientInput), new NamedFapiParameterID("RegionBeam", "RegionBeamStrength"));
        }

        /// <summary>
        /// Attribute pairing this class with SettingViewer_2_3 under version "2.3", the version
        /// also given to the Service descriptor.
        /// </summary>
        [ImplementsService(Name = "RegionBeam", ID = 55, Version = "2.3", IsReleased = true)]
        public class Communication_2_3:FapiRequestGenerator
        {
            /// <summary>
            /// Builder hand-off to the base, as in every Communication class here.
            /// </summary>
            public Communication_2_3(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }

            public virtual Communication_2_3 GetRegbSceneAnalysisAngle()
            {
                RequestBuilder.ReadScalar(55, 0, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_3 GetRegbSceneAnalysisBackSoeff()
            {
                RequestBuilder.ReadScalar(55, 4, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_3 GetRegbSceneAnalysisConv()
            {
                RequestBuilder.ReadScalar(55, 9, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_3 GetRegbSceneAnalysisConvFront()
            {
                RequestBuilder.ReadScalar(55, 7, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_3 GetRegbSceneAnalysisConvLateral()
            {
                RequestBuilder.ReadScalar(55, 8, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_3 GetRegbSceneAnalysisNoiseInd()
            {
                RequestBuilder.ReadScalar(55, 6, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_3 GetRegbSceneAnalysisProxiFlag()
            {
                RequestBuilder.ReadScalar(55, 2, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_3 GetRegbSceneAnalysisSideSoeff()
            {
                RequestBuilder.ReadScalar(55, 3, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_3 GetRegbSceneAnalysisSitDim()
            {
                // Width 24, unchanged in every version, matching the viewer's "fix<24,23>".
                RequestBuilder.ReadScalar(55, 5, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_3 GetRegbSceneAnalysisSitDimEffective()
            {
                // Status index 10 with width 9, still present in 2.3.
                RequestBuilder.ReadScalar(55, 10, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_3 GetRegbSceneAnalysisSoeff()
            {
                RequestBuilder.ReadScalar(55, 1, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Per-program read of the checkbox state at ClientInput index 3 with width 1.
            /// </summary>
            public virtual Communication_2_3 GetRegionBeamCheckboxState(int program)
            {
                RequestBuilder.ReadScalar(55, 3, 1, FapiParameterType.ClientInput, program);
                return this;
            }
            /// <summary>
            /// Writes the checkbox state for one program. The program goes to WriteScalar before
            /// the value.
            /// </summary>
            public virtual Communication_2_3 SetRegionBeamCheckboxState(OnOffLowercaseStep regionBeamCheckboxState, int program)
            {
                RequestBuilder.WriteScalar(55, 3, 1, FapiParameterType.ClientInput, program, (Step)regionBeamCheckboxState);
                return this;
            }
            /// <summary>
            /// Per-program read of RegionBeamEnable, as in 2.2.
            /// </summary>
            public virtual Communication_2_3 GetRegionBeamEnable(int program)
            {
                RequestBuilder.ReadScalar(55, 0, 1, FapiParameterType.ClientInput, program);
                return this;
            }
            /// <summary>
            /// Writes the enable flag for one program at index 0 with width 1.
            /// </summary>
            public virtual Communication_2_3 SetRegionBeamEnable(OnOffLowercaseStep regionBeamEnable, int program)
            {
                RequestBuilder.WriteScalar(55, 0, 1, FapiParameterType.ClientInput, program, (Step)regionBeamEnable);
                return this;
            }
            /// <summary>
            /// ClientInput index 2 with width 2 and no program.
            /// </summary>
            public virtual Communication_2_3 GetRegionBeamSceneAnalysisMode()
            {
                RequestBuilder.ReadScalar(55, 2, 2, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Takes the 2.3 scene analysis step, so a 2.2 step value does not fit this signature.
            /// </summary>
            public virtual Communication_2_3 SetRegionBeamSceneAnalysisMode(RegionBeamSceneAnalysisModeStep_2_3 regionBeamSceneAnalysisMode)
            {
                RequestBuilder.WriteScalar(55, 2, 2, FapiParameterType.ClientInput, (Step)regionBeamSceneAnalysisMode);
                return this;
            }
            /// <summary>
            /// Index 1 with width 3 and no program, the same layout as 2.2.
            /// </summary>
            public virtual Communication_2_3 GetRegionBeamStrength()
            {
                RequestBuilder.ReadScalar(55, 1, 3, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Writes one strength value using RegionBeamStrengthStep_2_3.
            /// </summary>
            public virtual Communication_2_3 SetRegionBeamStrength(RegionBeamStrengthStep_2_3 regionBeamStrength)
            {
                RequestBuilder.WriteScalar(55, 1, 3, FapiParameterType.ClientInput, (Step)regionBeamStrength);
                return this;
            }
        }

        /// <summary>
        /// Attribute pairing this viewer with Communication_2_3 under version "2.3".
        /// </summary>
        [ImplementsService(Name = "RegionBeam", ID = 55, Version = "2.3", IsReleased = true)]
        public class SettingViewer_2_3:FapiSettingViewer
        {
            /// <summary>
            /// Same constructor contract: the callback first, and the base receives the request
            /// first.
            /// </summary>
            public SettingViewer_2_3(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                 :base(fapiRequest, unknownStepCallback)
            {
                RegbSceneAnalysisAngle = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                RegbSceneAnalysisBackSoeff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,7>")));
                RegbSceneAnalysisConv = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 9, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,15>")));
                RegbSceneAnalysisConvFront = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 7, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,15>")));
                RegbSceneAnalysisConvLateral = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,15>")));
                RegbSceneAnalysisNoiseInd = new ReadOnlyStepParameterAccessor<RegbSceneAnalysisNoiseIndStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 6, FapiParameterType.ClientOutputStatus), RegbSceneAnalysisNoiseIndStep_2_3.Steps), unknownStepCallback);
                RegbSceneAnalysisProxiFlag = new ReadOnlyStepParameterAccessor<RegbSceneAnalysisProxiFlagStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 2, FapiParameterType.ClientOutputStatus), RegbSceneAnalysisProxiFlagStep_2_3.Steps), unknownStepCallback);
                RegbSceneAnalysisSideSoeff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,7>")));
                RegbSceneAnalysisSitDim = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>")));
                RegbSceneAnalysisSitDimEffective = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 10, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,8>")));
                RegbSceneAnalysisSoeff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,7>")));
                // Program-dependent accessor for the checkbox state at ClientInput index 3.
                RegionBeamCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 3, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // Program-dependent accessor for RegionBeamEnable, matching the program arguments
                // in Communication_2_3.
                RegionBeamEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                RegionBeamSceneAnalysisMode = new ReadOnlyStepParameterAccessor<RegionBeamSceneAnalysisModeStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 2, FapiParameterType.ClientInput), RegionBeamSceneAnalysisModeStep_2_3.Steps), unknownStepCallback);
                // Plain step accessor for strength at ClientInput index 1, using the 2.3 step
                // table.
                RegionBeamStrength = new ReadOnlyStepParameterAccessor<RegionBeamStrengthStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(55, 1, FapiParameterType.ClientInput), RegionBeamStrengthStep_2_3.Steps), unknownStepCallback);
            }
            
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisAngle { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisBackSoeff { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisConv { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisConvFront { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisConvLateral { get; }
            public virtual ReadOnlyStepParameterAccessor<RegbSceneAnalysisNoiseIndStep_2_3> RegbSceneAnalysisNoiseInd { get; }
            public virtual ReadOnlyStepParameterAccessor<RegbSceneAnalysisProxiFlagStep_2_3> RegbSceneAnalysisProxiFlag { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSideSoeff { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSitDim { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSitDimEffective { get; }
            public virtual ReadOnlyNumberParameterAccessor RegbSceneAnalysisSoeff { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> RegionBeamCheckboxState { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> RegionBeamEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<RegionBeamSceneAnalysisModeStep_2_3> RegionBeamSceneAnalysisMode { get; }
            /// <summary>
            /// Strength is typed with the 2.3 step, so values from the 2.2 viewer must be converted
            /// before they are compared or reused here.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<RegionBeamStrengthStep_2_3> RegionBeamStrength { get; }
        }
    }
}
