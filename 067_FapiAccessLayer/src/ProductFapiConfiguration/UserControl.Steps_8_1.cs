
namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Groups the option lists for the hearing aid's user controls. Each nested type is a closed
    /// set of steps with fixed numeric ids, and the suffix 8.1 appears in every unknown-step label.
    /// </summary>
    public partial class UserControl
    {
        /// <summary>
        /// Options for what input pin 1 is wired to. Pins 1 to 4 share the same ids and names, but
        /// each pin is its own type, so a value for one pin cannot be passed where another pin's
        /// value is expected.
        /// </summary>
        public sealed class UserConfigurationPin1Step_8_1 : Step
        {
            /// <summary>
            /// The constructor is private, so the instances built in the static constructor are the
            /// only ones that can exist.
            /// </summary>
            UserConfigurationPin1Step_8_1(int id, string name) : base(id, name)
            { }

            /// <summary>
            /// Represents the unknown step value for user configuration pin 1.
            /// </summary>
            public static readonly UserConfigurationPin1Step_8_1 UnknownStepValue;

            /// <summary>
            /// Represents the step for "Not Connected" in the "User Configuration Pin 1" configuration. 
            /// </summary>
            public static readonly UserConfigurationPin1Step_8_1 Not_Connected;

            /// <summary>
            /// Represents the push button user config step 8.1 for user configuration pin 1.
            /// </summary>
            public static readonly UserConfigurationPin1Step_8_1 Push_Button;

            /// <summary>
            /// Represents the step for the Rocker Switch configuration in the UserControl class.
            /// </summary>
            public static readonly UserConfigurationPin1Step_8_1 Rocker_Switch;

            /// <summary>
            /// Represents the step for configuring the endless trimmer.
            /// </summary>
            public static readonly UserConfigurationPin1Step_8_1 Endless_Trimmer;

            /// <summary>
            /// Represents the step for the RF standby clock user configuration.
            /// </summary>
            public static readonly UserConfigurationPin1Step_8_1 RF_Standby_Clock;

            /// <summary>
            /// Represents the MOS wakeup step for user configuration pin 1.
            /// </summary>
            public static readonly UserConfigurationPin1Step_8_1 MOS_wakeup;

            /// <summary>
            /// Represents the protection circuit step for user configuration pin 1.
            /// </summary>
            public static readonly UserConfigurationPin1Step_8_1 Protection_Circuit;

            /// <summary>
            /// Represents the LED user configuration pin 1 step.
            /// </summary>
            public static readonly UserConfigurationPin1Step_8_1 LED;

            /// <summary>
            /// Represents a collection of steps for user configuration pin 1.
            /// </summary>
            public static readonly Steps<UserConfigurationPin1Step_8_1> Steps;

            /// <summary>
            /// Looks the id up in Steps. Ids 0 to 7 are the connected options and -1 is the unknown
            /// entry. Renumbering an entry changes what every stored id maps to.
            /// </summary>
            public static explicit operator UserConfigurationPin1Step_8_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The string must match the display name as written, such as "Not Connected" with a
            /// space. The field name Not_Connected is not what is matched.
            /// </summary>
            public static explicit operator UserConfigurationPin1Step_8_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// This runs once, before the first use of any static member, including either cast. So
            /// the fields are never read before they are set.
            /// </summary>
            static UserConfigurationPin1Step_8_1()
            {
                // The fields are assigned inside the argument list because static readonly fields
                // can only be set here. Arguments are evaluated left to right, so UnknownStepValue
                // exists before the array of known steps is built.
                Steps = new Steps<UserConfigurationPin1Step_8_1>(
                    UnknownStepValue = new UserConfigurationPin1Step_8_1(-1, "UnknownStepValue - " + "UserControl 8.1 - UserConfigurationPin1"),
                    new[]
                    {
                    (Not_Connected =              new UserConfigurationPin1Step_8_1(0, "Not Connected")),
                    (Push_Button =                new UserConfigurationPin1Step_8_1(1, "Push Button")),
                    (Rocker_Switch =              new UserConfigurationPin1Step_8_1(2, "Rocker Switch")),
                    (Endless_Trimmer =            new UserConfigurationPin1Step_8_1(3, "Endless Trimmer")),
                    (RF_Standby_Clock =           new UserConfigurationPin1Step_8_1(4, "RF Standby Clock")),
                    (MOS_wakeup =                 new UserConfigurationPin1Step_8_1(5, "MOS wakeup")),
                    (Protection_Circuit =         new UserConfigurationPin1Step_8_1(6, "Protection Circuit")),
                    (LED =                        new UserConfigurationPin1Step_8_1(7, "LED"))
                    }
                );
            }
        }


        /// <summary>
        /// Options for input pin 2, with the same ids 0 to 7 and the same names as pin 1. Keep the
        /// four pin lists in step if an option is added.
        /// </summary>
        public sealed class UserConfigurationPin2Step_8_1 : Step
        {
            UserConfigurationPin2Step_8_1(int id, string name) : base(id, name)
            { }

            /// <summary>
            /// Represents the unknown step value for user configuration pin 2 in product 8.1.
            /// </summary>
            public static readonly UserConfigurationPin2Step_8_1 UnknownStepValue;

            /// <summary>
            /// Represents the step for "Not Connected" in the user configuration pin 2 step.
            /// </summary>
            public static readonly UserConfigurationPin2Step_8_1 Not_Connected;

            /// <summary>
            /// Represents the push button user config step 8.1 for user configuration pin 2.
            /// </summary>
            public static readonly UserConfigurationPin2Step_8_1 Push_Button;

            /// <summary>
            /// Represents the step for the Rocker Switch configuration in the UserControl class.
            /// </summary>
            public static readonly UserConfigurationPin2Step_8_1 Rocker_Switch;

            /// <summary>
            /// Represents the step for configuring the endless trimmer.
            /// </summary>
            public static readonly UserConfigurationPin2Step_8_1 Endless_Trimmer;

            /// <summary>
            /// Represents the step for the RF standby clock user configuration.
            /// </summary>
            public static readonly UserConfigurationPin2Step_8_1 RF_Standby_Clock;

            /// <summary>
            /// Represents the MOS wakeup step for user configuration pin 2.
            /// </summary>
            public static readonly UserConfigurationPin2Step_8_1 MOS_wakeup;

            /// <summary>
            /// Represents the protection circuit step for user configuration pin 2.
            /// </summary>
            public static readonly UserConfigurationPin2Step_8_1 Protection_Circuit;

            /// <summary>
            /// Represents the LED user configuration pin 2 step.
            /// </summary>
            public static readonly UserConfigurationPin2Step_8_1 LED;

            /// <summary>
            /// Represents the steps for user configuration pin 2.
            /// </summary>
            public static readonly Steps<UserConfigurationPin2Step_8_1> Steps;

            /// <summary>
            /// Resolves an id against pin 2's own Steps, so the same number resolves to a pin 2
            /// instance, not a pin 1 instance.
            /// </summary>
            public static explicit operator UserConfigurationPin2Step_8_1(int id) => Steps.GetStepByID(id);
            public static explicit operator UserConfigurationPin2Step_8_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// The unknown label names pin 2, so an unresolved value can be told apart from the
            /// other pins' unknown values by its text.
            /// </summary>
            static UserConfigurationPin2Step_8_1()
            {
                Steps = new Steps<UserConfigurationPin2Step_8_1>(
                    UnknownStepValue = new UserConfigurationPin2Step_8_1(-1, "UnknownStepValue - " + "UserControl 8.1 - UserConfigurationPin2"),
                    new[]
                    {
                    (Not_Connected =              new UserConfigurationPin2Step_8_1(0, "Not Connected")),
                    (Push_Button =                new UserConfigurationPin2Step_8_1(1, "Push Button")),
                    (Rocker_Switch =              new UserConfigurationPin2Step_8_1(2, "Rocker Switch")),
                    (Endless_Trimmer =            new UserConfigurationPin2Step_8_1(3, "Endless Trimmer")),
                    (RF_Standby_Clock =           new UserConfigurationPin2Step_8_1(4, "RF Standby Clock")),
                    (MOS_wakeup =                 new UserConfigurationPin2Step_8_1(5, "MOS wakeup")),
                    (Protection_Circuit =         new UserConfigurationPin2Step_8_1(6, "Protection Circuit")),
                    (LED =                        new UserConfigurationPin2Step_8_1(7, "LED"))
                    }
                );
            }
        }


        /// <summary>
        /// Options for input pin 3. The ids and names match the other pins.
        /// </summary>
        public sealed class UserConfigurationPin3Step_8_1 : Step
        {
            UserConfigurationPin3Step_8_1(int id, string name) : base(id, name)
            { }

            /// <summary>
            /// Represents the unknown step value for user configuration pin 3 in product 8.1.
            /// </summary>
            public static readonly UserConfigurationPin3Step_8_1 UnknownStepValue;

            /// <summary>
            /// Represents the step for "Not Connected" in the "User Configuration Pin 3" configuration. 
            /// </summary>
            public static readonly UserConfigurationPin3Step_8_1 Not_Connected;

            /// <summary>
            /// Represents the push button user config step 8.1 for user configuration pin 3.
            /// </summary>
            public static readonly UserConfigurationPin3Step_8_1 Push_Button;

            /// <summary>
            /// Represents the step for the Rocker Switch configuration in the UserControl class.
            /// </summary>
            public static readonly UserConfigurationPin3Step_8_1 Rocker_Switch;

            /// <summary>
            /// Represents the step for configuring the endless trimmer.
            /// </summary>
            public static readonly UserConfigurationPin3Step_8_1 Endless_Trimmer;

            /// <summary>
            /// Represents the step for the RF standby clock user configuration.
            /// </summary>
            public static readonly UserConfigurationPin3Step_8_1 RF_Standby_Clock;

            /// <summary>
            /// Represents the MOS wakeup step for user configuration pin 3.
            /// </summary>
            public static readonly UserConfigurationPin3Step_8_1 MOS_wakeup;

            /// <summary>
            /// Represents the protection circuit step for user configuration pin 3.
            /// </summary>
            public static readonly UserConfigurationPin3Step_8_1 Protection_Circuit;

            /// <summary>
            /// Represents the LED user configuration pin 3 step.
            /// </summary>
            public static readonly UserConfigurationPin3Step_8_1 LED;

            /// <summary>
            /// Represents the steps for user configuration pin 3.
            /// </summary>
            public static readonly Steps<UserConfigurationPin3Step_8_1> Steps;

            public static explicit operator UserConfigurationPin3Step_8_1(int id) => Steps.GetStepByID(id);
            public static explicit operator UserConfigurationPin3Step_8_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Same construction order as the other pins: the unknown entry first, then the ids 0
            /// to 7 in order.
            /// </summary>
            static UserConfigurationPin3Step_8_1()
            {
                Steps = new Steps<UserConfigurationPin3Step_8_1>(
                    UnknownStepValue = new UserConfigurationPin3Step_8_1(-1, "UnknownStepValue - " + "UserControl 8.1 - UserConfigurationPin3"),
                    new[]
                    {
                    (Not_Connected =              new UserConfigurationPin3Step_8_1(0, "Not Connected")),
                    (Push_Button =                new UserConfigurationPin3Step_8_1(1, "Push Button")),
                    (Rocker_Switch =              new UserConfigurationPin3Step_8_1(2, "Rocker Switch")),
                    (Endless_Trimmer =            new UserConfigurationPin3Step_8_1(3, "Endless Trimmer")),
                    (RF_Standby_Clock =           new UserConfigurationPin3Step_8_1(4, "RF Standby Clock")),
                    (MOS_wakeup =                 new UserConfigurationPin3Step_8_1(5, "MOS wakeup")),
                    (Protection_Circuit =         new UserConfigurationPin3Step_8_1(6, "Protection Circuit")),
                    (LED =                        new UserConfigurationPin3Step_8_1(7, "LED"))
                    }
                );
            }
        }


        /// <summary>
        /// Options for input pin 4. The ids and names match the other pins.
        /// </summary>
        public sealed class UserConfigurationPin4Step_8_1 : Step
        {
            UserConfigurationPin4Step_8_1(int id, string name) : base(id, name)
            { }

            /// <summary>
            /// Represents the unknown step value for user configuration pin 4 in product 8.1.
            /// </summary>
            public static readonly UserConfigurationPin4Step_8_1 UnknownStepValue;

            /// <summary>
            /// Represents the step for "Not Connected" in the user configuration pin 4 step.
            /// </summary>
            public static readonly UserConfigurationPin4Step_8_1 Not_Connected;

            /// <summary>
            /// Represents the push button user config step 8.1 for user configuration pin 4.
            /// </summary>
            public static readonly UserConfigurationPin4Step_8_1 Push_Button;

            /// <summary>
            /// Represents the step for the Rocker Switch configuration in the UserControl class.
            /// </summary>
            public static readonly UserConfigurationPin4Step_8_1 Rocker_Switch;

            /// <summary>
            /// Represents the step for configuring the endless trimmer.
            /// </summary>
            public static readonly UserConfigurationPin4Step_8_1 Endless_Trimmer;

            /// <summary>
            /// Represents the step for the RF standby clock user configuration.
            /// </summary>
            public static readonly UserConfigurationPin4Step_8_1 RF_Standby_Clock;

            /// <summary>
            /// Represents the MOS wakeup step for user configuration pin 4.
            /// </summary>
            public static readonly UserConfigurationPin4Step_8_1 MOS_wakeup;

            /// <summary>
            /// Represents the protection circuit step for user configuration pin 4.
            /// </summary>
            public static readonly UserConfigurationPin4Step_8_1 Protection_Circuit;

            /// <summary>
            /// Represents the LED user configuration pin 4 step.
            /// </summary>
            public static readonly UserConfigurationPin4Step_8_1 LED;

            /// <summary>
            /// Represents the steps for user configuration pin 4.
            /// </summary>
            public static readonly Steps<UserConfigurationPin4Step_8_1> Steps;

            public static explicit operator UserConfigurationPin4Step_8_1(int id) => Steps.GetStepByID(id);
            public static explicit operator UserConfigurationPin4Step_8_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Pin 4's unknown label ends in UserConfigurationPin4. Copying this block for another
            /// pin means changing both the type and this label.
            /// </summary>
            static UserConfigurationPin4Step_8_1()
            {
                Steps = new Steps<UserConfigurationPin4Step_8_1>(
                    UnknownStepValue = new UserConfigurationPin4Step_8_1(-1, "UnknownStepValue - " + "UserControl 8.1 - UserConfigurationPin4"),
                    new[]
                    {
                    (Not_Connected =              new UserConfigurationPin4Step_8_1(0, "Not Connected")),
                    (Push_Button =                new UserConfigurationPin4Step_8_1(1, "Push Button")),
                    (Rocker_Switch =              new UserConfigurationPin4Step_8_1(2, "Rocker Switch")),
                    (Endless_Trimmer =            new UserConfigurationPin4Step_8_1(3, "Endless Trimmer")),
                    (RF_Standby_Clock =           new UserConfigurationPin4Step_8_1(4, "RF Standby Clock")),
                    (MOS_wakeup =                 new UserConfigurationPin4Step_8_1(5, "MOS wakeup")),
                    (Protection_Circuit =         new UserConfigurationPin4Step_8_1(6, "Protection Circuit")),
                    (LED =                        new UserConfigurationPin4Step_8_1(7, "LED"))
                    }
                );
            }
        }


        /// <summary>
        /// Action taken on a very long press. Id 0 is No Action, so a zero value means nothing
        /// happens rather than an unknown state.
        /// </summary>
        public sealed class UserControlVeryLongPressConfigurationStep_8_1 : Step
        {
            UserControlVeryLongPressConfigurationStep_8_1(int id, string name) : base(id, name)
            { }

            /// <summary>
            /// Represents the unknown step value for the user control very long press configuration.
            /// </summary>
            public static readonly UserControlVeryLongPressConfigurationStep_8_1 UnknownStepValue;

            /// <summary>
            /// Represents the No Action step for the UserControl 8.1 very long press configuration.
            /// </summary>
            public static readonly UserControlVeryLongPressConfigurationStep_8_1 No_Action;

            /// <summary>
            /// Represents the standby step for user control with a very long press configuration.
            /// </summary>
            public static readonly UserControlVeryLongPressConfigurationStep_8_1 Standby;

            /// <summary>
            /// Represents the flight mode step in the UserControlVeryLongPressConfigurationStep_8_1 class.
            /// </summary>
            public static readonly UserControlVeryLongPressConfigurationStep_8_1 Flight_Mode;

            /// <summary>
            /// Represents the power supply off step.
            /// </summary>
            public static readonly UserControlVeryLongPressConfigurationStep_8_1 Power_Supply_Off;

            /// <summary>
            /// Represents the collection of steps for a user control 8.1 very long press configuration.
            /// </summary>
            public static readonly Steps<UserControlVeryLongPressConfigurationStep_8_1> Steps;

            /// <summary>
            /// Valid ids are 0 to 3. Any other number does not match a listed step.
            /// </summary>
            public static explicit operator UserControlVeryLongPressConfigurationStep_8_1(int id) => Steps.GetStepByID(id);
            public static explicit operator UserControlVeryLongPressConfigurationStep_8_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// The label for the unknown step names this list, so it stays distinct from the pin
            /// and press lists even though all of them use -1.
            /// </summary>
            static UserControlVeryLongPressConfigurationStep_8_1()
            {
                Steps = new Steps<UserControlVeryLongPressConfigurationStep_8_1>(
                    UnknownStepValue = new UserControlVeryLongPressConfigurationStep_8_1(-1, "UnknownStepValue - " + "UserControl 8.1 - UserControlVeryLongPressConfiguration"),
                    new[]
                    {
                    (No_Action =                  new UserControlVeryLongPressConfigurationStep_8_1(0, "No Action")),
                    (Standby =                    new UserControlVeryLongPressConfigurationStep_8_1(1, "Standby")),
                    (Flight_Mode =                new UserControlVeryLongPressConfigurationStep_8_1(2, "Flight Mode")),
                    (Power_Supply_Off =           new UserControlVeryLongPressConfigurationStep_8_1(3, "Power Supply Off"))
                    }
                );
            }
        }

        /// <summary>
        /// Action for a short press of a push button. Unlike the pin lists, id 0 is a real action,
        /// Program Up, so zero is not a neutral value here.
        /// </summary>
        public sealed partial class PushButtonShortPressConfigurationStep_8_1 : Step
        {
            PushButtonShortPressConfigurationStep_8_1(int id, string name) : base(id, name)
            { }

            /// <summary>
            /// Represents the unknown step value for the push button short press configuration step in product 8.1.
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_8_1 UnknownStepValue;

            /// <summary>
            /// Represents the push button short press configuration step in product 8.1 for switching to the next program.
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_8_1 Program_Up;

            /// <summary>
            /// Represents the push button short press configuration step in product 8.1 for switching to the previous program.
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_8_1 Program_Down;

            /// <summary>
            /// Represents the push button short press configuration step in product 8.1 for increasing the volume.
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_8_1 Volume_Up;

            /// <summary>
            /// Represents the push button short press configuration step in product 8.1 for decreasing the volume.
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_8_1 Volume_Down;

            /// <summary>
            /// Represents the push button short press configuration step in product 8.1 for increasing the sound balance.
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_8_1 SoundBalance_Up;

            /// <summary>
            /// Represents the push button short press configuration step in product 8.1 for decreasing the sound balance.
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_8_1 SoundBalance_Down;

            /// <summary>
            /// Represents the push button short press configuration step in product 8.1 for increasing the Tinnitus volume.
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_8_1 Tinnitus_Volume_Up;

            /// <summary>
            /// Represents the push button short press configuration step in product 8.1 for decreasing the Tinnitus volume.
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_8_1 Tinnitus_Volume_Down;

            /// <summary>
            /// Represents the push button short press configuration step in product 8.1 for the TV stream.
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_8_1 TV_Stream;

            /// <summary>
            /// Represents the collection of steps for the push button short press configuration in product 8.1.
            /// </summary>
            public static readonly Steps<PushButtonShortPressConfigurationStep_8_1> Steps;

            /// <summary>
            /// The ids run from 0 to 8 with no gaps. Up and down actions sit in adjacent pairs, and
            /// TV Stream takes the last id.
            /// </summary>
            static PushButtonShortPressConfigurationStep_8_1()
            {
                Steps = new Steps<PushButtonShortPressConfigurationStep_8_1>(
                UnknownStepValue = new PushButtonShortPressConfigurationStep_8_1(-1, "UnknownStepValue - " + "UserControl 8.1 - PushButtonShortPressConfiguration"),
                new[]
                {
                    (Program_Up =                  new PushButtonShortPressConfigurationStep_8_1(0, "Program Up")),
                    (Program_Down =                new PushButtonShortPressConfigurationStep_8_1(1, "Program Down")),
                    (Volume_Up =                   new PushButtonShortPressConfigurationStep_8_1(2, "Volume Up")),
                    (Volume_Down =                 new PushButtonShortPressConfigurationStep_8_1(3, "Volume Down")),
                    (SoundBalance_Up =             new PushButtonShortPressConfigurationStep_8_1(4, "SoundBalance Up")),
                    (SoundBalance_Down =           new PushButtonShortPressConfigurationStep_8_1(5, "SoundBalance Down")),
                    (Tinnitus_Volume_Up =          new PushButtonShortPressConfigurationStep_8_1(6, "Tinnitus Volume Up")),
                    (Tinnitus_Volume_Down =        new PushButtonShortPressConfigurationStep_8_1(7, "Tinnitus Volume Down")),
                    (TV_Stream =                   new PushButtonShortPressConfigurationStep_8_1(8, "TV Stream"))
                }
                );
            }
        }


        /// <summary>
        /// Direction of a rocker switch or endless trimmer. There are only two valid ids: 0 is
        /// normal and 1 is inverted.
        /// </summary>
        public sealed class RockerSwitchEndlessTrimmerDirectionStep_8_1 : Step
        {
            RockerSwitchEndlessTrimmerDirectionStep_8_1(int id, string name) : base(id, name)
            { }

            /// <summary>
            /// Represents the unknown step value.
            /// </summary>
            public static readonly RockerSwitchEndlessTrimmerDirectionStep_8_1 UnknownStepValue;

            /// <summary>
            /// Represents the normal state of the RockerSwitchEndlessTrimmerDirectionStep_8_1.
            /// </summary>
            public static readonly RockerSwitchEndlessTrimmerDirectionStep_8_1 Normal;

            /// <summary>
            /// Represents the inverted direction of the rocker switch or endless trimmer.
            /// </summary>
            public static readonly RockerSwitchEndlessTrimmerDirectionStep_8_1 Inverted;

            /// <summary>
            /// Represents a collection of steps for rocker switch endless trimmer direction.
            /// </summary>
            public static readonly Steps<RockerSwitchEndlessTrimmerDirectionStep_8_1> Steps;

            public static explicit operator RockerSwitchEndlessTrimmerDirectionStep_8_1(int id) => Steps.GetStepByID(id);
            public static explicit operator RockerSwitchEndlessTrimmerDirectionStep_8_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// The names here are lowercase, "normal" and "inverted", unlike the field names. A
            /// string cast passes its text unchanged to GetStepByName.
            /// </summary>
            static RockerSwitchEndlessTrimmerDirectionStep_8_1()
            {
                Steps = new Steps<RockerSwitchEndlessTrimmerDirectionStep_8_1>(
                UnknownStepValue = new RockerSwitchEndlessTrimmerDirectionStep_8_1(-1, "UnknownStepValue - " + "UserControl 8.1 - RockerSwitchEndlessTrimmerDirection"),
                new[]
                {
                    (Normal =                  new RockerSwitchEndlessTrimmerDirectionStep_8_1(0, "normal")),
                    (Inverted =                new RockerSwitchEndlessTrimmerDirectionStep_8_1(1, "inverted"))
                }
                );
            }
        }


        /// <summary>
        /// What a long press of a rocker switch adjusts. It covers the same six targets with the
        /// same ids as the short press list below, but it is a separate type, so the two cannot be
        /// mixed.
        /// </summary>
        public sealed class RockerSwitchLongPressConfigurationStep_8_1 : Step
        {
            RockerSwitchLongPressConfigurationStep_8_1(int id, string name) : base(id, name)
            { }

            /// <summary>
            /// Represents the unknown step value for the rocker switch long press configuration.
            /// </summary>
            public static readonly RockerSwitchLongPressConfigurationStep_8_1 UnknownStepValue;

            /// <summary>
            /// Represents the program setting in the Rocker Switch Long Press Configuration Step 8.1.
            /// </summary>
            public static readonly RockerSwitchLongPressConfigurationStep_8_1 Program;

            /// <summary>
            /// Represents the volume used in the Rocker Switch Long Press Configuration Step 8.1 of the product.
            /// </summary>
            public static readonly RockerSwitchLongPressConfigurationStep_8_1 Volume;

            /// <summary>
            /// Represents the sound balance setting in the rocker switch long press configuration step.
            /// </summary>
            public static readonly RockerSwitchLongPressConfigurationStep_8_1 SoundBalance;

            /// <summary>
            /// Represents the tinnitus volume step for the Rocker Switch Long Press Configuration Step 8.1.
            /// </summary>
            public static readonly RockerSwitchLongPressConfigurationStep_8_1 Tinnitus_Volume;

            /// <summary>
            /// Represents the TV_Stream step for the Rocker Switch Long Press Configuration Step 8.1.
            /// </summary>
            public static readonly RockerSwitchLongPressConfigurationStep_8_1 TV_Stream;

            /// <summary>
            /// Represents the CROS volume step in the rocker switch long press configuration.
            /// </summary>
            public static readonly RockerSwitchLongPressConfigurationStep_8_1 Cros_Volume;

            /// <summary>
            /// Represents the collection of steps for the RockerSwitchLongPressConfigurationStep_8_1.
            /// </summary>
            public static readonly Steps<RockerSwitchLongPressConfigurationStep_8_1> Steps;

            public static explicit operator RockerSwitchLongPressConfigurationStep_8_1(int id) => Steps.GetStepByID(id);
            public static explicit operator RockerSwitchLongPressConfigurationStep_8_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// The ids are 0 to 5, and the name "SoundBalance" has no space. Name lookups must use
            /// that exact spelling.
            /// </summary>
            static RockerSwitchLongPressConfigurationStep_8_1()
            {
                Steps = new Steps<RockerSwitchLongPressConfigurationStep_8_1>(
                UnknownStepValue = new RockerSwitchLongPressConfigurationStep_8_1(-1, "UnknownStepValue - " + "UserControl 8.1 - RockerSwitchLongPressConfiguration"),
                new[]
                {
                    (Program =                  new RockerSwitchLongPressConfigurationStep_8_1(0, "Program")),
                    (Volume =                   new RockerSwitchLongPressConfigurationStep_8_1(1, "Volume")),
                    (SoundBalance =             new RockerSwitchLongPressConfigurationStep_8_1(2, "SoundBalance")),
                    (Tinnitus_Volume =          new RockerSwitchLongPressConfigurationStep_8_1(3, "Tinnitus Volume")),
                    (TV_Stream =                new RockerSwitchLongPressConfigurationStep_8_1(4, "TV Stream")),
                    (Cros_Volume =              new RockerSwitchLongPressConfigurationStep_8_1(5, "Cros Volume"))
                }
                );
            }
        }


        /// <summary>
        /// What a short press of a rocker switch adjusts. The ids and names match the long press
        /// list one for one.
        /// </summary>
        public sealed class RockerSwitchShortPressConfigurationStep_8_1 : Step
        {
            RockerSwitchShortPressConfigurationStep_8_1(int id, string name) : base(id, name)
            {}

            /// <summary>
            /// Carries id -1 and is set in the static constructor. It marks a value outside the
            /// listed steps.
            /// </summary>
            public static readonly RockerSwitchShortPressConfigurationStep_8_1 UnknownStepValue;
            /// <summary>
            /// Id 0, named "Program".
            /// </summary>
            public static readonly RockerSwitchShortPressConfigurationStep_8_1 Program;
            /// <summary>
            /// Id 1, named "Volume".
            /// </summary>
            public static readonly RockerSwitchShortPressConfigurationStep_8_1 Volume;
            /// <summary>
            /// Id 2, named "SoundBalance" with no space.
            /// </summary>
            public static readonly RockerSwitchShortPressConfigurationStep_8_1 SoundBalance;
            /// <summary>
            /// Id 3, named "Tinnitus Volume".
            /// </summary>
            public static readonly RockerSwitchShortPressConfigurationStep_8_1 Tinnitus_Volume;
            /// <summary>
            /// Id 4, named "TV Stream".
            /// </summary>
            public static readonly RockerSwitchShortPressConfigurationStep_8_1 TV_Stream;
            /// <summary>
            /// Id 5, named "Cros Volume".
            /// </summary>
            public static readonly RockerSwitchShortPressConfigurationStep_8_1 Cros_Volume;

            /// <summary>
            /// Holds the unknown entry and the six listed steps, and both explicit casts resolve
            /// against it.
            /// </summary>
            public static readonly Steps<RockerSwitchShortPressConfigurationStep_8_1> Steps;

            public static explicit operator RockerSwitchShortPressConfigurationStep_8_1(int id) => Steps.GetStepByID(id);
            public static explicit operator RockerSwitchShortPressConfigurationStep_8_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// This fills all the readonly fields above in a single expression, so none of them can
            /// be read while still null.
            /// </summary>
            static RockerSwitchShortPressConfigurationStep_8_1()
            {
                Steps = new Steps<RockerSwitchShortPressConfigurationStep_8_1>(
                UnknownStepValue = new RockerSwitchShortPressConfigurationStep_8_1(-1, "UnknownStepValue - " + "UserControl 8.1 - RockerSwitchShortPressConfiguration"),
                new[]
                {
                    (Program =                  new RockerSwitchShortPressConfigurationStep_8_1(0, "Program")),
                    (Volume =                   new RockerSwitchShortPressConfigurationStep_8_1(1, "Volume")),
                    (SoundBalance =             new RockerSwitchShortPressConfigurationStep_8_1(2, "SoundBalance")),
                    (Tinnitus_Volume =          new RockerSwitchShortPressConfigurationStep_8_1(3, "Tinnitus Volume")),
                    (TV_Stream =                new RockerSwitchShortPressConfigurationStep_8_1(4, "TV Stream")),
                    (Cros_Volume =              new RockerSwitchShortPressConfigurationStep_8_1(5, "Cros Volume"))
                }
                );
            }
        }
    }
}
