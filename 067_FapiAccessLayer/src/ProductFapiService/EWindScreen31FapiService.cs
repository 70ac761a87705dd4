/*
 * Defines version 3.1 of service 10 (EWindScreen), with the same two parameters and numeric IDs as
 * version 2.0 but with its own strength step type, EWindScreenStrengthStep_3_1. A static Service
 * value records the service name, ID and version 3.1. Communication_3_1 turns get and set calls
 * into reads and writes on an IFapiRequestBuilder and returns itself so that calls chain.
 * SettingViewer_3_1 wraps a FapiRequest in read-only, per-program accessors for the same two
 * parameters.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using System;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    public partial class EWindScreen : FapiAccessLayer.ProductFapiConfiguration.EWindScreen
    {
        /// <summary>
        /// Of the versions defined in these files on this partial class, only 3.1 sets this single
        /// static Service value; its name and ID 10 match the ImplementsService attributes below.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("EWindScreen", 10, new System.Version(3, 1));

        #region---------- Parameter Definitions ----------
        public static class Parameters_3_1
        {
            public static readonly FapiParameter EWindScreenEnable = new FapiParameter(new NumericFapiParameterID(10, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("EWindScreen", "EWindScreenEnable"));
            public static readonly FapiParameter EWindScreenStrength = new FapiParameter(new NumericFapiParameterID(10, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("EWindScreen", "EWindScreenStrength"));
        }
        #endregion

        /// <summary>
        /// The attribute carries the same name and the same service ID 10 that the methods pass as
        /// their first argument, plus version 3.1, which matches the class suffix.
        /// </summary>
        [ImplementsService(Name = "EWindScreen", ID = 10, Version = "3.1", IsReleased = true)]
        public class Communication_3_1 : FapiRequestGenerator
        {
            public Communication_3_1(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            { }

            public virtual EWindScreen.Communication_3_1 GetEWindScreenEnable(int program)
            {
                RequestBuilder.ReadScalar(10, 0, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual EWindScreen.Communication_3_1 SetEWindScreenEnable(EnabledDisabledStep ewindScreenEnable, int program)
            {
                RequestBuilder.WriteScalar(10, 0, 1, FapiParameterType.ClientInput, program, ewindScreenEnable);
                return this;
            }

            public virtual EWindScreen.Communication_3_1 GetEWindScreenStrength(int program)
            {
                RequestBuilder.ReadScalar(10, 1, 2, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// The value is typed as the 3.1 strength step. The write uses parameter 1 and third
            /// argument 2, the same as GetEWindScreenStrength, so a read and a write address the
            /// same setting.
            /// </summary>
            public virtual EWindScreen.Communication_3_1 SetEWindScreenStrength(EWindScreen.EWindScreenStrengthStep_3_1 ewindScreenStrength, int program)
            {
                RequestBuilder.WriteScalar(10, 1, 2, FapiParameterType.ClientInput, program, ewindScreenStrength);
                return this;
            }
        }

        [ImplementsService(Name = "EWindScreen", ID = 10, Version = "3.1", IsReleased = true)]
        public class SettingViewer_3_1 : FapiSettingViewer
        {
            /// <summary>
            /// Note the argument order: the constructor takes the callback first, but it passes
            /// fapiRequest first to the base.
            /// </summary>
            public SettingViewer_3_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                EWindScreenEnable = new ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(10, 0, FapiParameterType.ClientInput), EnabledDisabledStep.Steps), unknownStepCallback);
                EWindScreenStrength = new ReadOnlyProgramDependentStepParameterAccessor<EWindScreen.EWindScreenStrengthStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(10, 1, FapiParameterType.ClientInput), EWindScreen.EWindScreenStrengthStep_3_1.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep> EWindScreenEnable { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<EWindScreen.EWindScreenStrengthStep_3_1> EWindScreenStrength { get; }
        }
    }
}
