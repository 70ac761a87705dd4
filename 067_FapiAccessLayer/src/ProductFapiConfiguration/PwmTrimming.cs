using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class PwmTrimming
    {
        /// <summary>Enum containing all possible steps of PmicFlashWriteEnable in FW 1.3</summary>
        public sealed class PmicFlashWriteEnableStep_1_3 : Step
        {
            /// <summary>[-1] UnknownStepValue – PwmTrimming 1.3 - PmicFlashWriteEnable</summary>
            public static readonly PmicFlashWriteEnableStep_1_3 UnknownStepValue = new PmicFlashWriteEnableStep_1_3(-1, "UnknownStepValue - PwmTrimming 1.3 - PmicFlashWriteEnable");

            /// <summary>[0] DisableWriting</summary>
            public static readonly PmicFlashWriteEnableStep_1_3 DisableWriting = new PmicFlashWriteEnableStep_1_3(0, "DisableWriting");

            /// <summary>[1] EnableWriting</summary>
            public static readonly PmicFlashWriteEnableStep_1_3 EnableWriting = new PmicFlashWriteEnableStep_1_3(1, "EnableWriting");

            /// <summary>Steps</summary>
            public static readonly Steps<PmicFlashWriteEnableStep_1_3> Steps = new Steps<PmicFlashWriteEnableStep_1_3>(UnknownStepValue, new PmicFlashWriteEnableStep_1_3[] {
                    DisableWriting,
                    EnableWriting,
                });

            /// <summary>Steps casting operator f. ex. : (Steps.PmicFlashWriteEnableStep_1_3)0 or (Steps.PmicFlashWriteEnableStep_1_3)”NAME”</summary>
            public static explicit operator PmicFlashWriteEnableStep_1_3(int id) { return Steps.GetStepByID(id); }

            /// <summary>Steps casting operator f. ex. : (Steps.PmicFlashWriteEnableStep_1_3)0 or (Steps.PmicFlashWriteEnableStep_1_3)”NAME”</summary>
            public static explicit operator PmicFlashWriteEnableStep_1_3(string name) { return Steps.GetStepByName(name); }

            /// <summary>Constructor</summary>
            private PmicFlashWriteEnableStep_1_3(int id, string name) : base(id, name) { }
        }

        /// <summary>Enum containing all possible steps of PmicFlashWriteEnable in FW 1.4</summary>
        public sealed class PmicFlashWriteEnableStep_1_4 : Step
        {
            /// <summary>[-1] UnknownStepValue – PwmTrimming 1.4 - PmicFlashWriteEnable</summary>
            public static readonly PmicFlashWriteEnableStep_1_4 UnknownStepValue = new PmicFlashWriteEnableStep_1_4(-1, "UnknownStepValue - PwmTrimming 1.4 - PmicFlashWriteEnable");

            /// <summary>[0] DisableWriting</summary>
            public static readonly PmicFlashWriteEnableStep_1_4 DisableWriting = new PmicFlashWriteEnableStep_1_4(0, "DisableWriting");

            /// <summary>[1] EnableWriting</summary>
            public static readonly PmicFlashWriteEnableStep_1_4 EnableWriting = new PmicFlashWriteEnableStep_1_4(1, "EnableWriting");

            /// <summary>Steps</summary>
            public static readonly Steps<PmicFlashWriteEnableStep_1_4> Steps = new Steps<PmicFlashWriteEnableStep_1_4>(UnknownStepValue, new PmicFlashWriteEnableStep_1_4[] {
                    DisableWriting,
                    EnableWriting,
                });

            /// <summary>Steps casting operator f. ex. : (Steps.PmicFlashWriteEnableStep_1_4)0 or (Steps.PmicFlashWriteEnableStep_1_4)”NAME”</summary>
            public static explicit operator PmicFlashWriteEnableStep_1_4(int id) { return Steps.GetStepByID(id); }

            /// <summary>Steps casting operator f. ex. : (Steps.PmicFlashWriteEnableStep_1_4)0 or (Steps.PmicFlashWriteEnableStep_1_4)”NAME”</summary>
            public static explicit operator PmicFlashWriteEnableStep_1_4(string name) { return Steps.GetStepByName(name); }

            /// <summary>Constructor</summary>
            private PmicFlashWriteEnableStep_1_4(int id, string name) : base(id, name) { }
        }

        /// <summary>Enum containing all possible steps of PmicFlashWriteEnable in FW 2.0</summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class PmicFlashWriteEnableStep_2_0 : Step
        {
            /// <summary>[-1] UnknownStepValue – PwmTrimming 2.0 - PmicFlashWriteEnable</summary>
            public static readonly PmicFlashWriteEnableStep_2_0 UnknownStepValue = new PmicFlashWriteEnableStep_2_0(-1, "UnknownStepValue - PwmTrimming 2.0 - PmicFlashWriteEnable");

            /// <summary>[0] DisableWriting</summary>
            public static readonly PmicFlashWriteEnableStep_2_0 DisableWriting = new PmicFlashWriteEnableStep_2_0(0, "DisableWriting");

            /// <summary>[1] EnableWriting</summary>
            public static readonly PmicFlashWriteEnableStep_2_0 EnableWriting = new PmicFlashWriteEnableStep_2_0(1, "EnableWriting");

            /// <summary>Steps</summary>
            public static readonly Steps<PmicFlashWriteEnableStep_2_0> Steps = new Steps<PmicFlashWriteEnableStep_2_0>(UnknownStepValue, new PmicFlashWriteEnableStep_2_0[] {
                    DisableWriting,
                    EnableWriting,
                });

            /// <summary>Steps casting operator f. ex. : (Steps.PmicFlashWriteEnableStep_2_0)0 or (Steps.PmicFlashWriteEnableStep_2_0)”NAME”</summary>
            public static explicit operator PmicFlashWriteEnableStep_2_0(int id) { return Steps.GetStepByID(id); }

            /// <summary>Steps casting operator f. ex. : (Steps.PmicFlashWriteEnableStep_2_0)0 or (Steps.PmicFlashWriteEnableStep_2_0)”NAME”</summary>
            public static explicit operator PmicFlashWriteEnableStep_2_0(string name) { return Steps.GetStepByName(name); }

            /// <summary>Constructor</summary>
            private PmicFlashWriteEnableStep_2_0(int id, string name) : base(id, name) { }
        }

        /// <summary>Enum containing all possible steps of PmicFlashWriteEnable in FW 3.0</summary>
        public sealed class PmicFlashWriteEnableStep_3_0 : Step
        {
            /// <summary>[-1] UnknownStepValue – PwmTrimming 3.0 - PmicFlashWriteEnable</summary>
            public static readonly PmicFlashWriteEnableStep_3_0 UnknownStepValue = new PmicFlashWriteEnableStep_3_0(-1, "UnknownStepValue - PwmTrimming 3.0 - PmicFlashWriteEnable");

            /// <summary>[0] DisableWriting</summary>
            public static readonly PmicFlashWriteEnableStep_3_0 DisableWriting = new PmicFlashWriteEnableStep_3_0(0, "DisableWriting");

            /// <summary>[1] EnableWriting</summary>
            public static readonly PmicFlashWriteEnableStep_3_0 EnableWriting = new PmicFlashWriteEnableStep_3_0(1, "EnableWriting");

            /// <summary>Steps</summary>
            public static readonly Steps<PmicFlashWriteEnableStep_3_0> Steps = new Steps<PmicFlashWriteEnableStep_3_0>(UnknownStepValue, new PmicFlashWriteEnableStep_3_0[] {
                    DisableWriting,
                    EnableWriting,
                });

            /// <summary>Steps casting operator f. ex. : (Steps.PmicFlashWriteEnableStep_3_0)0 or (Steps.PmicFlashWriteEnableStep_3_0)”NAME”</summary>
            public static explicit operator PmicFlashWriteEnableStep_3_0(int id) { return Steps.GetStepByID(id); }

            /// <summary>Steps casting operator f. ex. : (Steps.PmicFlashWriteEnableStep_3_0)0 or (Steps.PmicFlashWriteEnableStep_3_0)”NAME”</summary>
            public static explicit operator PmicFlashWriteEnableStep_3_0(string name) { return Steps.GetStepByName(name); }

            /// <summary>Constructor</summary>
            private PmicFlashWriteEnableStep_3_0(int id, string name) : base(id, name) { }
        }
    }
}
