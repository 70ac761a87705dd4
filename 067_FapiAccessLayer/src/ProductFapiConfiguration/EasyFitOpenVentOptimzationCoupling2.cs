/*
 * Defines, inside the partial EasyFit class, closed sets of step values for numbered open-vent
 * optimization couplings, version 1.9. Coupling3 and Coupling4 each build six fixed instances, an
 * unknown value with ID -1 plus IDs 0 to 4 named by their digits. Each registers them in a Steps
 * collection that backs explicit conversions from an Int32 ID or a String name. Coupling2
 * contributes only its constructor here.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class EasyFit
    {
            public sealed partial class EasyFitOpenVentOptimzationCoupling2Step_1_9 : Step
            {
                /// <summary>
                /// Private, so instances can only be created by code within this type's own partial
                /// declarations.
                /// </summary>
                private EasyFitOpenVentOptimzationCoupling2Step_1_9(Int32 ID, String Name)
                    : base(ID, Name)
                {
                }
            }

            public sealed class EasyFitOpenVentOptimzationCoupling3Step_1_9 : Step
            {
                /// <summary>
                /// ID -1 lies outside the 0 to 4 range of the real steps, and it is handed to the
                /// Steps collection separately from them rather than inside the array.
                /// </summary>
                public static readonly EasyFitOpenVentOptimzationCoupling3Step_1_9 UnknownStepValue = new EasyFitOpenVentOptimzationCoupling3Step_1_9(-1, "UnknownStepValue - EasyFit 1.9 - EasyFitOpenVentOptimzationCoupling3");

                public static readonly EasyFitOpenVentOptimzationCoupling3Step_1_9 _0 = new EasyFitOpenVentOptimzationCoupling3Step_1_9(0, "0");

                public static readonly EasyFitOpenVentOptimzationCoupling3Step_1_9 _1 = new EasyFitOpenVentOptimzationCoupling3Step_1_9(1, "1");

                public static readonly EasyFitOpenVentOptimzationCoupling3Step_1_9 _2 = new EasyFitOpenVentOptimzationCoupling3Step_1_9(2, "2");

                public static readonly EasyFitOpenVentOptimzationCoupling3Step_1_9 _3 = new EasyFitOpenVentOptimzationCoupling3Step_1_9(3, "3");

                public static readonly EasyFitOpenVentOptimzationCoupling3Step_1_9 _4 = new EasyFitOpenVentOptimzationCoupling3Step_1_9(4, "4");

                /// <summary>
                /// Static fields initialize in textual order, so this line must stay below _0 to
                /// _4; if it were moved above them, the array would capture null references.
                /// </summary>
                public static readonly Steps<EasyFitOpenVentOptimzationCoupling3Step_1_9> Steps = new Steps<EasyFitOpenVentOptimzationCoupling3Step_1_9>(UnknownStepValue, new [] { _0, _1, _2, _3, _4 });

                /// <summary>
                /// The lookup goes through the Steps registry, so the result for an ID outside 0 to
                /// 4 depends on GetStepByID.
                /// </summary>
                public static explicit operator EasyFitOpenVentOptimzationCoupling3Step_1_9(Int32 id) => Steps.GetStepByID(id);

                /// <summary>
                /// Matching a name, such as "3" for _3, is left to GetStepByName.
                /// </summary>
                public static explicit operator EasyFitOpenVentOptimzationCoupling3Step_1_9(String name) => Steps.GetStepByName(name);

                /// <summary>
                /// Because the constructor is private, the six fields above are the only instances,
                /// and callers obtain steps through those fields or the casts.
                /// </summary>
                private EasyFitOpenVentOptimzationCoupling3Step_1_9(Int32 ID, String Name)
                    : base(ID, Name)
                {
                }
            }

            public sealed class EasyFitOpenVentOptimzationCoupling4Step_1_9 : Step
            {
                public static readonly EasyFitOpenVentOptimzationCoupling4Step_1_9 UnknownStepValue = new EasyFitOpenVentOptimzationCoupling4Step_1_9(-1, "UnknownStepValue - EasyFit 1.9 - EasyFitOpenVentOptimzationCoupling4");

                public static readonly EasyFitOpenVentOptimzationCoupling4Step_1_9 _0 = new EasyFitOpenVentOptimzationCoupling4Step_1_9(0, "0");

                public static readonly EasyFitOpenVentOptimzationCoupling4Step_1_9 _1 = new EasyFitOpenVentOptimzationCoupling4Step_1_9(1, "1");

                public static readonly EasyFitOpenVentOptimzationCoupling4Step_1_9 _2 = new EasyFitOpenVentOptimzationCoupling4Step_1_9(2, "2");

                public static readonly EasyFitOpenVentOptimzationCoupling4Step_1_9 _3 = new EasyFitOpenVentOptimzationCoupling4Step_1_9(3, "3");

                public static readonly EasyFitOpenVentOptimzationCoupling4Step_1_9 _4 = new EasyFitOpenVentOptimzationCoupling4Step_1_9(4, "4");

                /// <summary>
                /// Same layout as Coupling3, so this line must likewise stay after the five step
                /// fields it lists.
                /// </summary>
                public static readonly Steps<EasyFitOpenVentOptimzationCoupling4Step_1_9> Steps = new Steps<EasyFitOpenVentOptimzationCoupling4Step_1_9>(UnknownStepValue, new [] { _0, _1, _2, _3, _4 });

                public static explicit operator EasyFitOpenVentOptimzationCoupling4Step_1_9(Int32 id) => Steps.GetStepByID(id);

                public static explicit operator EasyFitOpenVentOptimzationCoupling4Step_1_9(String name) => Steps.GetStepByName(name);

                private EasyFitOpenVentOptimzationCoupling4Step_1_9(Int32 ID, String Name)
                    : base(ID, Name)
                {
                }
            }
    }
}
