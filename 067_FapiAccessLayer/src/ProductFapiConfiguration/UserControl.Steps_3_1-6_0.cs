// Step tables of UserControl versions 3.1 to 6.0 that 058 uses, written from its calls. The first commit holds them
// only from 6.1 on; these repeat the ids and names of the 6.1 and 7.0 tables.
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class UserControl
    {
        /// <summary>
        /// PowerOnDelay at 3.1: three steps, ids 0 to 2, whose names rise by 6 s per step, so the
        /// name is 6 × (id + 1) seconds; id 0 is "6s" and id 2 is "18s".
        /// </summary>
        public sealed class PowerOnDelayStep_3_1 : Step
        {
            /// <summary>
            /// Id -1 is outside 0 to 2 and is passed to Steps apart from the array, so it is not
            /// one of the three delays.
            /// </summary>
            public static readonly PowerOnDelayStep_3_1 UnknownStepValue = new PowerOnDelayStep_3_1(-1, "UnknownStepValue - UserControl 3.1 - PowerOnDelay");
            /// <summary>
            /// The 6 in _6s is part of a label, not the id; the id is 0. The leading underscore is
            /// needed since an identifier cannot start with a digit.
            /// </summary>
            public static readonly PowerOnDelayStep_3_1 _6s = new PowerOnDelayStep_3_1(0, "6s");
            public static readonly PowerOnDelayStep_3_1 _12s = new PowerOnDelayStep_3_1(1, "12s");
            public static readonly PowerOnDelayStep_3_1 _18s = new PowerOnDelayStep_3_1(2, "18s");
            /// <summary>
            /// Must stay after the fields it lists, since static initializers run in written order;
            /// the array is in id order 0, 1, 2.
            /// </summary>
            public static readonly Steps<PowerOnDelayStep_3_1> Steps = new Steps<PowerOnDelayStep_3_1>(UnknownStepValue, new[] { _6s, _12s, _18s });

            /// <summary>
            /// Private constructor: the three delays and the sentinel are all the instances of this
            /// type.
            /// </summary>
            private PowerOnDelayStep_3_1(int id, string name) : base(id, name)
            {
            }

            /// <summary>
            /// Explicit cast from int: (PowerOnDelayStep_3_1)1 passes 1 to GetStepByID on this
            /// version's table, where id 1 is _12s. Being explicit, it never applies without a
            /// written cast, so an int is not turned into a step by accident.
            /// </summary>
            public static explicit operator PowerOnDelayStep_3_1(int id)
            {
                // The operator adds no check of its own; for ids outside 0 to 2 the result is
                // whatever GetStepByID returns.
                return Steps.GetStepByID(id);
            }
        }

        /// <summary>
        /// PowerOnDelayEnable at 3.1: NoStartupMelody id 0 and PlayStartupMelody id 1, so the ids
        /// fit in one bit. There is no conversion from int here, so code takes a step from these
        /// fields or from Steps.
        /// </summary>
        public sealed class PowerOnDelayEnableStep_3_1 : Step
        {
            public static readonly PowerOnDelayEnableStep_3_1 UnknownStepValue = new PowerOnDelayEnableStep_3_1(-1, "UnknownStepValue - UserControl 3.1 - PowerOnDelayEnable");
            public static readonly PowerOnDelayEnableStep_3_1 NoStartupMelody = new PowerOnDelayEnableStep_3_1(0, "NoStartupMelody");
            public static readonly PowerOnDelayEnableStep_3_1 PlayStartupMelody = new PowerOnDelayEnableStep_3_1(1, "PlayStartupMelody");
            public static readonly Steps<PowerOnDelayEnableStep_3_1> Steps = new Steps<PowerOnDelayEnableStep_3_1>(UnknownStepValue, new[] { NoStartupMelody, PlayStartupMelody });

            private PowerOnDelayEnableStep_3_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// PowerOnDelay at 4.0, with the ids, names and cast of 3.1 but as its own type:
        /// (PowerOnDelayStep_4_0)2 gives a 4.0 step that cannot be passed where a 3.1 step is
        /// expected.
        /// </summary>
        public sealed class PowerOnDelayStep_4_0 : Step
        {
            public static readonly PowerOnDelayStep_4_0 UnknownStepValue = new PowerOnDelayStep_4_0(-1, "UnknownStepValue - UserControl 4.0 - PowerOnDelay");
            public static readonly PowerOnDelayStep_4_0 _6s = new PowerOnDelayStep_4_0(0, "6s");
            public static readonly PowerOnDelayStep_4_0 _12s = new PowerOnDelayStep_4_0(1, "12s");
            public static readonly PowerOnDelayStep_4_0 _18s = new PowerOnDelayStep_4_0(2, "18s");
            public static readonly Steps<PowerOnDelayStep_4_0> Steps = new Steps<PowerOnDelayStep_4_0>(UnknownStepValue, new[] { _6s, _12s, _18s });

            private PowerOnDelayStep_4_0(int id, string name) : base(id, name)
            {
            }

            /// <summary>
            /// Each version's operator reads only its own table, so a cast to the 4.0 type never
            /// consults the 3.1 one.
            /// </summary>
            public static explicit operator PowerOnDelayStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
        }

        /// <summary>
        /// PowerOnDelayEnable at 4.0, with the same two ids as 3.1.
        /// </summary>
        public sealed class PowerOnDelayEnableStep_4_0 : Step
        {
            public static readonly PowerOnDelayEnableStep_4_0 UnknownStepValue = new PowerOnDelayEnableStep_4_0(-1, "UnknownStepValue - UserControl 4.0 - PowerOnDelayEnable");
            public static readonly PowerOnDelayEnableStep_4_0 NoStartupMelody = new PowerOnDelayEnableStep_4_0(0, "NoStartupMelody");
            public static readonly PowerOnDelayEnableStep_4_0 PlayStartupMelody = new PowerOnDelayEnableStep_4_0(1, "PlayStartupMelody");
            /// <summary>
            /// Two entries, ids 0 and 1, in id order.
            /// </summary>
            public static readonly Steps<PowerOnDelayEnableStep_4_0> Steps = new Steps<PowerOnDelayEnableStep_4_0>(UnknownStepValue, new[] { NoStartupMelody, PlayStartupMelody });

            private PowerOnDelayEnableStep_4_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// PowerOnDelay at 5.0, unchanged in ids and names from 3.1 and 4.0.
        /// </summary>
        public sealed class PowerOnDelayStep_5_0 : Step
        {
            public static readonly PowerOnDelayStep_5_0 UnknownStepValue = new PowerOnDelayStep_5_0(-1, "UnknownStepValue - UserControl 5.0 - PowerOnDelay");
            public static readonly PowerOnDelayStep_5_0 _6s = new PowerOnDelayStep_5_0(0, "6s");
            public static readonly PowerOnDelayStep_5_0 _12s = new PowerOnDelayStep_5_0(1, "12s");
            public static readonly PowerOnDelayStep_5_0 _18s = new PowerOnDelayStep_5_0(2, "18s");
            public static readonly Steps<PowerOnDelayStep_5_0> Steps = new Steps<PowerOnDelayStep_5_0>(UnknownStepValue, new[] { _6s, _12s, _18s });

            private PowerOnDelayStep_5_0(int id, string name) : base(id, name)
            {
            }

            /// <summary>
            /// Worked example: (PowerOnDelayStep_5_0)0 asks this table for id 0, the step named
            /// "6s".
            /// </summary>
            public static explicit operator PowerOnDelayStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }
        }

        /// <summary>
        /// PowerOnDelayEnable at 5.0; NoStartupMelody keeps id 0.
        /// </summary>
        public sealed class PowerOnDelayEnableStep_5_0 : Step
        {
            public static readonly PowerOnDelayEnableStep_5_0 UnknownStepValue = new PowerOnDelayEnableStep_5_0(-1, "UnknownStepValue - UserControl 5.0 - PowerOnDelayEnable");
            public static readonly PowerOnDelayEnableStep_5_0 NoStartupMelody = new PowerOnDelayEnableStep_5_0(0, "NoStartupMelody");
            public static readonly PowerOnDelayEnableStep_5_0 PlayStartupMelody = new PowerOnDelayEnableStep_5_0(1, "PlayStartupMelody");
            public static readonly Steps<PowerOnDelayEnableStep_5_0> Steps = new Steps<PowerOnDelayEnableStep_5_0>(UnknownStepValue, new[] { NoStartupMelody, PlayStartupMelody });

            private PowerOnDelayEnableStep_5_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// PowerOnDelay at 5.3, the first version in this file that also has a
        /// CallControlAccessMode table.
        /// </summary>
        public sealed class PowerOnDelayStep_5_3 : Step
        {
            public static readonly PowerOnDelayStep_5_3 UnknownStepValue = new PowerOnDelayStep_5_3(-1, "UnknownStepValue - UserControl 5.3 - PowerOnDelay");
            public static readonly PowerOnDelayStep_5_3 _6s = new PowerOnDelayStep_5_3(0, "6s");
            public static readonly PowerOnDelayStep_5_3 _12s = new PowerOnDelayStep_5_3(1, "12s");
            public static readonly PowerOnDelayStep_5_3 _18s = new PowerOnDelayStep_5_3(2, "18s");
            public static readonly Steps<PowerOnDelayStep_5_3> Steps = new Steps<PowerOnDelayStep_5_3>(UnknownStepValue, new[] { _6s, _12s, _18s });

            private PowerOnDelayStep_5_3(int id, string name) : base(id, name)
            {
            }

            /// <summary>
            /// Same cast for 5.3; the conversion goes to this type's own Steps, not to an earlier
            /// version's.
            /// </summary>
            public static explicit operator PowerOnDelayStep_5_3(int id)
            {
                return Steps.GetStepByID(id);
            }
        }

        /// <summary>
        /// PowerOnDelayEnable at 5.3, same two steps as before.
        /// </summary>
        public sealed class PowerOnDelayEnableStep_5_3 : Step
        {
            public static readonly PowerOnDelayEnableStep_5_3 UnknownStepValue = new PowerOnDelayEnableStep_5_3(-1, "UnknownStepValue - UserControl 5.3 - PowerOnDelayEnable");
            public static readonly PowerOnDelayEnableStep_5_3 NoStartupMelody = new PowerOnDelayEnableStep_5_3(0, "NoStartupMelody");
            public static readonly PowerOnDelayEnableStep_5_3 PlayStartupMelody = new PowerOnDelayEnableStep_5_3(1, "PlayStartupMelody");
            public static readonly Steps<PowerOnDelayEnableStep_5_3> Steps = new Steps<PowerOnDelayEnableStep_5_3>(UnknownStepValue, new[] { NoStartupMelody, PlayStartupMelody });

            private PowerOnDelayEnableStep_5_3(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// PowerOnDelay at 6.0, the highest version of it in this file; 18s is still id 2.
        /// </summary>
        public sealed class PowerOnDelayStep_6_0 : Step
        {
            public static readonly PowerOnDelayStep_6_0 UnknownStepValue = new PowerOnDelayStep_6_0(-1, "UnknownStepValue - UserControl 6.0 - PowerOnDelay");
            public static readonly PowerOnDelayStep_6_0 _6s = new PowerOnDelayStep_6_0(0, "6s");
            public static readonly PowerOnDelayStep_6_0 _12s = new PowerOnDelayStep_6_0(1, "12s");
            public static readonly PowerOnDelayStep_6_0 _18s = new PowerOnDelayStep_6_0(2, "18s");
            public static readonly Steps<PowerOnDelayStep_6_0> Steps = new Steps<PowerOnDelayStep_6_0>(UnknownStepValue, new[] { _6s, _12s, _18s });

            private PowerOnDelayStep_6_0(int id, string name) : base(id, name)
            {
            }

            /// <summary>
            /// Same cast as the other versions, bound to the 6.0 table.
            /// </summary>
            public static explicit operator PowerOnDelayStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
        }

        /// <summary>
        /// PowerOnDelayEnable at 6.0; its sentinel name carries "6.0" and otherwise matches the
        /// earlier ones.
        /// </summary>
        public sealed class PowerOnDelayEnableStep_6_0 : Step
        {
            public static readonly PowerOnDelayEnableStep_6_0 UnknownStepValue = new PowerOnDelayEnableStep_6_0(-1, "UnknownStepValue - UserControl 6.0 - PowerOnDelayEnable");
            public static readonly PowerOnDelayEnableStep_6_0 NoStartupMelody = new PowerOnDelayEnableStep_6_0(0, "NoStartupMelody");
            public static readonly PowerOnDelayEnableStep_6_0 PlayStartupMelody = new PowerOnDelayEnableStep_6_0(1, "PlayStartupMelody");
            public static readonly Steps<PowerOnDelayEnableStep_6_0> Steps = new Steps<PowerOnDelayEnableStep_6_0>(UnknownStepValue, new[] { NoStartupMelody, PlayStartupMelody });

            private PowerOnDelayEnableStep_6_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// CallControlAccessMode at 5.3: None 0, Mechanical 1, Tapping 2. None is a listed step
        /// with id 0 and is not the same as the sentinel at -1. There is no int cast for this type.
        /// </summary>
        public sealed class CallControlAccessModeStep_5_3 : Step
        {
            public static readonly CallControlAccessModeStep_5_3 UnknownStepValue = new CallControlAccessModeStep_5_3(-1, "UnknownStepValue - UserControl 5.3 - CallControlAccessMode");
            public static readonly CallControlAccessModeStep_5_3 None = new CallControlAccessModeStep_5_3(0, "None");
            public static readonly CallControlAccessModeStep_5_3 Mechanical = new CallControlAccessModeStep_5_3(1, "Mechanical");
            public static readonly CallControlAccessModeStep_5_3 Tapping = new CallControlAccessModeStep_5_3(2, "Tapping");
            /// <summary>
            /// Array in id order, so index equals id: index 2 is Tapping.
            /// </summary>
            public static readonly Steps<CallControlAccessModeStep_5_3> Steps = new Steps<CallControlAccessModeStep_5_3>(UnknownStepValue, new[] { None, Mechanical, Tapping });

            private CallControlAccessModeStep_5_3(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// CallControlAccessMode at 6.0, same three ids and names as 5.3 but a separate type, so
        /// 5.3 and 6.0 values do not mix.
        /// </summary>
        public sealed class CallControlAccessModeStep_6_0 : Step
        {
            public static readonly CallControlAccessModeStep_6_0 UnknownStepValue = new CallControlAccessModeStep_6_0(-1, "UnknownStepValue - UserControl 6.0 - CallControlAccessMode");
            public static readonly CallControlAccessModeStep_6_0 None = new CallControlAccessModeStep_6_0(0, "None");
            public static readonly CallControlAccessModeStep_6_0 Mechanical = new CallControlAccessModeStep_6_0(1, "Mechanical");
            public static readonly CallControlAccessModeStep_6_0 Tapping = new CallControlAccessModeStep_6_0(2, "Tapping");
            /// <summary>
            /// Static field order matters here too: this line has to follow None, Mechanical and
            /// Tapping.
            /// </summary>
            public static readonly Steps<CallControlAccessModeStep_6_0> Steps = new Steps<CallControlAccessModeStep_6_0>(UnknownStepValue, new[] { None, Mechanical, Tapping });

            private CallControlAccessModeStep_6_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
