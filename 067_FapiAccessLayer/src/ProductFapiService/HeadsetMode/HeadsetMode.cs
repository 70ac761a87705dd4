// Generated-style FAPI access for the HeadsetMode service (the HI as the phone's headset), written from 060's calls: only
// the members it uses. The first commit holds no HeadsetMode tables, so these numbers are chosen: service ID 60 (unused by
// the other services here), HsmEnable = ClientInput 0 and HsmAvailable = ClientOutputStatus 0, one bit each.
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Reads and writes the headset-mode switch, and reads whether headset mode is available, over
    /// service 60, with one nested Communication and SettingViewer pair per version. A
    /// Communication object only queues ReadScalar or WriteScalar calls on its request builder and
    /// returns itself, so several gets and sets can be chained into one request. A SettingViewer is
    /// built over a FapiRequest and maps each 1-bit value to YesNoStep or OnOffStep, handing its
    /// accessors the IUnknownStepCallback. Versions 1.1, 1.2 and 1.3 are identical; version 2.0
    /// keeps only the availability read.
    /// </summary>
    public class HeadsetMode
    {
        /// <summary>
        /// Names 2.0, the highest version below, and that version has no HsmEnable members, so code
        /// that reads or sets HsmEnable must use a 1.x class instead.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("HeadsetMode", 60, new Version("2.0"));

        [ImplementsService(Name = "HeadsetMode", ID = 60, Version = "1.1", IsReleased = true)]
        public class Communication_1_1 : FapiRequestGenerator
        {
            public Communication_1_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual HeadsetMode.Communication_1_1 GetHsmAvailable()
            {
                // Arguments are the service, the parameter number and the bit width: here
                // parameter 0 of ClientOutputStatus, 1 bit wide.
                RequestBuilder.ReadScalar(60, 0, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual HeadsetMode.Communication_1_1 GetHsmEnable()
            {
                // HsmEnable shares number 0 with HsmAvailable. Only the parameter type,
                // ClientInput versus ClientOutputStatus, tells the two apart, so swapping the type
                // would read the other value.
                RequestBuilder.ReadScalar(60, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual HeadsetMode.Communication_1_1 SetHsmEnable(OnOffStep hsmEnable)
            {
                // Writes the OnOffStep into the same 1-bit ClientInput slot that GetHsmEnable
                // reads; turning the step into raw bits is left to WriteScalar.
                RequestBuilder.WriteScalar(60, 0, 1, FapiParameterType.ClientInput, hsmEnable);
                return this;
            }
        }

        [ImplementsService(Name = "HeadsetMode", ID = 60, Version = "1.1", IsReleased = true)]
        public class SettingViewer_1_1 : FapiSettingViewer
        {
            public SettingViewer_1_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The ID and type of each accessor must match the Communication calls:
                // 60/0/ClientOutputStatus decodes against YesNoStep.Steps, and 60/0/ClientInput
                // decodes against OnOffStep.Steps.
                HsmAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(60, 0, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                HsmEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(60, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> HsmAvailable { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> HsmEnable { get; }
        }

        /// <summary>
        /// These calls are the same as in 1.1 but copied so that each version attribute has its own
        /// class; a change to a parameter number or width must be repeated in every copy.
        /// </summary>
        [ImplementsService(Name = "HeadsetMode", ID = 60, Version = "1.2", IsReleased = true)]
        public class Communication_1_2 : FapiRequestGenerator
        {
            public Communication_1_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual HeadsetMode.Communication_1_2 GetHsmAvailable()
            {
                RequestBuilder.ReadScalar(60, 0, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual HeadsetMode.Communication_1_2 GetHsmEnable()
            {
                RequestBuilder.ReadScalar(60, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual HeadsetMode.Communication_1_2 SetHsmEnable(OnOffStep hsmEnable)
            {
                RequestBuilder.WriteScalar(60, 0, 1, FapiParameterType.ClientInput, hsmEnable);
                return this;
            }
        }

        [ImplementsService(Name = "HeadsetMode", ID = 60, Version = "1.2", IsReleased = true)]
        public class SettingViewer_1_2 : FapiSettingViewer
        {
            public SettingViewer_1_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Identical to the 1.1 viewer: same IDs, same step sets.
                HsmAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(60, 0, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                HsmEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(60, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> HsmAvailable { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> HsmEnable { get; }
        }

        [ImplementsService(Name = "HeadsetMode", ID = 60, Version = "1.3", IsReleased = true)]
        public class Communication_1_3 : FapiRequestGenerator
        {
            /// <summary>
            /// The 1.3 pair again repeats 1.1 unchanged, with the same three calls and the same two
            /// accessors.
            /// </summary>
            public Communication_1_3(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual HeadsetMode.Communication_1_3 GetHsmAvailable()
            {
                RequestBuilder.ReadScalar(60, 0, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual HeadsetMode.Communication_1_3 GetHsmEnable()
            {
                RequestBuilder.ReadScalar(60, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual HeadsetMode.Communication_1_3 SetHsmEnable(OnOffStep hsmEnable)
            {
                RequestBuilder.WriteScalar(60, 0, 1, FapiParameterType.ClientInput, hsmEnable);
                return this;
            }
        }

        [ImplementsService(Name = "HeadsetMode", ID = 60, Version = "1.3", IsReleased = true)]
        public class SettingViewer_1_3 : FapiSettingViewer
        {
            public SettingViewer_1_3(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                HsmAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(60, 0, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                HsmEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(60, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> HsmAvailable { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> HsmEnable { get; }
        }

        /// <summary>
        /// In 2.0 the generator offers only the availability read; it has no get or set for
        /// HsmEnable.
        /// </summary>
        [ImplementsService(Name = "HeadsetMode", ID = 60, Version = "2.0", IsReleased = true)]
        public class Communication_2_0 : FapiRequestGenerator
        {
            public Communication_2_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual HeadsetMode.Communication_2_0 GetHsmAvailable()
            {
                RequestBuilder.ReadScalar(60, 0, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }
        }

        [ImplementsService(Name = "HeadsetMode", ID = 60, Version = "2.0", IsReleased = true)]
        public class SettingViewer_2_0 : FapiSettingViewer
        {
            public SettingViewer_2_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Only HsmAvailable is decoded here, still at 60/0/ClientOutputStatus with
                // YesNoStep.Steps, so values stay compatible with the 1.x viewers.
                HsmAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(60, 0, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> HsmAvailable { get; }
        }
    }
}
