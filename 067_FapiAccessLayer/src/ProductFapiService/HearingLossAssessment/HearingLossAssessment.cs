// Generated-style FAPI access for HearingLossAssessment 4.3, 4.4 and 6.0 (service 41, the number of the first commit's 6.0
// request builder in HearingLossAssessment.cs, whose other half this is), written from 058's calls: only the commands it sends. The step
// tables are in ProductFapiConfiguration/HearingLossAssessment.cs. The first commit holds no command numbers, so these are
// chosen: HlaaEnterMode 0, HlaaExitMode 1, HlaaKeepAlive 2 (no arguments), HlaaPlaySequence 3 (one 4-bit sequence number),
// HlaaSetFrequency 4 (one 2-bit frequency index).
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class HearingLossAssessment : ProductFapiConfiguration.HearingLossAssessment
    {
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("HearingLossAssessment", 41, new Version("6.0"));

        /// <summary>
        /// Version 4.3 request side. Each Send method hands service 41, a command number and its
        /// packed arguments to RequestBuilder, then returns this. Calls therefore chain and reach
        /// the builder in the order written, for example
        /// SendHlaaEnterModeCommand().SendHlaaSetFrequencyCommand(f).SendHlaaPlaySequenceCommand(s).SendHlaaExitModeCommand().
        /// Keep the attribute's ID equal to the 41 used in every call, because no code ties the two
        /// together.
        /// </summary>
        [ImplementsService(Name = "HearingLossAssessment", ID = 41, Version = "4.3", IsReleased = true)]
        public class Communication_4_3 : FapiRequestGenerator
        {
            /// <summary>
            /// The builder is only passed to the base constructor. Every method below reaches it
            /// again through RequestBuilder, and the class keeps no other state.
            /// </summary>
            public Communication_4_3(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual HearingLossAssessment.Communication_4_3 SendHlaaEnterModeCommand()
            {
                // An empty FapiCommandParameters sends the command with no arguments. Commands 0,
                // 1 and 2 (enter, exit and keep-alive) differ only in that number.
                RequestBuilder.SendCommand(41, 0, new FapiCommandParameters());
                return this;
            }

            public virtual HearingLossAssessment.Communication_4_3 SendHlaaExitModeCommand()
            {
                RequestBuilder.SendCommand(41, 1, new FapiCommandParameters());
                return this;
            }

            public virtual HearingLossAssessment.Communication_4_3 SendHlaaKeepAliveCommand()
            {
                RequestBuilder.SendCommand(41, 2, new FapiCommandParameters());
                return this;
            }

            public virtual HearingLossAssessment.Communication_4_3 SendHlaaPlaySequenceCommand(CommandInput_SequenceNumberStep_4_3 sequenceNumber)
            {
                // The step's ID is cast to uint and packed as a 4-bit argument, so only IDs 0 to
                // 15 can be represented. For example, a step with ID 9 goes out under command 3 as
                // binary 1001.
                RequestBuilder.SendCommand(41, 3, new FapiCommandParameters(new BinaryArgument((uint)sequenceNumber.ID, 4)));
                return this;
            }

            public virtual HearingLossAssessment.Communication_4_3 SendHlaaSetFrequencyCommand(CommandInput_FrequencyIndexStep_4_3 frequencyIndex)
            {
                // This uses the same packing with a 2-bit field, so only IDs 0 to 3 fit. A
                // frequency step with ID 2 goes out under command 4 as binary 10.
                RequestBuilder.SendCommand(41, 4, new FapiCommandParameters(new BinaryArgument((uint)frequencyIndex.ID, 2)));
                return this;
            }
        }

        /// <summary>
        /// Version 4.3 read side. It builds no requests; it inspects an existing FapiRequest
        /// through one accessor per command. Each accessor is keyed by (41, command number,
        /// Command), which lines it up with the Send method in Communication_4_3 that uses the same
        /// number.
        /// </summary>
        [ImplementsService(Name = "HearingLossAssessment", ID = 41, Version = "4.3", IsReleased = true)]
        public class SettingViewer_4_3 : FapiSettingViewer
        {
            /// <summary>
            /// The constructor takes the callback first but passes the request first to the base
            /// class. Callers follow this class's order, not the base class's.
            /// </summary>
            public SettingViewer_4_3(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // All five accessors share the one fapiRequest and are assigned only here. The
                // properties are get-only, so a viewer stays bound to the request it was built
                // with.
                HlaaEnterMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 0, FapiParameterType.Command)));
                HlaaExitMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 1, FapiParameterType.Command)));
                HlaaKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 2, FapiParameterType.Command)));
                HlaaPlaySequence = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 3, FapiParameterType.Command)));
                HlaaSetFrequency = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 4, FapiParameterType.Command)));
            }

            public virtual ReadOnlyNumberCommandParameterAccessor HlaaEnterMode { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor HlaaExitMode { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor HlaaKeepAlive { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor HlaaPlaySequence { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor HlaaSetFrequency { get; }
        }

        /// <summary>
        /// Version 4.4 keeps the 4.3 command numbers and argument widths unchanged. The only
        /// difference is that it takes the 4.4 step types for the sequence number and the frequency
        /// index.
        /// </summary>
        [ImplementsService(Name = "HearingLossAssessment", ID = 41, Version = "4.4", IsReleased = true)]
        public class Communication_4_4 : FapiRequestGenerator
        {
            public Communication_4_4(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual HearingLossAssessment.Communication_4_4 SendHlaaEnterModeCommand()
            {
                RequestBuilder.SendCommand(41, 0, new FapiCommandParameters());
                return this;
            }

            public virtual HearingLossAssessment.Communication_4_4 SendHlaaExitModeCommand()
            {
                RequestBuilder.SendCommand(41, 1, new FapiCommandParameters());
                return this;
            }

            public virtual HearingLossAssessment.Communication_4_4 SendHlaaKeepAliveCommand()
            {
                RequestBuilder.SendCommand(41, 2, new FapiCommandParameters());
                return this;
            }

            public virtual HearingLossAssessment.Communication_4_4 SendHlaaPlaySequenceCommand(CommandInput_SequenceNumberStep_4_4 sequenceNumber)
            {
                // The field is 4 bits wide, so ID 15 is the largest value that fits and goes out
                // as binary 1111.
                RequestBuilder.SendCommand(41, 3, new FapiCommandParameters(new BinaryArgument((uint)sequenceNumber.ID, 4)));
                return this;
            }

            public virtual HearingLossAssessment.Communication_4_4 SendHlaaSetFrequencyCommand(CommandInput_FrequencyIndexStep_4_4 frequencyIndex)
            {
                // The field is 2 bits wide, so ID 3 is the largest value that fits and goes out as
                // binary 11.
                RequestBuilder.SendCommand(41, 4, new FapiCommandParameters(new BinaryArgument((uint)frequencyIndex.ID, 2)));
                return this;
            }
        }

        /// <summary>
        /// Version 4.4 viewer. It is keyed by the same IDs (41, 0 to 4, Command) as the 4.3 viewer,
        /// so each property reads back the command that Communication_4_4 sends under that number.
        /// </summary>
        [ImplementsService(Name = "HearingLossAssessment", ID = 41, Version = "4.4", IsReleased = true)]
        public class SettingViewer_4_4 : FapiSettingViewer
        {
            /// <summary>
            /// As in the 4.3 viewer, the callback comes first here but second in the base
            /// constructor call.
            /// </summary>
            public SettingViewer_4_4(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                HlaaEnterMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 0, FapiParameterType.Command)));
                HlaaExitMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 1, FapiParameterType.Command)));
                HlaaKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 2, FapiParameterType.Command)));
                HlaaPlaySequence = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 3, FapiParameterType.Command)));
                HlaaSetFrequency = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 4, FapiParameterType.Command)));
            }

            public virtual ReadOnlyNumberCommandParameterAccessor HlaaEnterMode { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor HlaaExitMode { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor HlaaKeepAlive { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor HlaaPlaySequence { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor HlaaSetFrequency { get; }
        }

        [ImplementsService(Name = "HearingLossAssessment", ID = 41, Version = "6.0", IsReleased = true)]
        public partial class Communication_6_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Version 6.0 request side, the version named in Service. Command numbers 0 to 4 and
            /// the 4-bit and 2-bit argument widths are the same as in 4.3 and 4.4; only the step
            /// types change.
            /// </summary>
            public Communication_6_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual HearingLossAssessment.Communication_6_0 SendHlaaEnterModeCommand()
            {
                RequestBuilder.SendCommand(41, 0, new FapiCommandParameters());
                return this;
            }

            public virtual HearingLossAssessment.Communication_6_0 SendHlaaExitModeCommand()
            {
                RequestBuilder.SendCommand(41, 1, new FapiCommandParameters());
                return this;
            }

            public virtual HearingLossAssessment.Communication_6_0 SendHlaaKeepAliveCommand()
            {
                RequestBuilder.SendCommand(41, 2, new FapiCommandParameters());
                return this;
            }

            public virtual HearingLossAssessment.Communication_6_0 SendHlaaPlaySequenceCommand(CommandInput_SequenceNumberStep_6_0 sequenceNumber)
            {
                // The 6.0 sequence step is packed exactly as in the older versions. For example,
                // ID 12 goes out under command 3 as binary 1100.
                RequestBuilder.SendCommand(41, 3, new FapiCommandParameters(new BinaryArgument((uint)sequenceNumber.ID, 4)));
                return this;
            }

            public virtual HearingLossAssessment.Communication_6_0 SendHlaaSetFrequencyCommand(CommandInput_FrequencyIndexStep_6_0 frequencyIndex)
            {
                // The 6.0 frequency step also goes into 2 bits, so ID 1 is sent under command 4 as
                // binary 01.
                RequestBuilder.SendCommand(41, 4, new FapiCommandParameters(new BinaryArgument((uint)frequencyIndex.ID, 2)));
                return this;
            }
        }

        /// <summary>
        /// Version 6.0 viewer. Each accessor is paired with the command it reads back only because
        /// its ID equals the number used in Communication_6_0, so the two sets must change
        /// together.
        /// </summary>
        [ImplementsService(Name = "HearingLossAssessment", ID = 41, Version = "6.0", IsReleased = true)]
        public class SettingViewer_6_0 : FapiSettingViewer
        {
            /// <summary>
            /// The parameter order is again the reverse of the base constructor's.
            /// </summary>
            public SettingViewer_6_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                HlaaEnterMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 0, FapiParameterType.Command)));
                HlaaExitMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 1, FapiParameterType.Command)));
                HlaaKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 2, FapiParameterType.Command)));
                HlaaPlaySequence = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 3, FapiParameterType.Command)));
                HlaaSetFrequency = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(41, 4, FapiParameterType.Command)));
            }

            /// <summary>
            /// The properties are virtual, so a subclass may replace an accessor; without an
            /// override, each returns the instance built in the constructor.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor HlaaEnterMode { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor HlaaExitMode { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor HlaaKeepAlive { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor HlaaPlaySequence { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor HlaaSetFrequency { get; }
        }
    }
}
