/*
 * Builds version 2.0 access to service 10 (EWindScreen). It has a static table of the service's
 * two parameters, a request generator whose get and set calls hand reads and writes of those
 * parameters to an IFapiRequestBuilder, and a viewer that exposes the same two parameters
 * read-only from a FapiRequest. The generator's methods return the generator itself, so calls can
 * be chained onto one builder. The viewer and the generator both address parameters by the numeric
 * pairs (10, 0) and (10, 1) with type ClientInput, the same IDs that Parameters_2_0 lists.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using System;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    public partial class EWindScreen : FapiAccessLayer.ProductFapiConfiguration.EWindScreen
    {
        #region---------- Parameter Definitions ----------
        /// <summary>
        /// Pairs each parameter's numeric ID (service 10, parameter index, ClientInput) with its
        /// named ID under the service name, so either form identifies the same setting.
        /// </summary>
        public static class Parameters_2_0
        {
            public static readonly FapiParameter EWindScreenEnable = new FapiParameter(new NumericFapiParameterID(10, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("EWindScreen", "EWindScreenEnable"));
            public static readonly FapiParameter EWindScreenStrength = new FapiParameter(new NumericFapiParameterID(10, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("EWindScreen", "EWindScreenStrength"));
        }
        #endregion

        [ImplementsService(Name = "EWindScreen", ID = 10, Version = "2.0", IsReleased = true)]
        public class Communication_2_0 : FapiRequestGenerator
        {
            public Communication_2_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            { }

            /// <summary>
            /// Each value is read or written per program; the program number is passed straight to
            /// the builder with no range check here.
            /// </summary>
            public virtual EWindScreen.Communication_2_0 GetEWindScreenEnable(int program)
            {
                RequestBuilder.ReadScalar(10, 0, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// The setter passes the same service, parameter and third argument (1) as
            /// GetEWindScreenEnable; the strength pair below uses 2 in that place.
            /// </summary>
            public virtual EWindScreen.Communication_2_0 SetEWindScreenEnable(EnabledDisabledStep ewindScreenEnable, int program)
            {
                RequestBuilder.WriteScalar(10, 0, 1, FapiParameterType.ClientInput, program, ewindScreenEnable);
                return this;
            }

            public virtual EWindScreen.Communication_2_0 GetEWindScreenStrength(int program)
            {
                RequestBuilder.ReadScalar(10, 1, 2, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual EWindScreen.Communication_2_0 SetEWindScreenStrength(EWindScreen.EWindScreenStrengthStep_2_0 ewindScreenStrength, int program)
            {
                RequestBuilder.WriteScalar(10, 1, 2, FapiParameterType.ClientInput, program, ewindScreenStrength);
                return this;
            }
        }

        [ImplementsService(Name = "EWindScreen", ID = 10, Version = "2.0", IsReleased = true)]
        public class SettingViewer_2_0 : FapiSettingViewer
        {
            /// <summary>
            /// Both accessors read from the same fapiRequest and are given the unknownStepCallback
            /// that also goes to the base; each is bound to its parameter's numeric ID and to the
            /// Steps set of its step type.
            /// </summary>
            public SettingViewer_2_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                EWindScreenEnable = new ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(10, 0, FapiParameterType.ClientInput), EnabledDisabledStep.Steps), unknownStepCallback);
                EWindScreenStrength = new ReadOnlyProgramDependentStepParameterAccessor<EWindScreen.EWindScreenStrengthStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(10, 1, FapiParameterType.ClientInput), EWindScreen.EWindScreenStrengthStep_2_0.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep> EWindScreenEnable { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<EWindScreen.EWindScreenStrengthStep_2_0> EWindScreenStrength { get; }
        }
    }
}
