// Generated-style FAPI access for the AuxMode service (auxiliary inputs: near-end listening enhancement, wireless CROS, remote
// mic and TV box streaming) 3.0 to 6.0, written from 058's calls: only the members it uses. The step tables are those of
// ProductFapiConfiguration/AuxMode.cs. The first commit holds no AuxMode parameter tables, so these numbers are chosen, the
// same in every version: service ID 80; ClientInput AuxMode 0 (3 bits, per program), WlsCrosRemoteMicEnable 1 (1 bit, per
// program), NearEndListeningEnhancementUserDisable 2 (1 bit); ClientOutputStatus NearEndListeningEnhancementAvailable 0
// (1 bit); ProductInput WlsCrosEn 0 and WlsCrosType 1 (1 bit each); commands AudioStreamingRemoteMicEnable 0 and
// AudioStreamingTvBoxEnable 1 (one 1-bit on/off argument).
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Derives from ProductFapiConfiguration.AuxMode, so nested types of that class can be named
    /// here without qualification. For each version a Communication class adds requests through a
    /// request builder, and the SettingViewer of the same version wraps a FapiRequest in accessors
    /// keyed by the same service, parameter number and parameter type; both carry the same
    /// ImplementsService version, and the two have to be kept in step.
    /// </summary>
    public class AuxMode : ProductFapiConfiguration.AuxMode
    {
        /// <summary>Name, ID and the version numbers callers switch on, as constants.</summary>
        public static class Service
        {
            /// <summary>
            /// Name and Id are written out again as literals in every ImplementsService attribute
            /// and request below rather than taken from these constants, so a change to either has
            /// to be made in all those places too.
            /// </summary>
            public const string Name = "AuxMode";
            public const uint Id = 80;

            /// <summary>
            /// Each value is the major version number: V3_0 is 3 though its name also carries a
            /// minor, while V4 and V5 carry none.
            /// </summary>
            public enum Major
            {
                V3_0 = 3,
                V4 = 4,
                V5 = 5,
            }

            /// <summary>
            /// A minor number only means something next to its major: V4_0 and V5_0 both have the
            /// value 0, so they compare equal and a switch cannot list both as case labels.
            /// </summary>
            public enum Minor
            {
                V4_0 = 0,
                V4_1 = 1,
                /// <summary>
                /// Converting 0 back to a Minor name cannot tell V5_0 from V4_0.
                /// </summary>
                V5_0 = 0,
            }
        }

        /// <summary>
        /// Every method adds one request through RequestBuilder and returns this, so calls chain on
        /// one builder: GetWlsCrosEn().GetWlsCrosType() adds both reads to it. The methods are
        /// virtual, so a subclass can replace any single request.
        /// </summary>
        [ImplementsService(Name = "AuxMode", ID = 80, Version = "3.0", IsReleased = true)]
        public class Communication_3_0 : FapiRequestGenerator
        {
            /// <summary>
            /// The builder goes to FapiRequestGenerator; the methods reach it only through
            /// RequestBuilder.
            /// </summary>
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// ClientInput parameter 2, 1 bit wide, read with no program argument, unlike
            /// GetAuxMode and GetWlsCrosRemoteMicEnable which pass one.
            /// </summary>
            public virtual AuxMode.Communication_3_0 GetNearEndListeningEnhancementUserDisable()
            {
                RequestBuilder.ReadScalar(80, 2, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes the parameter the Get above reads, with the same width 1. The argument type
            /// is the 3.0 step, so only a NearEndListeningEnhancementUserDisableStep_3_0 compiles
            /// here, and the step object itself is passed to WriteScalar.
            /// </summary>
            public virtual AuxMode.Communication_3_0 SetNearEndListeningEnhancementUserDisable(NearEndListeningEnhancementUserDisableStep_3_0 nearEndListeningEnhancementUserDisable)
            {
                RequestBuilder.WriteScalar(80, 2, 1, FapiParameterType.ClientInput, nearEndListeningEnhancementUserDisable);
                return this;
            }

            /// <summary>
            /// Number 0 occurs under ClientOutputStatus, ProductInput, ClientInput and Command in
            /// this service; only the FapiParameterType keeps these apart, so number and type have
            /// to change together.
            /// </summary>
            public virtual AuxMode.Communication_3_0 GetNearEndListeningEnhancementAvailable()
            {
                // ClientOutputStatus 0, 1 bit; nothing in this service writes a ClientOutputStatus
                // parameter.
                RequestBuilder.ReadScalar(80, 0, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// No version here has a Set for either ProductInput parameter, so WlsCrosEn and
            /// WlsCrosType are only read.
            /// </summary>
            public virtual AuxMode.Communication_3_0 GetWlsCrosEn()
            {
                RequestBuilder.ReadScalar(80, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ProductInput 1, 1 bit; the same number but a different type from the ClientInput 1
            /// of GetWlsCrosRemoteMicEnable.
            /// </summary>
            public virtual AuxMode.Communication_3_0 GetWlsCrosType()
            {
                RequestBuilder.ReadScalar(80, 1, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Command 0 with one argument: the step's ID, cast to uint, 1 bit wide. One bit holds
            /// only 0 or 1, so those are the values that fit; the cast is applied before
            /// BinaryArgument receives the value.
            /// </summary>
            public virtual AuxMode.Communication_3_0 SendAudioStreamingRemoteMicEnableCommand(OnOffStep audioStreamingRemoteMicEnable)
            {
                RequestBuilder.SendCommand(80, 0, new FapiCommandParameters(new BinaryArgument((uint)audioStreamingRemoteMicEnable.ID, 1)));
                return this;
            }

            /// <summary>
            /// Built like the remote mic command; the two methods differ only in command number, 1
            /// here against 0.
            /// </summary>
            public virtual AuxMode.Communication_3_0 SendAudioStreamingTvBoxEnableCommand(OnOffStep audioStreamingTvBoxEnable)
            {
                // Same 1-bit argument shape as command 0, built from the step's ID.
                RequestBuilder.SendCommand(80, 1, new FapiCommandParameters(new BinaryArgument((uint)audioStreamingTvBoxEnable.ID, 1)));
                return this;
            }

            /// <summary>
            /// The program index goes to ReadScalar as it is, with no range check here. ClientInput
            /// parameter 1, 1 bit; it shares the number 1 with ProductInput WlsCrosType but not the
            /// type.
            /// </summary>
            public virtual AuxMode.Communication_3_0 GetWlsCrosRemoteMicEnable(int program)
            {
                RequestBuilder.ReadScalar(80, 1, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// 3 bits wide, so the value read for a program lies between 0 and 7 (2³ − 1).
            /// </summary>
            public virtual AuxMode.Communication_3_0 GetAuxMode(int program)
            {
                // The width 3 is the only one above 1 in this service; the viewer reads the same
                // parameter through the program-dependent AuxMode accessor.
                RequestBuilder.ReadScalar(80, 0, 3, FapiParameterType.ClientInput, program);
                return this;
            }
        }

        /// <summary>
        /// The constructor takes the callback first and the request second, but hands them to the
        /// base in the reverse order; a new version written from this one must keep that swap.
        /// </summary>
        [ImplementsService(Name = "AuxMode", ID = 80, Version = "3.0", IsReleased = true)]
        public class SettingViewer_3_0 : FapiSettingViewer
        {
            /// <summary>
            /// All accessors are built here, once, over the one fapiRequest passed in.
            /// </summary>
            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Each accessor joins a NumericFapiParameterID and, for steps, a step table; (80,
                // 0, ClientOutputStatus) here is the parameter
                // GetNearEndListeningEnhancementAvailable reads, and if one of the two changes
                // they no longer name the same parameter.
                NearEndListeningEnhancementAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 0, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                // The only step tables that change between versions are the version-suffixed ones:
                // this one, WlsCrosType and AuxMode; YesNoStep and OnOffStep are the same in every
                // viewer.
                NearEndListeningEnhancementUserDisable = new ReadOnlyStepParameterAccessor<NearEndListeningEnhancementUserDisableStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 2, FapiParameterType.ClientInput), NearEndListeningEnhancementUserDisableStep_3_0.Steps), unknownStepCallback);
                // WlsCrosEn uses the shared OnOffStep table, the same type the two command methods
                // take as argument.
                WlsCrosEn = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 0, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
                // ProductInput 1 with the 3.0 WlsCrosType table; number 1 recurs under ClientInput
                // for WlsCrosRemoteMicEnable and under Command for the TV box command.
                WlsCrosType = new ReadOnlyStepParameterAccessor<WlsCrosTypeStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 1, FapiParameterType.ProductInput), WlsCrosTypeStep_3_0.Steps), unknownStepCallback);
                // Command accessors get no step table and no unknownStepCallback, so command
                // values come out as numbers, not steps. The id type is Command, with the 0 that
                // SendAudioStreamingRemoteMicEnableCommand sends.
                AudioStreamingRemoteMicEnable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 0, FapiParameterType.Command)));
                // Command 1, the TV box command.
                AudioStreamingTvBoxEnable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 1, FapiParameterType.Command)));
                // Program-dependent, matching GetWlsCrosRemoteMicEnable, which reads this
                // parameter with a program index.
                WlsCrosRemoteMicEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 1, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                // Inside this viewer the simple name AuxMode means this property, not the
                // enclosing class, because member lookup finds the property first; code here that
                // needs the class has to name it qualified.
                AuxMode = new ReadOnlyProgramDependentStepParameterAccessor<AuxModeStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 0, FapiParameterType.ClientInput), AuxModeStep_3_0.Steps), unknownStepCallback);
            }

            /// <summary>
            /// Get-only and set once in the constructor. Every accessor here is a ReadOnly type, so
            /// the viewer offers no writes; in this version the only write is
            /// SetNearEndListeningEnhancementUserDisable.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> NearEndListeningEnhancementAvailable { get; }

            public virtual ReadOnlyStepParameterAccessor<NearEndListeningEnhancementUserDisableStep_3_0> NearEndListeningEnhancementUserDisable { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsCrosEn { get; }

            public virtual ReadOnlyStepParameterAccessor<WlsCrosTypeStep_3_0> WlsCrosType { get; }

            /// <summary>
            /// Typed as a plain number accessor, unlike the step accessors above.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor AudioStreamingRemoteMicEnable { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor AudioStreamingTvBoxEnable { get; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffStep> WlsCrosRemoteMicEnable { get; }

            /// <summary>
            /// Same name as the enclosing class; see the constructor for how the name resolves
            /// here.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<AuxModeStep_3_0> AuxMode { get; }
        }

        /// <summary>
        /// Same parameters, numbers, widths and commands as 3.0; only the step type of the Set
        /// method and the version text differ, so the same arguments reach RequestBuilder as for
        /// 3.0.
        /// </summary>
        [ImplementsService(Name = "AuxMode", ID = 80, Version = "4.0", IsReleased = true)]
        public class Communication_4_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Constructor as in 3.0: the builder goes to the base.
            /// </summary>
            public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Same ClientInput read as in 3.0, no program argument.
            /// </summary>
            public virtual AuxMode.Communication_4_0 GetNearEndListeningEnhancementUserDisable()
            {
                RequestBuilder.ReadScalar(80, 2, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes the 4.0 step; a 3.0 step does not compile here although both write parameter
            /// 2.
            /// </summary>
            public virtual AuxMode.Communication_4_0 SetNearEndListeningEnhancementUserDisable(NearEndListeningEnhancementUserDisableStep_4_0 nearEndListeningEnhancementUserDisable)
            {
                RequestBuilder.WriteScalar(80, 2, 1, FapiParameterType.ClientInput, nearEndListeningEnhancementUserDisable);
                return this;
            }

            public virtual AuxMode.Communication_4_0 GetNearEndListeningEnhancementAvailable()
            {
                RequestBuilder.ReadScalar(80, 0, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual AuxMode.Communication_4_0 GetWlsCrosEn()
            {
                RequestBuilder.ReadScalar(80, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual AuxMode.Communication_4_0 GetWlsCrosType()
            {
                RequestBuilder.ReadScalar(80, 1, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Command 0 again, with the same 1-bit argument as in 3.0.
            /// </summary>
            public virtual AuxMode.Communication_4_0 SendAudioStreamingRemoteMicEnableCommand(OnOffStep audioStreamingRemoteMicEnable)
            {
                RequestBuilder.SendCommand(80, 0, new FapiCommandParameters(new BinaryArgument((uint)audioStreamingRemoteMicEnable.ID, 1)));
                return this;
            }

            public virtual AuxMode.Communication_4_0 SendAudioStreamingTvBoxEnableCommand(OnOffStep audioStreamingTvBoxEnable)
            {
                RequestBuilder.SendCommand(80, 1, new FapiCommandParameters(new BinaryArgument((uint)audioStreamingTvBoxEnable.ID, 1)));
                return this;
            }

            public virtual AuxMode.Communication_4_0 GetWlsCrosRemoteMicEnable(int program)
            {
                RequestBuilder.ReadScalar(80, 1, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// Still 3 bits in every version here, so per-program values stay within 0 to 7.
            /// </summary>
            public virtual AuxMode.Communication_4_0 GetAuxMode(int program)
            {
                RequestBuilder.ReadScalar(80, 0, 3, FapiParameterType.ClientInput, program);
                return this;
            }
        }

        /// <summary>
        /// Differs from the 3.0 viewer only in three step tables,
        /// NearEndListeningEnhancementUserDisable, WlsCrosType and AuxMode, now their 4.0 types.
        /// </summary>
        [ImplementsService(Name = "AuxMode", ID = 80, Version = "4.0", IsReleased = true)]
        public class SettingViewer_4_0 : FapiSettingViewer
        {
            /// <summary>
            /// Same swapped argument order into the base as in 3.0.
            /// </summary>
            public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                NearEndListeningEnhancementAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 0, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                // User-disable accessor with the 4.0 step table, on the ClientInput parameter 2
                // that SetNearEndListeningEnhancementUserDisable of Communication_4_0 writes.
                NearEndListeningEnhancementUserDisable = new ReadOnlyStepParameterAccessor<NearEndListeningEnhancementUserDisableStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 2, FapiParameterType.ClientInput), NearEndListeningEnhancementUserDisableStep_4_0.Steps), unknownStepCallback);
                WlsCrosEn = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 0, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
                WlsCrosType = new ReadOnlyStepParameterAccessor<WlsCrosTypeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 1, FapiParameterType.ProductInput), WlsCrosTypeStep_4_0.Steps), unknownStepCallback);
                AudioStreamingRemoteMicEnable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 0, FapiParameterType.Command)));
                AudioStreamingTvBoxEnable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 1, FapiParameterType.Command)));
                WlsCrosRemoteMicEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 1, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                // AuxMode accessor with the 4.0 table, ClientInput 0, program-dependent like
                // GetAuxMode.
                AuxMode = new ReadOnlyProgramDependentStepParameterAccessor<AuxModeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 0, FapiParameterType.ClientInput), AuxModeStep_4_0.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> NearEndListeningEnhancementAvailable { get; }

            public virtual ReadOnlyStepParameterAccessor<NearEndListeningEnhancementUserDisableStep_4_0> NearEndListeningEnhancementUserDisable { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsCrosEn { get; }

            public virtual ReadOnlyStepParameterAccessor<WlsCrosTypeStep_4_0> WlsCrosType { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor AudioStreamingRemoteMicEnable { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor AudioStreamingTvBoxEnable { get; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffStep> WlsCrosRemoteMicEnable { get; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<AuxModeStep_4_0> AuxMode { get; }
        }

        /// <summary>
        /// In the Service enums 4.1 is Major.V4 with Minor.V4_1; its requests carry the same
        /// numbers as 4.0.
        /// </summary>
        [ImplementsService(Name = "AuxMode", ID = 80, Version = "4.1", IsReleased = true)]
        public class Communication_4_1 : FapiRequestGenerator
        {
            public Communication_4_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual AuxMode.Communication_4_1 GetNearEndListeningEnhancementUserDisable()
            {
                RequestBuilder.ReadScalar(80, 2, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Only the step type distinguishes this from the 4.0 Set; parameter, type and width
            /// are the same.
            /// </summary>
            public virtual AuxMode.Communication_4_1 SetNearEndListeningEnhancementUserDisable(NearEndListeningEnhancementUserDisableStep_4_1 nearEndListeningEnhancementUserDisable)
            {
                RequestBuilder.WriteScalar(80, 2, 1, FapiParameterType.ClientInput, nearEndListeningEnhancementUserDisable);
                return this;
            }

            public virtual AuxMode.Communication_4_1 GetNearEndListeningEnhancementAvailable()
            {
                RequestBuilder.ReadScalar(80, 0, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual AuxMode.Communication_4_1 GetWlsCrosEn()
            {
                RequestBuilder.ReadScalar(80, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual AuxMode.Communication_4_1 GetWlsCrosType()
            {
                RequestBuilder.ReadScalar(80, 1, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual AuxMode.Communication_4_1 SendAudioStreamingRemoteMicEnableCommand(OnOffStep audioStreamingRemoteMicEnable)
            {
                RequestBuilder.SendCommand(80, 0, new FapiCommandParameters(new BinaryArgument((uint)audioStreamingRemoteMicEnable.ID, 1)));
                return this;
            }

            public virtual AuxMode.Communication_4_1 SendAudioStreamingTvBoxEnableCommand(OnOffStep audioStreamingTvBoxEnable)
            {
                RequestBuilder.SendCommand(80, 1, new FapiCommandParameters(new BinaryArgument((uint)audioStreamingTvBoxEnable.ID, 1)));
                return this;
            }

            public virtual AuxMode.Communication_4_1 GetWlsCrosRemoteMicEnable(int program)
            {
                RequestBuilder.ReadScalar(80, 1, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// 3-bit, per-program read as in earlier versions.
            /// </summary>
            public virtual AuxMode.Communication_4_1 GetAuxMode(int program)
            {
                RequestBuilder.ReadScalar(80, 0, 3, FapiParameterType.ClientInput, program);
                return this;
            }
        }

        /// <summary>
        /// Viewer for 4.1, with the 4.1 step tables on the same parameter ids as 4.0.
        /// </summary>
        [ImplementsService(Name = "AuxMode", ID = 80, Version = "4.1", IsReleased = true)]
        public class SettingViewer_4_1 : FapiSettingViewer
        {
            public SettingViewer_4_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                NearEndListeningEnhancementAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 0, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                // User-disable accessor with the 4.1 table on ClientInput 2.
                NearEndListeningEnhancementUserDisable = new ReadOnlyStepParameterAccessor<NearEndListeningEnhancementUserDisableStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 2, FapiParameterType.ClientInput), NearEndListeningEnhancementUserDisableStep_4_1.Steps), unknownStepCallback);
                WlsCrosEn = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 0, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
                // ProductInput parameter 1 read through the 4.1 WlsCrosType table.
                WlsCrosType = new ReadOnlyStepParameterAccessor<WlsCrosTypeStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 1, FapiParameterType.ProductInput), WlsCrosTypeStep_4_1.Steps), unknownStepCallback);
                AudioStreamingRemoteMicEnable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 0, FapiParameterType.Command)));
                AudioStreamingTvBoxEnable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 1, FapiParameterType.Command)));
                WlsCrosRemoteMicEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 1, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                // AuxModeStep_4_1 table on the per-program ClientInput 0.
                AuxMode = new ReadOnlyProgramDependentStepParameterAccessor<AuxModeStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 0, FapiParameterType.ClientInput), AuxModeStep_4_1.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> NearEndListeningEnhancementAvailable { get; }

            public virtual ReadOnlyStepParameterAccessor<NearEndListeningEnhancementUserDisableStep_4_1> NearEndListeningEnhancementUserDisable { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsCrosEn { get; }

            public virtual ReadOnlyStepParameterAccessor<WlsCrosTypeStep_4_1> WlsCrosType { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor AudioStreamingRemoteMicEnable { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor AudioStreamingTvBoxEnable { get; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffStep> WlsCrosRemoteMicEnable { get; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<AuxModeStep_4_1> AuxMode { get; }
        }

        /// <summary>
        /// In the Service enums 5.0 is Major.V5 with Minor.V5_0, whose value 0 is also that of
        /// Minor.V4_0.
        /// </summary>
        [ImplementsService(Name = "AuxMode", ID = 80, Version = "5.0", IsReleased = true)]
        public class Communication_5_0 : FapiRequestGenerator
        {
            public Communication_5_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual AuxMode.Communication_5_0 GetNearEndListeningEnhancementUserDisable()
            {
                RequestBuilder.ReadScalar(80, 2, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// 5.0 Set, typed with the 5.0 step, same parameter 2.
            /// </summary>
            public virtual AuxMode.Communication_5_0 SetNearEndListeningEnhancementUserDisable(NearEndListeningEnhancementUserDisableStep_5_0 nearEndListeningEnhancementUserDisable)
            {
                RequestBuilder.WriteScalar(80, 2, 1, FapiParameterType.ClientInput, nearEndListeningEnhancementUserDisable);
                return this;
            }

            public virtual AuxMode.Communication_5_0 GetNearEndListeningEnhancementAvailable()
            {
                RequestBuilder.ReadScalar(80, 0, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual AuxMode.Communication_5_0 GetWlsCrosEn()
            {
                RequestBuilder.ReadScalar(80, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual AuxMode.Communication_5_0 GetWlsCrosType()
            {
                RequestBuilder.ReadScalar(80, 1, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual AuxMode.Communication_5_0 SendAudioStreamingRemoteMicEnableCommand(OnOffStep audioStreamingRemoteMicEnable)
            {
                RequestBuilder.SendCommand(80, 0, new FapiCommandParameters(new BinaryArgument((uint)audioStreamingRemoteMicEnable.ID, 1)));
                return this;
            }

            /// <summary>
            /// TV box command as before; it is the one command that remains in 6.0.
            /// </summary>
            public virtual AuxMode.Communication_5_0 SendAudioStreamingTvBoxEnableCommand(OnOffStep audioStreamingTvBoxEnable)
            {
                RequestBuilder.SendCommand(80, 1, new FapiCommandParameters(new BinaryArgument((uint)audioStreamingTvBoxEnable.ID, 1)));
                return this;
            }

            public virtual AuxMode.Communication_5_0 GetWlsCrosRemoteMicEnable(int program)
            {
                RequestBuilder.ReadScalar(80, 1, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// AuxMode read per program, ClientInput 0, 3 bits, as in 3.0 to 4.1.
            /// </summary>
            public virtual AuxMode.Communication_5_0 GetAuxMode(int program)
            {
                RequestBuilder.ReadScalar(80, 0, 3, FapiParameterType.ClientInput, program);
                return this;
            }
        }

        /// <summary>
        /// Viewer for 5.0, the last version here whose viewer has program-dependent accessors and
        /// the remote mic command accessor.
        /// </summary>
        [ImplementsService(Name = "AuxMode", ID = 80, Version = "5.0", IsReleased = true)]
        public class SettingViewer_5_0 : FapiSettingViewer
        {
            public SettingViewer_5_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                NearEndListeningEnhancementAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 0, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                // 5.0 user-disable table on ClientInput 2.
                NearEndListeningEnhancementUserDisable = new ReadOnlyStepParameterAccessor<NearEndListeningEnhancementUserDisableStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 2, FapiParameterType.ClientInput), NearEndListeningEnhancementUserDisableStep_5_0.Steps), unknownStepCallback);
                WlsCrosEn = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 0, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
                WlsCrosType = new ReadOnlyStepParameterAccessor<WlsCrosTypeStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 1, FapiParameterType.ProductInput), WlsCrosTypeStep_5_0.Steps), unknownStepCallback);
                AudioStreamingRemoteMicEnable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 0, FapiParameterType.Command)));
                AudioStreamingTvBoxEnable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 1, FapiParameterType.Command)));
                WlsCrosRemoteMicEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 1, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                // AuxModeStep_5_0 table, program-dependent, on ClientInput 0.
                AuxMode = new ReadOnlyProgramDependentStepParameterAccessor<AuxModeStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 0, FapiParameterType.ClientInput), AuxModeStep_5_0.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> NearEndListeningEnhancementAvailable { get; }

            public virtual ReadOnlyStepParameterAccessor<NearEndListeningEnhancementUserDisableStep_5_0> NearEndListeningEnhancementUserDisable { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsCrosEn { get; }

            public virtual ReadOnlyStepParameterAccessor<WlsCrosTypeStep_5_0> WlsCrosType { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor AudioStreamingRemoteMicEnable { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor AudioStreamingTvBoxEnable { get; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffStep> WlsCrosRemoteMicEnable { get; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<AuxModeStep_5_0> AuxMode { get; }
        }

        /// <summary>
        /// Version 6.0 builds only three requests: the user-disable read and write and the TV box
        /// command.
        /// </summary>
        [ImplementsService(Name = "AuxMode", ID = 80, Version = "6.0", IsReleased = true)]
        public class Communication_6_0 : FapiRequestGenerator
        {
            public Communication_6_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Same ClientInput 2 read as in every earlier version.
            /// </summary>
            public virtual AuxMode.Communication_6_0 GetNearEndListeningEnhancementUserDisable()
            {
                RequestBuilder.ReadScalar(80, 2, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes the 6.0 step, written to the same ClientInput parameter 2 as in all earlier
            /// versions.
            /// </summary>
            public virtual AuxMode.Communication_6_0 SetNearEndListeningEnhancementUserDisable(NearEndListeningEnhancementUserDisableStep_6_0 nearEndListeningEnhancementUserDisable)
            {
                RequestBuilder.WriteScalar(80, 2, 1, FapiParameterType.ClientInput, nearEndListeningEnhancementUserDisable);
                return this;
            }

            /// <summary>
            /// The TV box command keeps number 1 in 6.0; command 0 is not sent by this class.
            /// </summary>
            public virtual AuxMode.Communication_6_0 SendAudioStreamingTvBoxEnableCommand(OnOffStep audioStreamingTvBoxEnable)
            {
                RequestBuilder.SendCommand(80, 1, new FapiCommandParameters(new BinaryArgument((uint)audioStreamingTvBoxEnable.ID, 1)));
                return this;
            }
        }

        /// <summary>
        /// Five accessors and none of them program-dependent; only command 1 has a command
        /// accessor.
        /// </summary>
        [ImplementsService(Name = "AuxMode", ID = 80, Version = "6.0", IsReleased = true)]
        public class SettingViewer_6_0 : FapiSettingViewer
        {
            /// <summary>
            /// Base receives request and callback in the same swapped order as the earlier viewers.
            /// </summary>
            public SettingViewer_6_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Status and ProductInput accessors keep the same ids as in 3.0 to 5.0.
                NearEndListeningEnhancementAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 0, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                NearEndListeningEnhancementUserDisable = new ReadOnlyStepParameterAccessor<NearEndListeningEnhancementUserDisableStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 2, FapiParameterType.ClientInput), NearEndListeningEnhancementUserDisableStep_6_0.Steps), unknownStepCallback);
                WlsCrosEn = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 0, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
                WlsCrosType = new ReadOnlyStepParameterAccessor<WlsCrosTypeStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 1, FapiParameterType.ProductInput), WlsCrosTypeStep_6_0.Steps), unknownStepCallback);
                // The single command accessor, on command 1, the one Communication_6_0 sends.
                AudioStreamingTvBoxEnable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(80, 1, FapiParameterType.Command)));
            }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> NearEndListeningEnhancementAvailable { get; }

            /// <summary>
            /// Typed with the 6.0 step, matching the Set of Communication_6_0.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<NearEndListeningEnhancementUserDisableStep_6_0> NearEndListeningEnhancementUserDisable { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsCrosEn { get; }

            /// <summary>
            /// WlsCrosType accessor with the 6.0 table on ProductInput 1.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<WlsCrosTypeStep_6_0> WlsCrosType { get; }

            /// <summary>
            /// Read as a number, like the command accessors of earlier versions.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor AudioStreamingTvBoxEnable { get; }
        }
    }
}
