// Generated-style FAPI access for the HearingAsAService (leasing) service 1.0, written from 062's calls: only the members it
// uses. The first commit holds no HearingAsAService tables, so these numbers are chosen: service ID 61 (unused by the other
// services here); inputs HaaSReminderTimerEnable 0 (1 bit), HaaSReminderTimerLimitBeep 1 and HaaSReminderTimerLimitMute 2
// (minutes, ufix<24,0>); outputs HaaSAvailable 0 (1 bit), HaaSStatus 1 (2 bits), HaaSOperationTime 2 (minutes, ufix<24,0>);
// command 0 resets the operation timer.
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Gives access to version 1.0 of service 61. Communication_1_0 queues reads of three status
    /// outputs and three client inputs, writes of the reminder enable flag and the beep limit, and
    /// the operation-timer reset command, each call returning itself for chaining.
    /// SettingViewer_1_0 decodes the same six parameters from a FapiRequest: the 1-bit and 2-bit
    /// ones map to step sets, and the 24-bit ones go through ufix&lt;24,0&gt; to numbers. Inputs
    /// and outputs both use numbers 0 to 2, so the FapiParameterType is what keeps, for example,
    /// input 1 apart from output 1.
    /// </summary>
    public class HearingAsAService : ProductFapiConfiguration.HearingAsAService
    {
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("HearingAsAService", 61, new Version("1.0"));

        [ImplementsService(Name = "HearingAsAService", ID = 61, Version = "1.0", IsReleased = true)]
        public class Communication_1_0 : FapiRequestGenerator
        {
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual HearingAsAService.Communication_1_0 GetHaaSAvailable()
            {
                RequestBuilder.ReadScalar(61, 0, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual HearingAsAService.Communication_1_0 GetHaaSStatus()
            {
                // HaaSStatus is 2 bits wide, so its raw value is 0 to 3; the viewer decodes it
                // with HaaSStatusStep_1_0.
                RequestBuilder.ReadScalar(61, 1, 2, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual HearingAsAService.Communication_1_0 GetHaaSOperationTime()
            {
                // This field is 24 bits wide, so its largest raw value is 2^24 - 1 = 16,777,215;
                // counted in minutes, that is about 11,650 days.
                RequestBuilder.ReadScalar(61, 2, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual HearingAsAService.Communication_1_0 GetHaaSReminderTimerEnable()
            {
                RequestBuilder.ReadScalar(61, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual HearingAsAService.Communication_1_0 SetHaaSReminderTimerEnable(EnabledDisabledStep haaSReminderTimerEnable)
            {
                // EnabledDisabledStep goes into the 1-bit ClientInput 0, the same slot that
                // GetHaaSReminderTimerEnable reads.
                RequestBuilder.WriteScalar(61, 0, 1, FapiParameterType.ClientInput, haaSReminderTimerEnable);
                return this;
            }

            public virtual HearingAsAService.Communication_1_0 GetHaaSReminderTimerLimitBeep()
            {
                RequestBuilder.ReadScalar(61, 1, 24, FapiParameterType.ClientInput);
                return this;
            }

            public virtual HearingAsAService.Communication_1_0 SetHaaSReminderTimerLimitBeep(double haaSReminderTimerLimitBeep)
            {
                // Unlike the step setter, the number passes through a ufix<24,0> FormatParameter
                // before it is written; with no fraction bits, a value of 60 (one hour) becomes
                // raw 60.
                RequestBuilder.WriteScalar(61, 1, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), haaSReminderTimerLimitBeep);
                return this;
            }

            public virtual HearingAsAService.Communication_1_0 GetHaaSReminderTimerLimitMute()
            {
                RequestBuilder.ReadScalar(61, 2, 24, FapiParameterType.ClientInput);
                return this;
            }

            public virtual HearingAsAService.Communication_1_0 SendHaaSOperationTimerResetCommand()
            {
                // The reset takes no arguments, so an empty FapiCommandParameters is sent; command
                // 0 is numbered apart from the parameter 0s.
                RequestBuilder.SendCommand(61, 0, new FapiCommandParameters());
                return this;
            }
        }

        [ImplementsService(Name = "HearingAsAService", ID = 61, Version = "1.0", IsReleased = true)]
        public class SettingViewer_1_0 : FapiSettingViewer
        {
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                HaaSAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(61, 0, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                // HaaSStatus is decoded against HaaSStatusStep_1_0.Steps at
                // 61/1/ClientOutputStatus, matching GetHaaSStatus.
                HaaSStatus = new ReadOnlyStepParameterAccessor<HaaSStatusStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(61, 1, FapiParameterType.ClientOutputStatus), HaaSStatusStep_1_0.Steps), unknownStepCallback);
                // Each number accessor uses the same ufix<24,0> format as the setter, so a value
                // that is written and read back decodes the same way.
                HaaSOperationTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(61, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                HaaSReminderTimerEnable = new ReadOnlyStepParameterAccessor<EnabledDisabledStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(61, 0, FapiParameterType.ClientInput), EnabledDisabledStep.Steps), unknownStepCallback);
                HaaSReminderTimerLimitBeep = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(61, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
                // HaaSReminderTimerLimitMute sits at ClientInput 2, while HaaSOperationTime sits
                // at ClientOutputStatus 2; they share the number and are told apart by type alone.
                HaaSReminderTimerLimitMute = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(61, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
            }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> HaaSAvailable { get; }

            public virtual ReadOnlyStepParameterAccessor<HaaSStatusStep_1_0> HaaSStatus { get; }

            public virtual ReadOnlyNumberParameterAccessor HaaSOperationTime { get; }

            public virtual ReadOnlyStepParameterAccessor<EnabledDisabledStep> HaaSReminderTimerEnable { get; }

            public virtual ReadOnlyNumberParameterAccessor HaaSReminderTimerLimitBeep { get; }

            public virtual ReadOnlyNumberParameterAccessor HaaSReminderTimerLimitMute { get; }
        }
    }
}
