// Generated-style FAPI access for ChannelGain 3.1, 3.3, 3.4, 4.0 and 5.1 (service 3), written from 058's calls: only the
// members it uses. The numbers are those of the 6.0 and 7.0 tables kept beside this folder (ChannelGain.cs,
// ChannelGain.Communication_SettingViewer_7_0.cs, ChannelGain_6_0.cs): NumberOfLogicalGainChannels ProductInput 0 (4 bits), ChannelGain ClientInput 1
// (ufix<6,0>, per program). The vector length, 20 channels, is the one 058's ChannelGainInformation requires. ChannelGain
// is written without a program, so a temporary write goes to the active program.
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class ChannelGain : ProductFapiConfiguration.ChannelGain
    {
        /// <summary>
        /// This names 5.1, the highest of the five versions implemented below. Every nested class
        /// still declares its own version in its ImplementsService attribute.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("ChannelGain", 3, new Version("5.1"));

        /// <summary>
        /// The 3.1 generator uses the same numbers, widths and format as the 3.3, 3.4, 4.0 and 5.1
        /// generators. A change to service 3's layout must be repeated in all five generators and
        /// all five viewers.
        /// </summary>
        [ImplementsService(Name = "ChannelGain", ID = 3, Version = "3.1", IsReleased = true)]
        public class Communication_3_1 : FapiRequestGenerator
        {
            public Communication_3_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual ChannelGain.Communication_3_1 GetNumberOfLogicalGainChannels()
            {
                // ProductInput index 0 is read as 4 bits with no program. The channel count is
                // therefore one product-wide value from 0 to 15.
                RequestBuilder.ReadScalar(3, 0, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_3_1 GetChannelGain(int program)
            {
                // This reads index 1 as a vector of 20 elements, 6 bits each, for one program: 20
                // × 6 = 120 bits. The length is fixed here, while SetChannelGain takes its element
                // count from the caller's sequence.
                RequestBuilder.ReadVector(3, 1, 6, 20, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual ChannelGain.Communication_3_1 SetChannelGain(IEnumerable<double> channelGain)
            {
                // ufix<6,0> has no fraction bits, so each gain is a whole number from 0 to 63
                // carried in a double. The viewers below decode the same parameter with the same
                // format string, so the two must stay equal.
                RequestBuilder.WriteVector(3, 1, 6, FapiParameterType.ClientInput, new FormatParameter("ufix<6,0>"), channelGain);
                return this;
            }
        }

        /// <summary>
        /// The viewer exposes what a FapiRequest holds for 3.1, under the same service 3 numbers
        /// the generator above uses.
        /// </summary>
        [ImplementsService(Name = "ChannelGain", ID = 3, Version = "3.1", IsReleased = true)]
        public class SettingViewer_3_1 : FapiSettingViewer
        {
            /// <summary>
            /// The constructor takes the callback first, but the base receives the request first.
            /// Every viewer below keeps this order.
            /// </summary>
            public SettingViewer_3_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The channel count is mapped through 3.1's own
                // NumberOfLogicalGainChannelsStep_3_1 table. It is the only accessor here that
                // receives unknownStepCallback.
                NumberOfLogicalGainChannels = new ReadOnlyStepParameterAccessor<NumberOfLogicalGainChannelsStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 0, FapiParameterType.ProductInput), NumberOfLogicalGainChannelsStep_3_1.Steps), unknownStepCallback);
                // The gains are decoded with the ufix<6,0> format rather than a step table, so no
                // callback is passed. The accessor is program-dependent because GetChannelGain
                // reads per program.
                ChannelGain = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<6,0>")));
            }

            public virtual ReadOnlyStepParameterAccessor<NumberOfLogicalGainChannelsStep_3_1> NumberOfLogicalGainChannels { get; }

            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor ChannelGain { get; }
        }

        /// <summary>
        /// 3.3 differs from 3.1 only in the attribute's version. The request numbers are unchanged.
        /// </summary>
        [ImplementsService(Name = "ChannelGain", ID = 3, Version = "3.3", IsReleased = true)]
        public class Communication_3_3 : FapiRequestGenerator
        {
            public Communication_3_3(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual ChannelGain.Communication_3_3 GetNumberOfLogicalGainChannels()
            {
                RequestBuilder.ReadScalar(3, 0, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_3_3 GetChannelGain(int program)
            {
                RequestBuilder.ReadVector(3, 1, 6, 20, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual ChannelGain.Communication_3_3 SetChannelGain(IEnumerable<double> channelGain)
            {
                RequestBuilder.WriteVector(3, 1, 6, FapiParameterType.ClientInput, new FormatParameter("ufix<6,0>"), channelGain);
                return this;
            }
        }

        [ImplementsService(Name = "ChannelGain", ID = 3, Version = "3.3", IsReleased = true)]
        public class SettingViewer_3_3 : FapiSettingViewer
        {
            public SettingViewer_3_3(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The step type becomes NumberOfLogicalGainChannelsStep_3_3; the parameter ID, 3/0
                // ProductInput, stays the same.
                NumberOfLogicalGainChannels = new ReadOnlyStepParameterAccessor<NumberOfLogicalGainChannelsStep_3_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 0, FapiParameterType.ProductInput), NumberOfLogicalGainChannelsStep_3_3.Steps), unknownStepCallback);
                ChannelGain = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<6,0>")));
            }

            public virtual ReadOnlyStepParameterAccessor<NumberOfLogicalGainChannelsStep_3_3> NumberOfLogicalGainChannels { get; }

            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor ChannelGain { get; }
        }

        /// <summary>
        /// 3.4 repeats the 3.1 layout: a 4-bit count at 0 and a 20 × 6-bit gain vector at 1.
        /// </summary>
        [ImplementsService(Name = "ChannelGain", ID = 3, Version = "3.4", IsReleased = true)]
        public class Communication_3_4 : FapiRequestGenerator
        {
            public Communication_3_4(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual ChannelGain.Communication_3_4 GetNumberOfLogicalGainChannels()
            {
                RequestBuilder.ReadScalar(3, 0, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_3_4 GetChannelGain(int program)
            {
                RequestBuilder.ReadVector(3, 1, 6, 20, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual ChannelGain.Communication_3_4 SetChannelGain(IEnumerable<double> channelGain)
            {
                RequestBuilder.WriteVector(3, 1, 6, FapiParameterType.ClientInput, new FormatParameter("ufix<6,0>"), channelGain);
                return this;
            }
        }

        [ImplementsService(Name = "ChannelGain", ID = 3, Version = "3.4", IsReleased = true)]
        public class SettingViewer_3_4 : FapiSettingViewer
        {
            public SettingViewer_3_4(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Only the step type, NumberOfLogicalGainChannelsStep_3_4, distinguishes this
                // viewer from the 3.3 one.
                NumberOfLogicalGainChannels = new ReadOnlyStepParameterAccessor<NumberOfLogicalGainChannelsStep_3_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 0, FapiParameterType.ProductInput), NumberOfLogicalGainChannelsStep_3_4.Steps), unknownStepCallback);
                ChannelGain = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<6,0>")));
            }

            public virtual ReadOnlyStepParameterAccessor<NumberOfLogicalGainChannelsStep_3_4> NumberOfLogicalGainChannels { get; }

            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor ChannelGain { get; }
        }

        /// <summary>
        /// 4.0 keeps the same wire layout as the 3.x versions despite the major version change.
        /// </summary>
        [ImplementsService(Name = "ChannelGain", ID = 3, Version = "4.0", IsReleased = true)]
        public class Communication_4_0 : FapiRequestGenerator
        {
            public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual ChannelGain.Communication_4_0 GetNumberOfLogicalGainChannels()
            {
                RequestBuilder.ReadScalar(3, 0, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_4_0 GetChannelGain(int program)
            {
                RequestBuilder.ReadVector(3, 1, 6, 20, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual ChannelGain.Communication_4_0 SetChannelGain(IEnumerable<double> channelGain)
            {
                // The write passes no program and no length, so a sequence shorter or longer than
                // 20 is handed to the builder as given.
                RequestBuilder.WriteVector(3, 1, 6, FapiParameterType.ClientInput, new FormatParameter("ufix<6,0>"), channelGain);
                return this;
            }
        }

        [ImplementsService(Name = "ChannelGain", ID = 3, Version = "4.0", IsReleased = true)]
        public class SettingViewer_4_0 : FapiSettingViewer
        {
            public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // NumberOfLogicalGainChannelsStep_4_0 supplies the step table for 4.0's channel
                // count.
                NumberOfLogicalGainChannels = new ReadOnlyStepParameterAccessor<NumberOfLogicalGainChannelsStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 0, FapiParameterType.ProductInput), NumberOfLogicalGainChannelsStep_4_0.Steps), unknownStepCallback);
                ChannelGain = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<6,0>")));
            }

            public virtual ReadOnlyStepParameterAccessor<NumberOfLogicalGainChannelsStep_4_0> NumberOfLogicalGainChannels { get; }

            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor ChannelGain { get; }
        }

        /// <summary>
        /// 5.1 is the version Service names, and it still uses index 0 for the count and index 1
        /// for the gains.
        /// </summary>
        [ImplementsService(Name = "ChannelGain", ID = 3, Version = "5.1", IsReleased = true)]
        public class Communication_5_1 : FapiRequestGenerator
        {
            public Communication_5_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual ChannelGain.Communication_5_1 GetNumberOfLogicalGainChannels()
            {
                RequestBuilder.ReadScalar(3, 0, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_5_1 GetChannelGain(int program)
            {
                // This requests 20 elements for one program. Reading several programs takes one
                // call per program, each adding its own 120-bit read.
                RequestBuilder.ReadVector(3, 1, 6, 20, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual ChannelGain.Communication_5_1 SetChannelGain(IEnumerable<double> channelGain)
            {
                // Values must fit ufix<6,0>, so only whole numbers from 0 to 63 are representable.
                RequestBuilder.WriteVector(3, 1, 6, FapiParameterType.ClientInput, new FormatParameter("ufix<6,0>"), channelGain);
                return this;
            }
        }

        [ImplementsService(Name = "ChannelGain", ID = 3, Version = "5.1", IsReleased = true)]
        public class SettingViewer_5_1 : FapiSettingViewer
        {
            public SettingViewer_5_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // NumberOfLogicalGainChannelsStep_5_1 is the step table for this version's channel
                // count.
                NumberOfLogicalGainChannels = new ReadOnlyStepParameterAccessor<NumberOfLogicalGainChannelsStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 0, FapiParameterType.ProductInput), NumberOfLogicalGainChannelsStep_5_1.Steps), unknownStepCallback);
                ChannelGain = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<6,0>")));
            }

            public virtual ReadOnlyStepParameterAccessor<NumberOfLogicalGainChannelsStep_5_1> NumberOfLogicalGainChannels { get; }

            /// <summary>
            /// Read with a program to get that program's 20 gains, decoded as ufix&lt;6,0&gt;.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor ChannelGain { get; }
        }
    }
}
