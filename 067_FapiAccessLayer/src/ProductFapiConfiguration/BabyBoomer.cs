// Generated-style step tables of the BabyBoomer service, written from 058's calls: only the steps it writes. The first commit
// holds no BabyBoomer tables, so the IDs are chosen to be those of the app's BabyBoomer model (off 0, boost 1, relax 2), which
// 058 casts into these steps, and mask mode 3, which 058 writes for "mask on".
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class BabyBoomer
    {
        public sealed class BabyBoomerEnableStep_1_0 : Step
        {
            public static readonly BabyBoomerEnableStep_1_0 UnknownStepValue = new(-1, "UnknownStepValue - BabyBoomer 1.0 - BabyBoomerEnable");

            public static readonly BabyBoomerEnableStep_1_0 Off = new(0, "Off");
            public static readonly BabyBoomerEnableStep_1_0 Boost = new(1, "Boost");
            public static readonly BabyBoomerEnableStep_1_0 Relax = new(2, "Relax");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<BabyBoomerEnableStep_1_0> Steps = new(UnknownStepValue, [Off, Boost, Relax]);

            private BabyBoomerEnableStep_1_0(int id, string name) : base(id, name) { }

            public static explicit operator BabyBoomerEnableStep_1_0(int id) => Steps.GetStepByID(id);
        }

        public sealed class CommandInput_BabyBoomerModeStep_3_0 : Step
        {
            public static readonly CommandInput_BabyBoomerModeStep_3_0 UnknownStepValue = new(-1, "UnknownStepValue - BabyBoomer 3.0 - CommandInput_BabyBoomerMode");

            public static readonly CommandInput_BabyBoomerModeStep_3_0 Off = new(0, "Off");
            public static readonly CommandInput_BabyBoomerModeStep_3_0 Boost = new(1, "Boost");
            public static readonly CommandInput_BabyBoomerModeStep_3_0 Relax = new(2, "Relax");
            public static readonly CommandInput_BabyBoomerModeStep_3_0 Mask = new(3, "Mask");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<CommandInput_BabyBoomerModeStep_3_0> Steps = new(UnknownStepValue, [Off, Boost, Relax, Mask]);

            private CommandInput_BabyBoomerModeStep_3_0(int id, string name) : base(id, name) { }

            public static explicit operator CommandInput_BabyBoomerModeStep_3_0(int id) => Steps.GetStepByID(id);
        }
    }
}
