// Generated-style FAPI access for the MotionSensor service 6.0 and 8.0, written from 058's calls: only the member it uses.
// The first commit holds no MotionSensor parameter tables, so these numbers are chosen: service ID 85;
// IsMotionSensorAvailable ClientOutputStatus 0 (1 bit, yes/no).
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public class MotionSensor : ProductFapiConfiguration.MotionSensor
    {
        /// <summary>
        /// Reports version 8.0, the newer of the two versions implemented here, even though the
        /// attributes below also register classes for 6.0.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("MotionSensor", 85, new Version("8.0"));

        /// <summary>
        /// The 6.0 and 8.0 classes have identical bodies, so a change to the parameter's ID, number
        /// or type has to be made in both version pairs.
        /// </summary>
        [ImplementsService(Name = "MotionSensor", ID = 85, Version = "6.0", IsReleased = true)]
        public class Communication_6_0 : FapiRequestGenerator
        {
            public Communication_6_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual MotionSensor.Communication_6_0 GetIsMotionSensorAvailable()
            {
                // Queues a read of parameter 0 with width 1 under service 85 on the shared
                // builder; the ID, number and type must match the NumericFapiParameterID in
                // SettingViewer_6_0 so both address the same parameter.
                RequestBuilder.ReadScalar(85, 0, 1, FapiParameterType.ClientOutputStatus);
                // Returning the same generator lets callers chain further Get calls onto one
                // request.
                return this;
            }
        }

        [ImplementsService(Name = "MotionSensor", ID = 85, Version = "6.0", IsReleased = true)]
        public class SettingViewer_6_0 : FapiSettingViewer
        {
            /// <summary>
            /// Takes the callback first, while the base constructor takes the request first.
            /// </summary>
            public SettingViewer_6_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Wraps the FapiRequest in an accessor keyed by service 85, parameter 0, with its
                // values mapped through YesNoStep.Steps; the same unknownStepCallback goes to both
                // the base and this accessor.
                IsMotionSensorAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(85, 0, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsMotionSensorAvailable { get; }
        }

        [ImplementsService(Name = "MotionSensor", ID = 85, Version = "8.0", IsReleased = true)]
        public class Communication_8_0 : FapiRequestGenerator
        {
            public Communication_8_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual MotionSensor.Communication_8_0 GetIsMotionSensorAvailable()
            {
                // Same read as in Communication_6_0.
                RequestBuilder.ReadScalar(85, 0, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }
        }

        [ImplementsService(Name = "MotionSensor", ID = 85, Version = "8.0", IsReleased = true)]
        public class SettingViewer_8_0 : FapiSettingViewer
        {
            public SettingViewer_8_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Same accessor setup as in SettingViewer_6_0.
                IsMotionSensorAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(85, 0, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsMotionSensorAvailable { get; }
        }
    }
}
