// Generated-style FAPI access for the SignalRouting mute commands of versions 4.1, 4.2, 8.0 and 8.1, written from
// 058's calls: only the members it uses. The command numbers are those of Commands_4_1 and Commands_9_1 (MuteReceiver 0,
// UnmuteReceiver 1, MuteMicrophone 2, UnmuteMicrophone 3, SbssSetStreamedSource 4), none with arguments.
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class SignalRouting
    {
        public partial class Communication_4_1
        {
            /// <summary>
            /// Sends command 0 on service 29 with an empty FapiCommandParameters, as none of these
            /// mute commands carries an argument. Returns this, so
            /// SendMuteReceiverCommand().SendMuteMicrophoneCommand() calls SendCommand for 0 and
            /// then 2 on the same RequestBuilder.
            /// </summary>
            public virtual SignalRouting.Communication_4_1 SendMuteReceiverCommand()
            {
                RequestBuilder.SendCommand(29, 0, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 1; the numbers 0 to 3 used by these senders must match the
            /// NumericFapiParameterID values in SettingViewer_4_1, or a viewer property would
            /// report a different command than the one its name suggests.
            /// </summary>
            public virtual SignalRouting.Communication_4_1 SendUnmuteReceiverCommand()
            {
                RequestBuilder.SendCommand(29, 1, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// The microphone pair takes commands 2 and 3, after the receiver pair's 0 and 1, and
            /// keeps these numbers in every version in this file.
            /// </summary>
            public virtual SignalRouting.Communication_4_1 SendMuteMicrophoneCommand()
            {
                RequestBuilder.SendCommand(29, 2, new FapiCommandParameters());
                return this;
            }

            public virtual SignalRouting.Communication_4_1 SendUnmuteMicrophoneCommand()
            {
                RequestBuilder.SendCommand(29, 3, new FapiCommandParameters());
                return this;
            }
        }

        [ImplementsService(Name = "SignalRouting", ID = 29, Version = "4.1", IsReleased = true)]
        public class SettingViewer_4_1 : FapiSettingViewer
        {
            /// <summary>
            /// Builds one read-only number accessor per command over the given request, each keyed
            /// by service 29, the command number and FapiParameterType.Command. The unknown-step
            /// callback is passed only to the base, since the number accessors here are built
            /// without one.
            /// </summary>
            public SettingViewer_4_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                MuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 0, FapiParameterType.Command)));
                UnmuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 1, FapiParameterType.Command)));
                MuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 2, FapiParameterType.Command)));
                UnmuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 3, FapiParameterType.Command)));
            }

            /// <summary>
            /// Get-only, so set once in the constructor and never replaced; virtual like every
            /// member in these classes, so a subclass can return another accessor.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor MuteReceiver { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteReceiver { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor MuteMicrophone { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteMicrophone { get; }
        }

        /// <summary>
        /// Version 4.2 keeps the four command numbers and empty argument lists of 4.1; only the
        /// attribute version and the returned type differ.
        /// </summary>
        [ImplementsService(Name = "SignalRouting", ID = 29, Version = "4.2", IsReleased = true)]
        public class Communication_4_2 : FapiRequestGenerator
        {
            /// <summary>
            /// The builder passed in is handed to the base, and the senders below reach it as
            /// RequestBuilder; the class keeps no fields of its own.
            /// </summary>
            public Communication_4_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual SignalRouting.Communication_4_2 SendMuteReceiverCommand()
            {
                RequestBuilder.SendCommand(29, 0, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 1 as in 4.1; because each method makes exactly one SendCommand call, calling
            /// it twice in a chain issues command 1 twice.
            /// </summary>
            public virtual SignalRouting.Communication_4_2 SendUnmuteReceiverCommand()
            {
                RequestBuilder.SendCommand(29, 1, new FapiCommandParameters());
                return this;
            }

            public virtual SignalRouting.Communication_4_2 SendMuteMicrophoneCommand()
            {
                RequestBuilder.SendCommand(29, 2, new FapiCommandParameters());
                return this;
            }

            public virtual SignalRouting.Communication_4_2 SendUnmuteMicrophoneCommand()
            {
                RequestBuilder.SendCommand(29, 3, new FapiCommandParameters());
                return this;
            }
        }

        [ImplementsService(Name = "SignalRouting", ID = 29, Version = "4.2", IsReleased = true)]
        public class SettingViewer_4_2 : FapiSettingViewer
        {
            /// <summary>
            /// Same four IDs as SettingViewer_4_1, so a request viewed with either class exposes
            /// the same commands under the same property names.
            /// </summary>
            public SettingViewer_4_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                MuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 0, FapiParameterType.Command)));
                UnmuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 1, FapiParameterType.Command)));
                MuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 2, FapiParameterType.Command)));
                UnmuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 3, FapiParameterType.Command)));
            }

            public virtual ReadOnlyNumberCommandParameterAccessor MuteReceiver { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteReceiver { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor MuteMicrophone { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteMicrophone { get; }
        }

        /// <summary>
        /// Version 8.0 still uses the command numbers 0 to 3 of 4.1 and 4.2, although its major
        /// version differs.
        /// </summary>
        [ImplementsService(Name = "SignalRouting", ID = 29, Version = "8.0", IsReleased = true)]
        public class Communication_8_0 : FapiRequestGenerator
        {
            public Communication_8_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// As in every version here, the method only hands the command to RequestBuilder and
            /// returns this; nothing is stored in the generator itself.
            /// </summary>
            public virtual SignalRouting.Communication_8_0 SendMuteReceiverCommand()
            {
                RequestBuilder.SendCommand(29, 0, new FapiCommandParameters());
                return this;
            }

            public virtual SignalRouting.Communication_8_0 SendUnmuteReceiverCommand()
            {
                RequestBuilder.SendCommand(29, 1, new FapiCommandParameters());
                return this;
            }

            public virtual SignalRouting.Communication_8_0 SendMuteMicrophoneCommand()
            {
                RequestBuilder.SendCommand(29, 2, new FapiCommandParameters());
                return this;
            }

            public virtual SignalRouting.Communication_8_0 SendUnmuteMicrophoneCommand()
            {
                RequestBuilder.SendCommand(29, 3, new FapiCommandParameters());
                return this;
            }
        }

        [ImplementsService(Name = "SignalRouting", ID = 29, Version = "8.0", IsReleased = true)]
        public class SettingViewer_8_0 : FapiSettingViewer
        {
            /// <summary>
            /// Mirrors the 8.0 senders: commands 0 to 3 of service 29, each read from the request
            /// passed in.
            /// </summary>
            public SettingViewer_8_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                MuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 0, FapiParameterType.Command)));
                UnmuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 1, FapiParameterType.Command)));
                MuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 2, FapiParameterType.Command)));
                UnmuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 3, FapiParameterType.Command)));
            }

            public virtual ReadOnlyNumberCommandParameterAccessor MuteReceiver { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteReceiver { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor MuteMicrophone { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteMicrophone { get; }
        }

        /// <summary>
        /// Version 8.1 sends the same four commands as 8.0, with the same numbers and no arguments.
        /// </summary>
        [ImplementsService(Name = "SignalRouting", ID = 29, Version = "8.1", IsReleased = true)]
        public class Communication_8_1 : FapiRequestGenerator
        {
            public Communication_8_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual SignalRouting.Communication_8_1 SendMuteReceiverCommand()
            {
                RequestBuilder.SendCommand(29, 0, new FapiCommandParameters());
                return this;
            }

            public virtual SignalRouting.Communication_8_1 SendUnmuteReceiverCommand()
            {
                RequestBuilder.SendCommand(29, 1, new FapiCommandParameters());
                return this;
            }

            public virtual SignalRouting.Communication_8_1 SendMuteMicrophoneCommand()
            {
                RequestBuilder.SendCommand(29, 2, new FapiCommandParameters());
                return this;
            }

            public virtual SignalRouting.Communication_8_1 SendUnmuteMicrophoneCommand()
            {
                // Like the other senders, this takes no input, so there is no argument to
                // validate; what happens to command 3 after this call is up to RequestBuilder.
                RequestBuilder.SendCommand(29, 3, new FapiCommandParameters());
                return this;
            }
        }

        [ImplementsService(Name = "SignalRouting", ID = 29, Version = "8.1", IsReleased = true)]
        public partial class SettingViewer_8_1
        {
            /// <summary>
            /// Besides the four mute commands, this viewer maps command 4 as SbssSetStreamedSource,
            /// one more than the 4.1, 4.2 and 8.0 viewers map. The assignments run in command order
            /// 0 to 4, each over the same fapiRequest, and the callback again goes only to the
            /// base.
            /// </summary>
            public SettingViewer_8_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                MuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 0, FapiParameterType.Command)));
                UnmuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 1, FapiParameterType.Command)));
                MuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 2, FapiParameterType.Command)));
                UnmuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 3, FapiParameterType.Command)));
                SbssSetStreamedSource = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(29, 4, FapiParameterType.Command)));
            }

            /// <summary>
            /// Keyed by command 0, the number SendMuteReceiverCommand in Communication_8_1 sends.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor MuteReceiver { get; }

            /// <summary>
            /// Keyed by command 2, the number SendMuteMicrophoneCommand sends.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor MuteMicrophone { get; }
        }
    }
}
