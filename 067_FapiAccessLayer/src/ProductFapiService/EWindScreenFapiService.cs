/*
 * Defines version 1.0 of service 10 (EWindScreen), the only version here with a third parameter:
 * BwncEnable at index 2, next to EWindScreenEnable at 0 and EWindScreenStrength at 1.
 * Parameters_1_0 names the three parameters. Communication_1_0 hands per-program reads and writes
 * of them to an IFapiRequestBuilder and returns itself so that calls chain. SettingViewer_1_0
 * reads them back from a FapiRequest through read-only accessors. Both enable flags use
 * EnabledDisabledStep, while strength uses this version's own EWindScreenStrengthStep_1_0.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using System;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    public partial class EWindScreen : FapiAccessLayer.ProductFapiConfiguration.EWindScreen
    {
        #region---------- Parameter Definitions ----------
        public static class Parameters_1_0
        {
            /// <summary>
            /// Index 2 appears only in this version's table; among the versions shown, only
            /// Communication_1_0 and SettingViewer_1_0 offer BwncEnable.
            /// </summary>
            public static readonly FapiParameter BwncEnable = new FapiParameter(new NumericFapiParameterID(10, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("EWindScreen", "BwncEnable"));
            public static readonly FapiParameter EWindScreenEnable = new FapiParameter(new NumericFapiParameterID(10, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("EWindScreen", "EWindScreenEnable"));
            public static readonly FapiParameter EWindScreenStrength = new FapiParameter(new NumericFapiParameterID(10, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("EWindScreen", "EWindScreenStrength"));
        }
        #endregion

        [ImplementsService(Name = "EWindScreen", ID = 10, Version = "1.0", IsReleased = true)]
        public class Communication_1_0 : FapiRequestGenerator
        {
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            { }

            /// <summary>
            /// Reads BwncEnable for one program by handing service 10, parameter 2, third argument
            /// 1 and ClientInput to the builder. Like every method here, it touches only the
            /// builder and returns this, so GetBwncEnable(0).GetEWindScreenEnable(0) hands both
            /// reads to the same builder.
            /// </summary>
            public virtual EWindScreen.Communication_1_0 GetBwncEnable(int program)
            {
                RequestBuilder.ReadScalar(10, 2, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// The step value goes to the builder as given; using the same ID and third argument 1
            /// as GetBwncEnable keeps the read and the write on one setting.
            /// </summary>
            public virtual EWindScreen.Communication_1_0 SetBwncEnable(EnabledDisabledStep bwncEnable, int program)
            {
                RequestBuilder.WriteScalar(10, 2, 1, FapiParameterType.ClientInput, program, bwncEnable);
                return this;
            }

            public virtual EWindScreen.Communication_1_0 GetEWindScreenEnable(int program)
            {
                RequestBuilder.ReadScalar(10, 0, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual EWindScreen.Communication_1_0 SetEWindScreenEnable(EnabledDisabledStep ewindScreenEnable, int program)
            {
                RequestBuilder.WriteScalar(10, 0, 1, FapiParameterType.ClientInput, program, ewindScreenEnable);
                return this;
            }

            public virtual EWindScreen.Communication_1_0 GetEWindScreenStrength(int program)
            {
                RequestBuilder.ReadScalar(10, 1, 2, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual EWindScreen.Communication_1_0 SetEWindScreenStrength(EWindScreen.EWindScreenStrengthStep_1_0 ewindScreenStrength, int program)
            {
                RequestBuilder.WriteScalar(10, 1, 2, FapiParameterType.ClientInput, program, ewindScreenStrength);
                return this;
            }
        }

        [ImplementsService(Name = "EWindScreen", ID = 10, Version = "1.0", IsReleased = true)]
        public class SettingViewer_1_0 : FapiSettingViewer
        {
            /// <summary>
            /// Each accessor is bound to one numeric ID and its step set; these IDs match
            /// Parameters_1_0 and Communication_1_0, so viewed values line up with what the
            /// generator writes.
            /// </summary>
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                BwncEnable = new ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(10, 2, FapiParameterType.ClientInput), EnabledDisabledStep.Steps), unknownStepCallback);
                EWindScreenEnable = new ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(10, 0, FapiParameterType.ClientInput), EnabledDisabledStep.Steps), unknownStepCallback);
                EWindScreenStrength = new ReadOnlyProgramDependentStepParameterAccessor<EWindScreen.EWindScreenStrengthStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(10, 1, FapiParameterType.ClientInput), EWindScreen.EWindScreenStrengthStep_1_0.Steps), unknownStepCallback);
            }

            /// <summary>
            /// Getter-only, so each accessor is fixed at construction and tied to the request
            /// passed then.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep> BwncEnable { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep> EWindScreenEnable { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<EWindScreen.EWindScreenStrengthStep_1_0> EWindScreenStrength { get; }
        }
    }
}
