/*
 * Defines fixed sets of named option values for user-control settings of service versions 8.0 and
 * 8.1. Each set is a sealed class deriving from Step, and its instances are static readonly
 * fields. Most of the classes build their instances in a static constructor, giving each one an
 * integer id and a display name. That constructor hands a sentinel with id -1, plus an array of
 * the regular values, to a Steps<T> registry. Explicit casts from int and string both go through
 * that registry, so raw ids or names turn back into these shared instances.
 */
using System;
using FapiAccessLayer;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class UserControl
    {

        /// <summary>
        /// Marks the 8.0 type as obsolete, so every use of it is flagged with this message; the 8.1
        /// types further down carry no such mark.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class UserConfigurationPin1Step_8_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1, outside the 0-based range of the regular values. Its name
            /// embeds the version and setting, so it can be told apart from other types' sentinels
            /// when printed.
            /// </summary>
            public static readonly UserConfigurationPin1Step_8_0 UnknownStepValue;
            public static readonly UserConfigurationPin1Step_8_0 Not_Connected;
            public static readonly UserConfigurationPin1Step_8_0 Push_Button;
            public static readonly UserConfigurationPin1Step_8_0 Rocker_Switch;
            public static readonly UserConfigurationPin1Step_8_0 Endless_Trimmer;
            public static readonly UserConfigurationPin1Step_8_0 RF_Standby_Clock;
            public static readonly UserConfigurationPin1Step_8_0 MOS_wakeup;
            public static readonly UserConfigurationPin1Step_8_0 Protection_Circuit;
            public static readonly UserConfigurationPin1Step_8_0 LED;
            /// <summary>
            /// Registry that receives the sentinel separately from the regular values; both
            /// explicit casts read from it.
            /// </summary>
            public static readonly Steps<UserConfigurationPin1Step_8_0> Steps;
            
            /// <summary>
            /// Turns a raw id into a shared instance through Steps.GetStepByID. For example,
            /// (UserConfigurationPin1Step_8_0)3 asks for id 3, which is registered to
            /// Endless_Trimmer. Calling this operator runs the static constructor first, so Steps
            /// is filled before the lookup.
            /// </summary>
            public static explicit operator UserConfigurationPin1Step_8_0(int id) => Steps.GetStepByID(id);
            
            /// <summary>
            /// The lookup key is the display name given at construction, such as "Rocker Switch"
            /// with a space, not the field name Rocker_Switch.
            /// </summary>
            public static explicit operator UserConfigurationPin1Step_8_0(string name) => Steps.GetStepByName(name);
            
            /// <summary>
            /// Runs once, before any static member of this class is first used; the fields declared
            /// above get their values only here.
            /// </summary>
            static UserConfigurationPin1Step_8_0()
            {
                // The assignment expressions inside the argument list store each new instance in
                // its field before the Steps constructor runs, so the fields and the registry hold
                // the same objects. Ids follow array position: Not_Connected is 0 and LED is 7.
                Steps = new Steps<UserConfigurationPin1Step_8_0>(UnknownStepValue = new UserConfigurationPin1Step_8_0(-1, "UnknownStepValue - UserControl 8.0 - UserConfigurationPin1"), new[] {Not_Connected = new UserConfigurationPin1Step_8_0(0, "Not Connected"), Push_Button = new UserConfigurationPin1Step_8_0(1, "Push Button"), Rocker_Switch = new UserConfigurationPin1Step_8_0(2, "Rocker Switch"), Endless_Trimmer = new UserConfigurationPin1Step_8_0(3, "Endless Trimmer"), RF_Standby_Clock = new UserConfigurationPin1Step_8_0(4, "RF Standby Clock"), MOS_wakeup = new UserConfigurationPin1Step_8_0(5, "MOS wakeup"), Protection_Circuit = new UserConfigurationPin1Step_8_0(6, "Protection Circuit"), LED = new UserConfigurationPin1Step_8_0(7, "LED")});
            }

            /// <summary>
            /// Private, so no code outside this class can add values beyond those registered above;
            /// id and name are passed to the Step base.
            /// </summary>
            private UserConfigurationPin1Step_8_0(int id, string name) : base(id, name)
            {
            }
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class UserConfigurationPin2Step_8_0 : Step
        {
            /// <summary>
            /// Its name differs from pin 1's sentinel only in the pin label, which keeps the
            /// sentinels distinguishable as text.
            /// </summary>
            public static readonly UserConfigurationPin2Step_8_0 UnknownStepValue;
            public static readonly UserConfigurationPin2Step_8_0 Not_Connected;
            public static readonly UserConfigurationPin2Step_8_0 Push_Button;
            public static readonly UserConfigurationPin2Step_8_0 Rocker_Switch;
            public static readonly UserConfigurationPin2Step_8_0 Endless_Trimmer;
            public static readonly UserConfigurationPin2Step_8_0 RF_Standby_Clock;
            public static readonly UserConfigurationPin2Step_8_0 MOS_wakeup;
            public static readonly UserConfigurationPin2Step_8_0 Protection_Circuit;
            public static readonly UserConfigurationPin2Step_8_0 LED;
            public static readonly Steps<UserConfigurationPin2Step_8_0> Steps;
            
            /// <summary>
            /// For example, (UserConfigurationPin2Step_8_0)7 asks the pin 2 registry for id 7,
            /// which is registered to LED.
            /// </summary>
            public static explicit operator UserConfigurationPin2Step_8_0(int id) => Steps.GetStepByID(id);
            
            /// <summary>
            /// Names are keyed with spaces, e.g. "MOS wakeup" rather than MOS_wakeup.
            /// </summary>
            public static explicit operator UserConfigurationPin2Step_8_0(string name) => Steps.GetStepByName(name);
            
            static UserConfigurationPin2Step_8_0()
            {
                // Uses the same ids and names as pin 1, yet builds new objects, so a pin 2 value
                // and a pin 1 value with equal id are still different instances.
                Steps = new Steps<UserConfigurationPin2Step_8_0>(UnknownStepValue = new UserConfigurationPin2Step_8_0(-1, "UnknownStepValue - UserControl 8.0 - UserConfigurationPin2"), new[] {Not_Connected = new UserConfigurationPin2Step_8_0(0, "Not Connected"), Push_Button = new UserConfigurationPin2Step_8_0(1, "Push Button"), Rocker_Switch = new UserConfigurationPin2Step_8_0(2, "Rocker Switch"), Endless_Trimmer = new UserConfigurationPin2Step_8_0(3, "Endless Trimmer"), RF_Standby_Clock = new UserConfigurationPin2Step_8_0(4, "RF Standby Clock"), MOS_wakeup = new UserConfigurationPin2Step_8_0(5, "MOS wakeup"), Protection_Circuit = new UserConfigurationPin2Step_8_0(6, "Protection Circuit"), LED = new UserConfigurationPin2Step_8_0(7, "LED")});
            }

            private UserConfigurationPin2Step_8_0(int id, string name) : base(id, name)
            {
            }
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class UserConfigurationPin3Step_8_0 : Step
        {
            public static readonly UserConfigurationPin3Step_8_0 UnknownStepValue;
            public static readonly UserConfigurationPin3Step_8_0 Not_Connected;
            public static readonly UserConfigurationPin3Step_8_0 Push_Button;
            public static readonly UserConfigurationPin3Step_8_0 Rocker_Switch;
            public static readonly UserConfigurationPin3Step_8_0 Endless_Trimmer;
            public static readonly UserConfigurationPin3Step_8_0 RF_Standby_Clock;
            public static readonly UserConfigurationPin3Step_8_0 MOS_wakeup;
            public static readonly UserConfigurationPin3Step_8_0 Protection_Circuit;
            public static readonly UserConfigurationPin3Step_8_0 LED;
            public static readonly Steps<UserConfigurationPin3Step_8_0> Steps;
            
            /// <summary>
            /// For example, (UserConfigurationPin3Step_8_0)0 asks for id 0, which is registered to
            /// Not_Connected.
            /// </summary>
            public static explicit operator UserConfigurationPin3Step_8_0(int id) => Steps.GetStepByID(id);
            
            public static explicit operator UserConfigurationPin3Step_8_0(string name) => Steps.GetStepByName(name);
            
            static UserConfigurationPin3Step_8_0()
            {
                // Ids 0 to 7 in array order, matching the other pin types value for value.
                Steps = new Steps<UserConfigurationPin3Step_8_0>(UnknownStepValue = new UserConfigurationPin3Step_8_0(-1, "UnknownStepValue - UserControl 8.0 - UserConfigurationPin3"), new[] {Not_Connected = new UserConfigurationPin3Step_8_0(0, "Not Connected"), Push_Button = new UserConfigurationPin3Step_8_0(1, "Push Button"), Rocker_Switch = new UserConfigurationPin3Step_8_0(2, "Rocker Switch"), Endless_Trimmer = new UserConfigurationPin3Step_8_0(3, "Endless Trimmer"), RF_Standby_Clock = new UserConfigurationPin3Step_8_0(4, "RF Standby Clock"), MOS_wakeup = new UserConfigurationPin3Step_8_0(5, "MOS wakeup"), Protection_Circuit = new UserConfigurationPin3Step_8_0(6, "Protection Circuit"), LED = new UserConfigurationPin3Step_8_0(7, "LED")});
            }

            private UserConfigurationPin3Step_8_0(int id, string name) : base(id, name)
            {
            }
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class UserConfigurationPin4Step_8_0 : Step
        {
            public static readonly UserConfigurationPin4Step_8_0 UnknownStepValue;
            public static readonly UserConfigurationPin4Step_8_0 Not_Connected;
            public static readonly UserConfigurationPin4Step_8_0 Push_Button;
            public static readonly UserConfigurationPin4Step_8_0 Rocker_Switch;
            public static readonly UserConfigurationPin4Step_8_0 Endless_Trimmer;
            public static readonly UserConfigurationPin4Step_8_0 RF_Standby_Clock;
            public static readonly UserConfigurationPin4Step_8_0 MOS_wakeup;
            public static readonly UserConfigurationPin4Step_8_0 Protection_Circuit;
            public static readonly UserConfigurationPin4Step_8_0 LED;
            public static readonly Steps<UserConfigurationPin4Step_8_0> Steps;
            
            /// <summary>
            /// For example, (UserConfigurationPin4Step_8_0)6 asks for id 6, which is registered to
            /// Protection_Circuit.
            /// </summary>
            public static explicit operator UserConfigurationPin4Step_8_0(int id) => Steps.GetStepByID(id);
            
            public static explicit operator UserConfigurationPin4Step_8_0(string name) => Steps.GetStepByName(name);
            
            static UserConfigurationPin4Step_8_0()
            {
                // Registered in this order, the last entry, LED, gets id 7, the highest regular id
                // for this type.
                Steps = new Steps<UserConfigurationPin4Step_8_0>(UnknownStepValue = new UserConfigurationPin4Step_8_0(-1, "UnknownStepValue - UserControl 8.0 - UserConfigurationPin4"), new[] {Not_Connected = new UserConfigurationPin4Step_8_0(0, "Not Connected"), Push_Button = new UserConfigurationPin4Step_8_0(1, "Push Button"), Rocker_Switch = new UserConfigurationPin4Step_8_0(2, "Rocker Switch"), Endless_Trimmer = new UserConfigurationPin4Step_8_0(3, "Endless Trimmer"), RF_Standby_Clock = new UserConfigurationPin4Step_8_0(4, "RF Standby Clock"), MOS_wakeup = new UserConfigurationPin4Step_8_0(5, "MOS wakeup"), Protection_Circuit = new UserConfigurationPin4Step_8_0(6, "Protection Circuit"), LED = new UserConfigurationPin4Step_8_0(7, "LED")});
            }

            private UserConfigurationPin4Step_8_0(int id, string name) : base(id, name)
            {
            }
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class UserControlVeryLongPressConfigurationStep_8_0 : Step
        {
            public static readonly UserControlVeryLongPressConfigurationStep_8_0 UnknownStepValue;
            public static readonly UserControlVeryLongPressConfigurationStep_8_0 No_Action;
            public static readonly UserControlVeryLongPressConfigurationStep_8_0 Standby;
            public static readonly UserControlVeryLongPressConfigurationStep_8_0 Flight_Mode;
            public static readonly UserControlVeryLongPressConfigurationStep_8_0 Power_Supply_Off;
            public static readonly Steps<UserControlVeryLongPressConfigurationStep_8_0> Steps;
            
            /// <summary>
            /// For example, (UserControlVeryLongPressConfigurationStep_8_0)2 asks for id 2, which
            /// is registered to Flight_Mode.
            /// </summary>
            public static explicit operator UserControlVeryLongPressConfigurationStep_8_0(int id) => Steps.GetStepByID(id);
            
            /// <summary>
            /// The name key is "Power Supply Off" with spaces, not the field name Power_Supply_Off.
            /// </summary>
            public static explicit operator UserControlVeryLongPressConfigurationStep_8_0(string name) => Steps.GetStepByName(name);
            
            static UserControlVeryLongPressConfigurationStep_8_0()
            {
                // No_Action is 0, Standby 1, Flight_Mode 2 and Power_Supply_Off 3.
                Steps = new Steps<UserControlVeryLongPressConfigurationStep_8_0>(UnknownStepValue = new UserControlVeryLongPressConfigurationStep_8_0(-1, "UnknownStepValue - UserControl 8.0 - UserControlVeryLongPressConfiguration"), new[] {No_Action = new UserControlVeryLongPressConfigurationStep_8_0(0, "No Action"), Standby = new UserControlVeryLongPressConfigurationStep_8_0(1, "Standby"), Flight_Mode = new UserControlVeryLongPressConfigurationStep_8_0(2, "Flight Mode"), Power_Supply_Off = new UserControlVeryLongPressConfigurationStep_8_0(3, "Power Supply Off")});
            }

            private UserControlVeryLongPressConfigurationStep_8_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// First of the 8.1 types, which have no Obsolete mark. It holds three access modes with
        /// ids 0 to 2.
        /// </summary>
        public sealed class CallControlAccessModeStep_8_1 : Step
        {
            public static readonly CallControlAccessModeStep_8_1 UnknownStepValue;
            public static readonly CallControlAccessModeStep_8_1 None;
            public static readonly CallControlAccessModeStep_8_1 Mechanical;
            public static readonly CallControlAccessModeStep_8_1 Tapping;
            public static readonly Steps<CallControlAccessModeStep_8_1> Steps;
            
            /// <summary>
            /// For example, (CallControlAccessModeStep_8_1)1 asks for id 1, which is registered to
            /// Mechanical.
            /// </summary>
            public static explicit operator CallControlAccessModeStep_8_1(int id) => Steps.GetStepByID(id);
            
            public static explicit operator CallControlAccessModeStep_8_1(string name) => Steps.GetStepByName(name);
            
            static CallControlAccessModeStep_8_1()
            {
                // None is an ordinary value with id 0, distinct from the id -1 sentinel.
                Steps = new Steps<CallControlAccessModeStep_8_1>(UnknownStepValue = new CallControlAccessModeStep_8_1(-1, "UnknownStepValue - UserControl 8.1 - CallControlAccessMode"), new[] {None = new CallControlAccessModeStep_8_1(0, "None"), Mechanical = new CallControlAccessModeStep_8_1(1, "Mechanical"), Tapping = new CallControlAccessModeStep_8_1(2, "Tapping")});
            }

            private CallControlAccessModeStep_8_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Selects which configurable control is present: none, a rocker switch, or a push button,
        /// with ids 0 to 2.
        /// </summary>
        public sealed class ConfigurableUserControlSelectionStep_8_1 : Step
        {
            public static readonly ConfigurableUserControlSelectionStep_8_1 UnknownStepValue;
            public static readonly ConfigurableUserControlSelectionStep_8_1 NoConfigurableUserControl;
            public static readonly ConfigurableUserControlSelectionStep_8_1 RockerSwitch;
            public static readonly ConfigurableUserControlSelectionStep_8_1 PushButton;
            public static readonly Steps<ConfigurableUserControlSelectionStep_8_1> Steps;
            
            public static explicit operator ConfigurableUserControlSelectionStep_8_1(int id) => Steps.GetStepByID(id);
            
            /// <summary>
            /// Here the name keys equal the field names, e.g. "RockerSwitch", so the string cast
            /// uses the same text as the code.
            /// </summary>
            public static explicit operator ConfigurableUserControlSelectionStep_8_1(string name) => Steps.GetStepByName(name);
            
            static ConfigurableUserControlSelectionStep_8_1()
            {
                // NoConfigurableUserControl takes id 0, RockerSwitch 1 and PushButton 2.
                Steps = new Steps<ConfigurableUserControlSelectionStep_8_1>(UnknownStepValue = new ConfigurableUserControlSelectionStep_8_1(-1, "UnknownStepValue - UserControl 8.1 - ConfigurableUserControlSelection"), new[] {NoConfigurableUserControl = new ConfigurableUserControlSelectionStep_8_1(0, "NoConfigurableUserControl"), RockerSwitch = new ConfigurableUserControlSelectionStep_8_1(1, "RockerSwitch"), PushButton = new ConfigurableUserControlSelectionStep_8_1(2, "PushButton")});
            }

            private ConfigurableUserControlSelectionStep_8_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// GPIO pin choice with 25 regular values: id 0 for no pin, and ids 1 to 24 equal to the
        /// numeric suffix of the field name.
        /// </summary>
        public sealed class GpioPinConfigurationStep_8_1 : Step
        {
            public static readonly GpioPinConfigurationStep_8_1 UnknownStepValue;
            public static readonly GpioPinConfigurationStep_8_1 NoGpioPinAssigned;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_01;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_02;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_03;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_04;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_05;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_06;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_07;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_08;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_09;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_10;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_11;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_12;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_13;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_14;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_15;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_16;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_17;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_18;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_19;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_20;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_21;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_22;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_23;
            public static readonly GpioPinConfigurationStep_8_1 AssignGpioPin_24;
            public static readonly Steps<GpioPinConfigurationStep_8_1> Steps;
            
            /// <summary>
            /// For example, (GpioPinConfigurationStep_8_1)12 asks for id 12, which is registered to
            /// AssignGpioPin_12.
            /// </summary>
            public static explicit operator GpioPinConfigurationStep_8_1(int id) => Steps.GetStepByID(id);
            
            /// <summary>
            /// Names are keyed with two-digit suffixes, e.g. "AssignGpioPin_05", so
            /// "AssignGpioPin_5" is not among the registered names.
            /// </summary>
            public static explicit operator GpioPinConfigurationStep_8_1(string name) => Steps.GetStepByName(name);
            
            static GpioPinConfigurationStep_8_1()
            {
                // The array index equals the id for every entry, from NoGpioPinAssigned at 0 to
                // AssignGpioPin_24 at 24.
                Steps = new Steps<GpioPinConfigurationStep_8_1>(UnknownStepValue = new GpioPinConfigurationStep_8_1(-1, "UnknownStepValue - UserControl 8.1 - GpioPinConfiguration"), new[] {NoGpioPinAssigned = new GpioPinConfigurationStep_8_1(0, "NoGpioPinAssigned"), AssignGpioPin_01 = new GpioPinConfigurationStep_8_1(1, "AssignGpioPin_01"), AssignGpioPin_02 = new GpioPinConfigurationStep_8_1(2, "AssignGpioPin_02"), AssignGpioPin_03 = new GpioPinConfigurationStep_8_1(3, "AssignGpioPin_03"), AssignGpioPin_04 = new GpioPinConfigurationStep_8_1(4, "AssignGpioPin_04"), AssignGpioPin_05 = new GpioPinConfigurationStep_8_1(5, "AssignGpioPin_05"), AssignGpioPin_06 = new GpioPinConfigurationStep_8_1(6, "AssignGpioPin_06"), AssignGpioPin_07 = new GpioPinConfigurationStep_8_1(7, "AssignGpioPin_07"), AssignGpioPin_08 = new GpioPinConfigurationStep_8_1(8, "AssignGpioPin_08"), AssignGpioPin_09 = new GpioPinConfigurationStep_8_1(9, "AssignGpioPin_09"), AssignGpioPin_10 = new GpioPinConfigurationStep_8_1(10, "AssignGpioPin_10"), AssignGpioPin_11 = new GpioPinConfigurationStep_8_1(11, "AssignGpioPin_11"), AssignGpioPin_12 = new GpioPinConfigurationStep_8_1(12, "AssignGpioPin_12"), AssignGpioPin_13 = new GpioPinConfigurationStep_8_1(13, "AssignGpioPin_13"), AssignGpioPin_14 = new GpioPinConfigurationStep_8_1(14, "AssignGpioPin_14"), AssignGpioPin_15 = new GpioPinConfigurationStep_8_1(15, "AssignGpioPin_15"), AssignGpioPin_16 = new GpioPinConfigurationStep_8_1(16, "AssignGpioPin_16"), AssignGpioPin_17 = new GpioPinConfigurationStep_8_1(17, "AssignGpioPin_17"), AssignGpioPin_18 = new GpioPinConfigurationStep_8_1(18, "AssignGpioPin_18"), AssignGpioPin_19 = new GpioPinConfigurationStep_8_1(19, "AssignGpioPin_19"), AssignGpioPin_20 = new GpioPinConfigurationStep_8_1(20, "AssignGpioPin_20"), AssignGpioPin_21 = new GpioPinConfigurationStep_8_1(21, "AssignGpioPin_21"), AssignGpioPin_22 = new GpioPinConfigurationStep_8_1(22, "AssignGpioPin_22"), AssignGpioPin_23 = new GpioPinConfigurationStep_8_1(23, "AssignGpioPin_23"), AssignGpioPin_24 = new GpioPinConfigurationStep_8_1(24, "AssignGpioPin_24")});
            }

            private GpioPinConfigurationStep_8_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Three power-on delay choices. The id is a position, not a number of seconds; the length
        /// appears only in the name.
        /// </summary>
        public sealed class PowerOnDelayStep_8_1 : Step
        {
            public static readonly PowerOnDelayStep_8_1 UnknownStepValue;
            /// <summary>
            /// The leading underscore exists because a C# identifier cannot start with a digit; the
            /// registered name is the plain "6s".
            /// </summary>
            public static readonly PowerOnDelayStep_8_1 _6s;
            public static readonly PowerOnDelayStep_8_1 _12s;
            public static readonly PowerOnDelayStep_8_1 _18s;
            public static readonly Steps<PowerOnDelayStep_8_1> Steps;
            
            /// <summary>
            /// For example, (PowerOnDelayStep_8_1)2 asks for id 2, which is registered to "18s",
            /// not a value of 2 or 18 seconds.
            /// </summary>
            public static explicit operator PowerOnDelayStep_8_1(int id) => Steps.GetStepByID(id);
            
            public static explicit operator PowerOnDelayStep_8_1(string name) => Steps.GetStepByName(name);
            
            static PowerOnDelayStep_8_1()
            {
                // Ids 0, 1 and 2 carry the names "6s", "12s" and "18s", a step of 6 seconds per
                // id.
                Steps = new Steps<PowerOnDelayStep_8_1>(UnknownStepValue = new PowerOnDelayStep_8_1(-1, "UnknownStepValue - UserControl 8.1 - PowerOnDelay"), new[] {_6s = new PowerOnDelayStep_8_1(0, "6s"), _12s = new PowerOnDelayStep_8_1(1, "12s"), _18s = new PowerOnDelayStep_8_1(2, "18s")});
            }

            private PowerOnDelayStep_8_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Two-valued setting with ids 0 and 1; the value names speak of a startup melody, and
        /// those names are what the string cast is keyed on.
        /// </summary>
        public sealed class PowerOnDelayEnableStep_8_1 : Step
        {
            public static readonly PowerOnDelayEnableStep_8_1 UnknownStepValue;
            public static readonly PowerOnDelayEnableStep_8_1 NoStartupMelody;
            public static readonly PowerOnDelayEnableStep_8_1 PlayStartupMelody;
            public static readonly Steps<PowerOnDelayEnableStep_8_1> Steps;
            
            /// <summary>
            /// (PowerOnDelayEnableStep_8_1)1 asks for id 1, which is registered to
            /// PlayStartupMelody.
            /// </summary>
            public static explicit operator PowerOnDelayEnableStep_8_1(int id) => Steps.GetStepByID(id);
            
            public static explicit operator PowerOnDelayEnableStep_8_1(string name) => Steps.GetStepByName(name);
            
            static PowerOnDelayEnableStep_8_1()
            {
                // NoStartupMelody is 0 and PlayStartupMelody is 1.
                Steps = new Steps<PowerOnDelayEnableStep_8_1>(UnknownStepValue = new PowerOnDelayEnableStep_8_1(-1, "UnknownStepValue - UserControl 8.1 - PowerOnDelayEnable"), new[] {NoStartupMelody = new PowerOnDelayEnableStep_8_1(0, "NoStartupMelody"), PlayStartupMelody = new PowerOnDelayEnableStep_8_1(1, "PlayStartupMelody")});
            }

            private PowerOnDelayEnableStep_8_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Ten long-press actions with ids 0 to 9. Unlike the very-long-press set there is no
        /// no-action value, so id 0 is Program_Up.
        /// </summary>
        public sealed class PushButtonLongPressConfigurationStep_8_1 : Step
        {
            public static readonly PushButtonLongPressConfigurationStep_8_1 UnknownStepValue;
            public static readonly PushButtonLongPressConfigurationStep_8_1 Program_Up;
            public static readonly PushButtonLongPressConfigurationStep_8_1 Program_Down;
            public static readonly PushButtonLongPressConfigurationStep_8_1 Volume_Up;
            public static readonly PushButtonLongPressConfigurationStep_8_1 Volume_Down;
            public static readonly PushButtonLongPressConfigurationStep_8_1 SoundBalance_Up;
            public static readonly PushButtonLongPressConfigurationStep_8_1 SoundBalance_Down;
            public static readonly PushButtonLongPressConfigurationStep_8_1 Tinnitus_Volume_Up;
            public static readonly PushButtonLongPressConfigurationStep_8_1 Tinnitus_Volume_Down;
            public static readonly PushButtonLongPressConfigurationStep_8_1 TV_Stream;
            public static readonly PushButtonLongPressConfigurationStep_8_1 Flight_Mode;
            public static readonly Steps<PushButtonLongPressConfigurationStep_8_1> Steps;
            
            /// <summary>
            /// For example, (PushButtonLongPressConfigurationStep_8_1)8 asks for id 8, which is
            /// registered to TV_Stream.
            /// </summary>
            public static explicit operator PushButtonLongPressConfigurationStep_8_1(int id) => Steps.GetStepByID(id);
            
            /// <summary>
            /// Names are keyed with spaces, e.g. "SoundBalance Up" and "Tinnitus Volume Down".
            /// </summary>
            public static explicit operator PushButtonLongPressConfigurationStep_8_1(string name) => Steps.GetStepByName(name);
            
            static PushButtonLongPressConfigurationStep_8_1()
            {
                // The actions come in up/down pairs at consecutive ids (0/1, 2/3, 4/5, 6/7),
                // followed by TV_Stream at 8 and Flight_Mode at 9.
                Steps = new Steps<PushButtonLongPressConfigurationStep_8_1>(UnknownStepValue = new PushButtonLongPressConfigurationStep_8_1(-1, "UnknownStepValue - UserControl 8.1 - PushButtonLongPressConfiguration"), new[] {Program_Up = new PushButtonLongPressConfigurationStep_8_1(0, "Program Up"), Program_Down = new PushButtonLongPressConfigurationStep_8_1(1, "Program Down"), Volume_Up = new PushButtonLongPressConfigurationStep_8_1(2, "Volume Up"), Volume_Down = new PushButtonLongPressConfigurationStep_8_1(3, "Volume Down"), SoundBalance_Up = new PushButtonLongPressConfigurationStep_8_1(4, "SoundBalance Up"), SoundBalance_Down = new PushButtonLongPressConfigurationStep_8_1(5, "SoundBalance Down"), Tinnitus_Volume_Up = new PushButtonLongPressConfigurationStep_8_1(6, "Tinnitus Volume Up"), Tinnitus_Volume_Down = new PushButtonLongPressConfigurationStep_8_1(7, "Tinnitus Volume Down"), TV_Stream = new PushButtonLongPressConfigurationStep_8_1(8, "TV Stream"), Flight_Mode = new PushButtonLongPressConfigurationStep_8_1(9, "Flight Mode")});
            }

            private PushButtonLongPressConfigurationStep_8_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Two connection styles for the push button on the board, ids 0 and 1.
        /// </summary>
        public sealed class PushbuttonPcbConnectionStyleStep_8_1 : Step
        {
            public static readonly PushbuttonPcbConnectionStyleStep_8_1 UnknownStepValue;
            public static readonly PushbuttonPcbConnectionStyleStep_8_1 Normal;
            public static readonly PushbuttonPcbConnectionStyleStep_8_1 Inverted;
            public static readonly Steps<PushbuttonPcbConnectionStyleStep_8_1> Steps;
            
            /// <summary>
            /// (PushbuttonPcbConnectionStyleStep_8_1)1 asks for id 1, which is registered to
            /// Inverted.
            /// </summary>
            public static explicit operator PushbuttonPcbConnectionStyleStep_8_1(int id) => Steps.GetStepByID(id);
            
            public static explicit operator PushbuttonPcbConnectionStyleStep_8_1(string name) => Steps.GetStepByName(name);
            
            static PushbuttonPcbConnectionStyleStep_8_1()
            {
                // The registered names are lowercase, "normal" and "inverted", while the fields
                // are capitalized, so string lookups see the lowercase text.
                Steps = new Steps<PushbuttonPcbConnectionStyleStep_8_1>(UnknownStepValue = new PushbuttonPcbConnectionStyleStep_8_1(-1, "UnknownStepValue - UserControl 8.1 - PushbuttonPcbConnectionStyle"), new[] {Normal = new PushbuttonPcbConnectionStyleStep_8_1(0, "normal"), Inverted = new PushbuttonPcbConnectionStyleStep_8_1(1, "inverted")});
            }

            private PushbuttonPcbConnectionStyleStep_8_1(int id, string name) : base(id, name)
            {
            }
        }

        public sealed partial class PushButtonShortPressConfigurationStep_8_1 : Step
        {
            /// <summary>
            /// Turns a raw id into an instance through this type's Steps registry, in the same way
            /// as the other types' int casts.
            /// </summary>
            public static explicit operator PushButtonShortPressConfigurationStep_8_1(int id) => Steps.GetStepByID(id);
            
            /// <summary>
            /// Turns a display name into an instance through the same registry, using the name the
            /// value was constructed with.
            /// </summary>
            public static explicit operator PushButtonShortPressConfigurationStep_8_1(string name) => Steps.GetStepByName(name);
            
        }
    }
}
