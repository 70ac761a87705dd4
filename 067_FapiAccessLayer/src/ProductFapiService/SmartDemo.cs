/*
 * Exposes SmartDemo service 39 at version 2.0 through three views of the same two client-input
 * parameters: static descriptors that pair each numeric ID with its name, a fluent generator that
 * adds read and write requests to a shared request builder, and a viewer that decodes values from
 * an answered request. Each generator method adds one request to the builder and returns the same
 * instance, so calls can be chained. The numeric pairs (service 39 with an index and a type) are
 * repeated as literals in all three views and must be kept in step by hand, since nothing here
 * links them.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public class SmartDemo : FapiAccessLayer.ProductFapiConfiguration.SmartDemo
    {
        public SmartDemo()
        {
        }

        public static readonly FapiServiceVersion Service = new FapiServiceVersion("SmartDemo", 39, new Version(2, 0));

        public static class Parameters_2_0
        {
            public static readonly FapiParameter ReminderTimerEnable = new FapiParameter(
                new NumericFapiParameterID(39, 1, FapiParameterType.ClientInput),
                new NamedFapiParameterID("SmartDemo", "ReminderTimerEnable")
            );

            public static readonly FapiParameter ReminderTimerLimit = new FapiParameter(
                new NumericFapiParameterID(39, 0, FapiParameterType.ClientInput),
                new NamedFapiParameterID("SmartDemo", "ReminderTimerLimit")
            );
        }

        [ImplementsService(Name = "SmartDemo", ID = 39, Version = "2.0", IsReleased = true)]
        public new class Communication_2_0 : FapiRequestGenerator
        {
            public Communication_2_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual Communication_2_0 GetReminderTimerEnable()
            {
                // The third argument is the field width: 1 bit for this step value and 24 for the
                // limit, matching its ufix<24,0> format.
                this.RequestBuilder.ReadScalar(39, 1, 1, FapiParameterType.ClientInput);

                return this;
            }

            public virtual Communication_2_0 SetReminderTimerEnable(EnabledDisabledStep reminderTimerEnable)
            {
                this.RequestBuilder.WriteScalar(39, 1, 1, FapiParameterType.ClientInput, reminderTimerEnable);

                return this;
            }

            public virtual Communication_2_0 GetReminderTimerLimit()
            {
                this.RequestBuilder.ReadScalar(39, 0, 24, FapiParameterType.ClientInput);

                return this;
            }

            public virtual Communication_2_0 SetReminderTimerLimit(double reminderTimerLimit)
            {
                // The write formula divides by 15 and the viewer's read formula multiplies by 15,
                // so values round-trip: writing 300 stores 20, and a stored 20 reads back as 300.
                this.RequestBuilder.WriteScalar(39, 0, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), new FormulaParameter("<value> / 15"), reminderTimerLimit);

                return this;
            }

            public virtual Communication_2_0 SetRawReminderTimerLimit(uint reminderTimerLimit)
            {
                // Writes the uint into the 24-bit field with no format or formula, so the caller
                // supplies the stored value itself, e.g. 20 rather than 300.
                this.RequestBuilder.WriteRawScalar(39, 0, 24, FapiParameterType.ClientInput, reminderTimerLimit);

                return this;
            }
        }

        [ImplementsService(Name = "SmartDemo", ID = 39, Version = "2.0", IsReleased = true)]
        public new class SettingViewer_2_0 : FapiSettingViewer
        {
            public SettingViewer_2_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Only the step accessor receives the unknown-step callback; the number accessor
                // below is built from the format and formula alone.
                this.ReminderTimerEnable = new ReadOnlyStepParameterAccessor<EnabledDisabledStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(39, 1, FapiParameterType.ClientInput),
                        EnabledDisabledStep.Steps
                    ),
                    unknownStepCallback
                );

                this.ReminderTimerLimit = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(39, 0, FapiParameterType.ClientInput),
                        new FormatParameter("ufix<24,0>"),
                        new FormulaParameter("<value> * 15")
                    )
                );
            }

            public virtual ReadOnlyStepParameterAccessor<EnabledDisabledStep> ReminderTimerEnable { get; }

            public virtual ReadOnlyNumberParameterAccessor ReminderTimerLimit { get; }
        }
    }
}
