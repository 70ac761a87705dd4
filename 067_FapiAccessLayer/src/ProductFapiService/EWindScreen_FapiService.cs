/*
 * Defines version 2.1 of service 10 (EWindScreen), which matches version 2.0 in its two parameters
 * and their numeric IDs (10, 0) and (10, 1) and differs only in the strength step type,
 * EWindScreenStrengthStep_2_1. Communication_2_1 hands per-program reads and writes to an
 * IFapiRequestBuilder and returns itself for chaining. SettingViewer_2_1 exposes the same
 * parameters read-only from a FapiRequest, and unknownStepCallback is shared between the base
 * viewer and each accessor.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using System;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    public partial class EWindScreen : FapiAccessLayer.ProductFapiConfiguration.EWindScreen
    {
        #region---------- Parameter Definitions ----------
        /// <summary>
        /// Same numeric and named IDs as the 2.0 and 3.1 tables; the version shows only in the
        /// class name.
        /// </summary>
        public static class Parameters_2_1
        {
            public static readonly FapiParameter EWindScreenEnable = new FapiParameter(new NumericFapiParameterID(10, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("EWindScreen", "EWindScreenEnable"));
            public static readonly FapiParameter EWindScreenStrength = new FapiParameter(new NumericFapiParameterID(10, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("EWindScreen", "EWindScreenStrength"));
        }
        #endregion

        [ImplementsService(Name = "EWindScreen", ID = 10, Version = "2.1", IsReleased = true)]
        public class Communication_2_1 : FapiRequestGenerator
        {
            public Communication_2_1(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            { }

            public virtual EWindScreen.Communication_2_1 GetEWindScreenEnable(int program)
            {
                RequestBuilder.ReadScalar(10, 0, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual EWindScreen.Communication_2_1 SetEWindScreenEnable(EnabledDisabledStep ewindScreenEnable, int program)
            {
                RequestBuilder.WriteScalar(10, 0, 1, FapiParameterType.ClientInput, program, ewindScreenEnable);
                return this;
            }

            /// <summary>
            /// Strength uses third argument 2 where the enable pair uses 1; the read and the write
            /// of one parameter pass the same value.
            /// </summary>
            public virtual EWindScreen.Communication_2_1 GetEWindScreenStrength(int program)
            {
                RequestBuilder.ReadScalar(10, 1, 2, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// The write passes the 2.1 step value itself to the builder for the given program.
            /// </summary>
            public virtual EWindScreen.Communication_2_1 SetEWindScreenStrength(EWindScreen.EWindScreenStrengthStep_2_1 ewindScreenStrength, int program)
            {
                RequestBuilder.WriteScalar(10, 1, 2, FapiParameterType.ClientInput, program, ewindScreenStrength);
                return this;
            }
        }

        [ImplementsService(Name = "EWindScreen", ID = 10, Version = "2.1", IsReleased = true)]
        public class SettingViewer_2_1 : FapiSettingViewer
        {
            public SettingViewer_2_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // The accessor is built with EnabledDisabledStep.Steps, the same step set that
                // every version here uses for its enable flags.
                EWindScreenEnable = new ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(10, 0, FapiParameterType.ClientInput), EnabledDisabledStep.Steps), unknownStepCallback);
                // Strength is paired with the 2.1 step set, the one part of this viewer that
                // differs from SettingViewer_2_0.
                EWindScreenStrength = new ReadOnlyProgramDependentStepParameterAccessor<EWindScreen.EWindScreenStrengthStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(10, 1, FapiParameterType.ClientInput), EWindScreen.EWindScreenStrengthStep_2_1.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep> EWindScreenEnable { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<EWindScreen.EWindScreenStrengthStep_2_1> EWindScreenStrength { get; }
        }
    }
}
