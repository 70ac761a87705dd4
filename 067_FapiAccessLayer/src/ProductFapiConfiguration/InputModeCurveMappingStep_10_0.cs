/*
 * Declares six input-mode curve-mapping step fields, a Steps collection and explicit casts from an
 * int id or a string name that delegate to Steps.GetStepByID and Steps.GetStepByName.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed partial class InputModeCurveMappingStep_10_0 : Step
        {
            public static readonly InputModeCurveMappingStep_10_0 UnknownStepValue;

            public static readonly InputModeCurveMappingStep_10_0 Omni;

            public static readonly InputModeCurveMappingStep_10_0 OmniSpatial;

            public static readonly InputModeCurveMappingStep_10_0 DirFlat;

            public static readonly InputModeCurveMappingStep_10_0 DirHP;

            public static readonly InputModeCurveMappingStep_10_0 TCoil;

            public static readonly InputModeCurveMappingStep_10_0 Wla;

            public static readonly Steps<InputModeCurveMappingStep_10_0> Steps;

            /// <summary>
            /// Each cast returns what the Steps lookup yields, with no id or name check of its own
            /// before delegating; for example, casting "TCoil" asks Steps.GetStepByName for
            /// "TCoil".
            /// </summary>
            public static explicit operator InputModeCurveMappingStep_10_0(int id) => Steps.GetStepByID(id);

            public static explicit operator InputModeCurveMappingStep_10_0(string name) => Steps.GetStepByName(name);
        }
    }
}
