/*
 * Defines fixed sets of named integer values for UserControl settings, with one nested sealed
 * class per setting: two for version 7.0 and eleven for version 8.0. Each class builds its values
 * as static fields and then registers them in its own Steps<T> registry, with a separate
 * placeholder entry whose ID is -1. Callers turn a raw ID or a name string into one of these
 * instances through an explicit cast. The cast does nothing but forward to that class's registry.
 * Each class holds its own static state and shares nothing with the others, so equal IDs or names
 * in different classes are unrelated values. The 8.0 classes carry an Obsolete marker and the 7.0
 * classes do not.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Product Fitting FAPI configuration - UserControl
    /// </summary>
    public partial class UserControl
    {
        #region Values - interoperability

        /// <summary>
        /// Values of UserConfigurationPin4, attributes belonging to UserControl version 7.0
        /// </summary>
        public sealed class UserConfigurationPin4Step_7_0 : Step
        {
            /// <summary>
            /// The placeholder takes ID -1, below the range that starts at 0 for the listed values.
            /// Its name includes the version and the setting, so it can be told apart from the
            /// placeholder of every other class in this file. It goes to the Steps constructor as
            /// its own argument rather than inside the list.
            /// </summary>
            public static readonly UserConfigurationPin4Step_7_0 UnknownStepValue = new UserConfigurationPin4Step_7_0(-1, "UnknownStepValue - UserControl 7.0 - UserConfigurationPin4");

            /// <summary>
            /// IDs start at 0 and rise by one without gaps up to LED at 7. A new value should take
            /// the next free ID, 8, and must also be added to the Steps list below, or the registry
            /// will not know it.
            /// </summary>
            public static readonly UserConfigurationPin4Step_7_0 Not_Connected = new UserConfigurationPin4Step_7_0(0, "Not Connected");
            /// <summary>
            /// Push_Button is 1 and Rocker_Switch is 2 here, while
            /// ConfigurableUserControlSelectionStep_8_0 uses the reverse order (RockerSwitch 1,
            /// PushButton 2). An ID read for one of these types therefore cannot be reused for the
            /// other.
            /// </summary>
            public static readonly UserConfigurationPin4Step_7_0 Push_Button = new UserConfigurationPin4Step_7_0(1, "Push Button");
            public static readonly UserConfigurationPin4Step_7_0 Rocker_Switch = new UserConfigurationPin4Step_7_0(2, "Rocker Switch");
            public static readonly UserConfigurationPin4Step_7_0 Endless_Trimmer = new UserConfigurationPin4Step_7_0(3, "Endless Trimmer");
            public static readonly UserConfigurationPin4Step_7_0 RF_Standby_Clock = new UserConfigurationPin4Step_7_0(4, "RF Standby Clock");
            public static readonly UserConfigurationPin4Step_7_0 MOS_wakeup = new UserConfigurationPin4Step_7_0(5, "MOS wakeup");
            public static readonly UserConfigurationPin4Step_7_0 Protection_Circuit = new UserConfigurationPin4Step_7_0(6, "Protection Circuit");
            public static readonly UserConfigurationPin4Step_7_0 LED = new UserConfigurationPin4Step_7_0(7, "LED");

            /// <summary>
            /// Keep this declaration below every field it lists. Static readonly fields are
            /// initialized in textual order, so moving it above a value would hand the registry
            /// null in that slot. The list holds the eight values 0 to 7 in ID order.
            /// </summary>
            public static readonly Steps<UserConfigurationPin4Step_7_0> Steps = new Steps<UserConfigurationPin4Step_7_0>(
                                                                            UnknownStepValue,
                                                                            [Not_Connected,
                                                                              Push_Button,
                                                                              Rocker_Switch,
                                                                              Endless_Trimmer,
                                                                              RF_Standby_Clock,
                                                                              MOS_wakeup,
                                                                              Protection_Circuit,
                                                                              LED]);

            /// <summary>
            /// Because the constructor is private and the class is sealed, only the static fields
            /// above can ever be instances. The set of values is therefore fixed by this class
            /// alone.
            /// </summary>
            private UserConfigurationPin4Step_7_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// Converts a raw ID, as in (UserConfigurationPin4Step_7_0)3; the result is whatever
            /// Steps.GetStepByID returns, and the listed value with ID 3 is Endless_Trimmer.
            /// Because the conversion is explicit, an int never becomes a step without a visible
            /// cast.
            /// </summary>
            public static explicit operator UserConfigurationPin4Step_7_0(int id)
            {
                // What happens for an ID outside 0 to 7, such as -1 or 8, is decided entirely by
                // the registry, not here.
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Converts a name through Steps.GetStepByName. The strings given to the constructor
            /// contain spaces ("Push Button") where the field name has an underscore (Push_Button),
            /// so callers should not treat the two spellings as interchangeable.
            /// </summary>
            public static explicit operator UserConfigurationPin4Step_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Values of UserControlVeryLongPressConfiguration, attributes belonging to UserControl version 7.0
        /// </summary>
        public sealed class UserControlVeryLongPressConfigurationStep_7_0 : Step
        {
            /// <summary>
            /// Same -1 placeholder convention, with a name tied to
            /// UserControlVeryLongPressConfiguration at 7.0.
            /// </summary>
            public static readonly UserControlVeryLongPressConfigurationStep_7_0 UnknownStepValue = new UserControlVeryLongPressConfigurationStep_7_0(-1, "UnknownStepValue - UserControl 7.0 - UserControlVeryLongPressConfiguration");

            /// <summary>
            /// Four values with IDs 0 to 3 in order. Flight_Mode here is 2, while
            /// PushButtonLongPressConfigurationStep_8_0 gives its Flight_Mode ID 9, so equal names
            /// do not mean equal IDs across classes.
            /// </summary>
            public static readonly UserControlVeryLongPressConfigurationStep_7_0 No_Action = new UserControlVeryLongPressConfigurationStep_7_0(0, "No Action");
            public static readonly UserControlVeryLongPressConfigurationStep_7_0 Standby = new UserControlVeryLongPressConfigurationStep_7_0(1, "Standby");
            public static readonly UserControlVeryLongPressConfigurationStep_7_0 Flight_Mode = new UserControlVeryLongPressConfigurationStep_7_0(2, "Flight Mode");
            public static readonly UserControlVeryLongPressConfigurationStep_7_0 Power_Supply_Off = new UserControlVeryLongPressConfigurationStep_7_0(3, "Power Supply Off");

            /// <summary>
            /// Built after the four values for the same initialization-order reason as the other
            /// registries. Adding a value means declaring a field above and also appending it here.
            /// </summary>
            public static readonly Steps<UserControlVeryLongPressConfigurationStep_7_0> Steps = new Steps<UserControlVeryLongPressConfigurationStep_7_0>(
                                                                            UnknownStepValue,
                                                                            [No_Action,
                                                                              Standby,
                                                                              Flight_Mode,
                                                                              Power_Supply_Off]);

            /// <summary>
            /// Private, so the four listed values and the placeholder are the only instances of
            /// this type.
            /// </summary>
            private UserControlVeryLongPressConfigurationStep_7_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// For example, (UserControlVeryLongPressConfigurationStep_7_0)1 passes 1 to
            /// GetStepByID, and the listed value with that ID is Standby.
            /// </summary>
            public static explicit operator UserControlVeryLongPressConfigurationStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names here, such as "Power Supply Off", use spaces where the fields use underscores;
            /// lookup is left to GetStepByName.
            /// </summary>
            public static explicit operator UserControlVeryLongPressConfigurationStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Values of CallControlAccessMode, attributes belonging to UserControl version 8.0
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CallControlAccessModeStep_8_0 : Step
        {
            /// <summary>
            /// The class is marked Obsolete without the error flag, so any code that names it gets
            /// a warning carrying the message above rather than a build failure. The same holds for
            /// every 8.0 class below. The placeholder keeps ID -1.
            /// </summary>
            public static readonly CallControlAccessModeStep_8_0 UnknownStepValue = new CallControlAccessModeStep_8_0(-1, "UnknownStepValue - UserControl 8.0 - CallControlAccessMode");

            /// <summary>
            /// Three values with IDs 0 to 2. None at 0 is a real listed value and is distinct from
            /// the -1 placeholder.
            /// </summary>
            public static readonly CallControlAccessModeStep_8_0 None = new CallControlAccessModeStep_8_0(0, "None");
            public static readonly CallControlAccessModeStep_8_0 Mechanical = new CallControlAccessModeStep_8_0(1, "Mechanical");
            public static readonly CallControlAccessModeStep_8_0 Tapping = new CallControlAccessModeStep_8_0(2, "Tapping");

            /// <summary>
            /// Listed in ID order 0, 1, 2 and declared after them, so no slot is captured as null.
            /// </summary>
            public static readonly Steps<CallControlAccessModeStep_8_0> Steps = new Steps<CallControlAccessModeStep_8_0>(
                                                                            UnknownStepValue,
                                                                            [None,
                                                                              Mechanical,
                                                                              Tapping]);

            /// <summary>
            /// Private construction limits this type to the three values and the placeholder.
            /// </summary>
            private CallControlAccessModeStep_8_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// For example, (CallControlAccessModeStep_8_0)2 forwards 2 to GetStepByID, and Tapping
            /// is the listed value with that ID.
            /// </summary>
            public static explicit operator CallControlAccessModeStep_8_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// A name string such as "Mechanical" is resolved by GetStepByName.
            /// </summary>
            public static explicit operator CallControlAccessModeStep_8_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Values of ConfigurableUserControlSelection, attributes belonging to UserControl version 8.0
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class ConfigurableUserControlSelectionStep_8_0 : Step
        {
            /// <summary>
            /// Placeholder with ID -1, named for ConfigurableUserControlSelection at 8.0.
            /// </summary>
            public static readonly ConfigurableUserControlSelectionStep_8_0 UnknownStepValue = new ConfigurableUserControlSelectionStep_8_0(-1, "UnknownStepValue - UserControl 8.0 - ConfigurableUserControlSelection");

            /// <summary>
            /// IDs run 0 to 2. Unlike the 7.0 classes, the name strings here match the field names
            /// exactly, with no spaces.
            /// </summary>
            public static readonly ConfigurableUserControlSelectionStep_8_0 NoConfigurableUserControl = new ConfigurableUserControlSelectionStep_8_0(0, "NoConfigurableUserControl");
            /// <summary>
            /// RockerSwitch is 1 and PushButton is 2, the reverse of Push_Button 1 and
            /// Rocker_Switch 2 in UserConfigurationPin4Step_7_0.
            /// </summary>
            public static readonly ConfigurableUserControlSelectionStep_8_0 RockerSwitch = new ConfigurableUserControlSelectionStep_8_0(1, "RockerSwitch");
            public static readonly ConfigurableUserControlSelectionStep_8_0 PushButton = new ConfigurableUserControlSelectionStep_8_0(2, "PushButton");

            /// <summary>
            /// Holds the three values in ID order and must stay below them so that none is read as
            /// null.
            /// </summary>
            public static readonly Steps<ConfigurableUserControlSelectionStep_8_0> Steps = new Steps<ConfigurableUserControlSelectionStep_8_0>(
                                                                            UnknownStepValue,
                                                                            [NoConfigurableUserControl,
                                                                              RockerSwitch,
                                                                              PushButton]);

            /// <summary>
            /// Private, so no further selections can be created outside this class.
            /// </summary>
            private ConfigurableUserControlSelectionStep_8_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// For example, (ConfigurableUserControlSelectionStep_8_0)0 asks GetStepByID for 0,
            /// which is NoConfigurableUserControl.
            /// </summary>
            public static explicit operator ConfigurableUserControlSelectionStep_8_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Because the name strings equal the field names, "PushButton" is the spelling of the
            /// name for ID 2.
            /// </summary>
            public static explicit operator ConfigurableUserControlSelectionStep_8_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Values of GpioPinConfiguration, attributes belonging to UserControl version 8.0
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class GpioPinConfigurationStep_8_0 : Step
        {
            /// <summary>
            /// Placeholder with ID -1, named for GpioPinConfiguration at 8.0.
            /// </summary>
            public static readonly GpioPinConfigurationStep_8_0 UnknownStepValue = new GpioPinConfigurationStep_8_0(-1, "UnknownStepValue - UserControl 8.0 - GpioPinConfiguration");

            /// <summary>
            /// There are 25 values: NoGpioPinAssigned at 0, then AssignGpioPin_NN, whose ID equals
            /// NN. For example, AssignGpioPin_17 has ID 17, and the highest is 24.
            /// </summary>
            public static readonly GpioPinConfigurationStep_8_0 NoGpioPinAssigned = new GpioPinConfigurationStep_8_0(0, "NoGpioPinAssigned");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_01 = new GpioPinConfigurationStep_8_0(1, "AssignGpioPin_01");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_02 = new GpioPinConfigurationStep_8_0(2, "AssignGpioPin_02");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_03 = new GpioPinConfigurationStep_8_0(3, "AssignGpioPin_03");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_04 = new GpioPinConfigurationStep_8_0(4, "AssignGpioPin_04");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_05 = new GpioPinConfigurationStep_8_0(5, "AssignGpioPin_05");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_06 = new GpioPinConfigurationStep_8_0(6, "AssignGpioPin_06");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_07 = new GpioPinConfigurationStep_8_0(7, "AssignGpioPin_07");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_08 = new GpioPinConfigurationStep_8_0(8, "AssignGpioPin_08");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_09 = new GpioPinConfigurationStep_8_0(9, "AssignGpioPin_09");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_10 = new GpioPinConfigurationStep_8_0(10, "AssignGpioPin_10");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_11 = new GpioPinConfigurationStep_8_0(11, "AssignGpioPin_11");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_12 = new GpioPinConfigurationStep_8_0(12, "AssignGpioPin_12");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_13 = new GpioPinConfigurationStep_8_0(13, "AssignGpioPin_13");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_14 = new GpioPinConfigurationStep_8_0(14, "AssignGpioPin_14");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_15 = new GpioPinConfigurationStep_8_0(15, "AssignGpioPin_15");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_16 = new GpioPinConfigurationStep_8_0(16, "AssignGpioPin_16");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_17 = new GpioPinConfigurationStep_8_0(17, "AssignGpioPin_17");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_18 = new GpioPinConfigurationStep_8_0(18, "AssignGpioPin_18");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_19 = new GpioPinConfigurationStep_8_0(19, "AssignGpioPin_19");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_20 = new GpioPinConfigurationStep_8_0(20, "AssignGpioPin_20");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_21 = new GpioPinConfigurationStep_8_0(21, "AssignGpioPin_21");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_22 = new GpioPinConfigurationStep_8_0(22, "AssignGpioPin_22");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_23 = new GpioPinConfigurationStep_8_0(23, "AssignGpioPin_23");
            public static readonly GpioPinConfigurationStep_8_0 AssignGpioPin_24 = new GpioPinConfigurationStep_8_0(24, "AssignGpioPin_24");

            /// <summary>
            /// The list must name all 25 values in ID order. A value left out here would still
            /// exist as a field but would be missing from the registry's lookups.
            /// </summary>
            public static readonly Steps<GpioPinConfigurationStep_8_0> Steps = new Steps<GpioPinConfigurationStep_8_0>(
                                                                            UnknownStepValue,
                                                                            [NoGpioPinAssigned,
                                                                              AssignGpioPin_01,
                                                                              AssignGpioPin_02,
                                                                              AssignGpioPin_03,
                                                                              AssignGpioPin_04,
                                                                              AssignGpioPin_05,
                                                                              AssignGpioPin_06,
                                                                              AssignGpioPin_07,
                                                                              AssignGpioPin_08,
                                                                              AssignGpioPin_09,
                                                                              AssignGpioPin_10,
                                                                              AssignGpioPin_11,
                                                                              AssignGpioPin_12,
                                                                              AssignGpioPin_13,
                                                                              AssignGpioPin_14,
                                                                              AssignGpioPin_15,
                                                                              AssignGpioPin_16,
                                                                              AssignGpioPin_17,
                                                                              AssignGpioPin_18,
                                                                              AssignGpioPin_19,
                                                                              AssignGpioPin_20,
                                                                              AssignGpioPin_21,
                                                                              AssignGpioPin_22,
                                                                              AssignGpioPin_23,
                                                                              AssignGpioPin_24]);

            /// <summary>
            /// Private, so pins beyond 24 cannot be added without editing this class.
            /// </summary>
            private GpioPinConfigurationStep_8_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// For example, (GpioPinConfigurationStep_8_0)24 forwards to GetStepByID, and the
            /// listed value with that ID is AssignGpioPin_24; 25 has no listed value.
            /// </summary>
            public static explicit operator GpioPinConfigurationStep_8_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The name strings equal the field names, including the leading zero, as in
            /// "AssignGpioPin_05". The form "AssignGpioPin_5" matches no listed name.
            /// </summary>
            public static explicit operator GpioPinConfigurationStep_8_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Values of PowerOnDelay, attributes belonging to UserControl version 8.0
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class PowerOnDelayStep_8_0 : Step
        {
            /// <summary>
            /// Placeholder with ID -1, named for PowerOnDelay at 8.0.
            /// </summary>
            public static readonly PowerOnDelayStep_8_0 UnknownStepValue = new PowerOnDelayStep_8_0(-1, "UnknownStepValue - UserControl 8.0 - PowerOnDelay");

            /// <summary>
            /// The fields start with an underscore because a C# identifier cannot begin with a
            /// digit. IDs are not seconds: 0 is "6s", 1 is "12s" and 2 is "18s". For the listed
            /// values, seconds = (ID + 1) × 6, so ID 2 gives 18.
            /// </summary>
            public static readonly PowerOnDelayStep_8_0 _6s = new PowerOnDelayStep_8_0(0, "6s");
            public static readonly PowerOnDelayStep_8_0 _12s = new PowerOnDelayStep_8_0(1, "12s");
            public static readonly PowerOnDelayStep_8_0 _18s = new PowerOnDelayStep_8_0(2, "18s");

            /// <summary>
            /// Registers the three delays in ID order, below their declarations.
            /// </summary>
            public static readonly Steps<PowerOnDelayStep_8_0> Steps = new Steps<PowerOnDelayStep_8_0>(
                                                                            UnknownStepValue,
                                                                            [_6s,
                                                                              _12s,
                                                                              _18s]);

            /// <summary>
            /// Private, so only the three listed delays and the placeholder exist.
            /// </summary>
            private PowerOnDelayStep_8_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// (PowerOnDelayStep_8_0)6 does not mean six seconds. It asks GetStepByID for ID 6,
            /// which no listed value has; six seconds is ID 0.
            /// </summary>
            public static explicit operator PowerOnDelayStep_8_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The name strings drop the underscore used in the fields, so "12s" is the name for
            /// _12s.
            /// </summary>
            public static explicit operator PowerOnDelayStep_8_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Values of PowerOnDelayEnable, attributes belonging to UserControl version 8.0
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class PowerOnDelayEnableStep_8_0 : Step
        {
            /// <summary>
            /// Placeholder with ID -1, named for PowerOnDelayEnable at 8.0.
            /// </summary>
            public static readonly PowerOnDelayEnableStep_8_0 UnknownStepValue = new PowerOnDelayEnableStep_8_0(-1, "UnknownStepValue - UserControl 8.0 - PowerOnDelayEnable");

            /// <summary>
            /// Two values, 0 and 1, named for a startup melody rather than for enabling.
            /// </summary>
            public static readonly PowerOnDelayEnableStep_8_0 NoStartupMelody = new PowerOnDelayEnableStep_8_0(0, "NoStartupMelody");
            public static readonly PowerOnDelayEnableStep_8_0 PlayStartupMelody = new PowerOnDelayEnableStep_8_0(1, "PlayStartupMelody");

            /// <summary>
            /// Both values are registered in ID order after their declarations.
            /// </summary>
            public static readonly Steps<PowerOnDelayEnableStep_8_0> Steps = new Steps<PowerOnDelayEnableStep_8_0>(
                                                                            UnknownStepValue,
                                                                            [NoStartupMelody,
                                                                              PlayStartupMelody]);

            /// <summary>
            /// Private, so this setting has exactly the two values plus the placeholder.
            /// </summary>
            private PowerOnDelayEnableStep_8_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// There is no conversion from bool. A caller holding a flag must map it to 0 or 1
            /// first; (PowerOnDelayEnableStep_8_0)1 then reaches GetStepByID with 1, which is
            /// PlayStartupMelody.
            /// </summary>
            public static explicit operator PowerOnDelayEnableStep_8_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The name strings equal the field names, such as "NoStartupMelody".
            /// </summary>
            public static explicit operator PowerOnDelayEnableStep_8_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Values of PushButtonLongPressConfiguration, attributes belonging to UserControl version 8.0
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class PushButtonLongPressConfigurationStep_8_0 : Step
        {
            /// <summary>
            /// Placeholder with ID -1, named for PushButtonLongPressConfiguration at 8.0.
            /// </summary>
            public static readonly PushButtonLongPressConfigurationStep_8_0 UnknownStepValue = new PushButtonLongPressConfigurationStep_8_0(-1, "UnknownStepValue - UserControl 8.0 - PushButtonLongPressConfiguration");

            /// <summary>
            /// Ten values with IDs 0 to 9. The first nine have the same IDs and names as
            /// PushButtonShortPressConfigurationStep_8_0, but they are separate instances of a
            /// different type.
            /// </summary>
            public static readonly PushButtonLongPressConfigurationStep_8_0 Program_Up = new PushButtonLongPressConfigurationStep_8_0(0, "Program Up");
            public static readonly PushButtonLongPressConfigurationStep_8_0 Program_Down = new PushButtonLongPressConfigurationStep_8_0(1, "Program Down");
            public static readonly PushButtonLongPressConfigurationStep_8_0 Volume_Up = new PushButtonLongPressConfigurationStep_8_0(2, "Volume Up");
            public static readonly PushButtonLongPressConfigurationStep_8_0 Volume_Down = new PushButtonLongPressConfigurationStep_8_0(3, "Volume Down");
            public static readonly PushButtonLongPressConfigurationStep_8_0 SoundBalance_Up = new PushButtonLongPressConfigurationStep_8_0(4, "SoundBalance Up");
            public static readonly PushButtonLongPressConfigurationStep_8_0 SoundBalance_Down = new PushButtonLongPressConfigurationStep_8_0(5, "SoundBalance Down");
            public static readonly PushButtonLongPressConfigurationStep_8_0 Tinnitus_Volume_Up = new PushButtonLongPressConfigurationStep_8_0(6, "Tinnitus Volume Up");
            public static readonly PushButtonLongPressConfigurationStep_8_0 Tinnitus_Volume_Down = new PushButtonLongPressConfigurationStep_8_0(7, "Tinnitus Volume Down");
            public static readonly PushButtonLongPressConfigurationStep_8_0 TV_Stream = new PushButtonLongPressConfigurationStep_8_0(8, "TV Stream");
            /// <summary>
            /// Flight_Mode at 9 exists only in the long press set. The short press class ends at
            /// TV_Stream with ID 8.
            /// </summary>
            public static readonly PushButtonLongPressConfigurationStep_8_0 Flight_Mode = new PushButtonLongPressConfigurationStep_8_0(9, "Flight Mode");

            /// <summary>
            /// Lists all ten values in ID order, and must stay below them.
            /// </summary>
            public static readonly Steps<PushButtonLongPressConfigurationStep_8_0> Steps = new Steps<PushButtonLongPressConfigurationStep_8_0>(
                                                                            UnknownStepValue,
                                                                            [Program_Up,
                                                                              Program_Down,
                                                                              Volume_Up,
                                                                              Volume_Down,
                                                                              SoundBalance_Up,
                                                                              SoundBalance_Down,
                                                                              Tinnitus_Volume_Up,
                                                                              Tinnitus_Volume_Down,
                                                                              TV_Stream,
                                                                              Flight_Mode]);

            /// <summary>
            /// Private, so the ten actions and the placeholder are the only instances.
            /// </summary>
            private PushButtonLongPressConfigurationStep_8_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// For example, (PushButtonLongPressConfigurationStep_8_0)9 goes to GetStepByID and
            /// matches Flight_Mode. The same 9 cast to the short press type matches no listed
            /// value.
            /// </summary>
            public static explicit operator PushButtonLongPressConfigurationStep_8_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names such as "Program Up" use a space where the field uses an underscore.
            /// </summary>
            public static explicit operator PushButtonLongPressConfigurationStep_8_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Values of PushbuttonPcbConnectionStyle, attributes belonging to UserControl version 8.0
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class PushbuttonPcbConnectionStyleStep_8_0 : Step
        {
            /// <summary>
            /// Placeholder with ID -1. Note the lowercase b in Pushbutton, which differs from the
            /// PushButton classes and is used as it stands.
            /// </summary>
            public static readonly PushbuttonPcbConnectionStyleStep_8_0 UnknownStepValue = new PushbuttonPcbConnectionStyleStep_8_0(-1, "UnknownStepValue - UserControl 8.0 - PushbuttonPcbConnectionStyle");

            /// <summary>
            /// Two values, 0 and 1. The name strings are lowercase ("normal", "inverted") while the
            /// fields are capitalized, which matters if GetStepByName compares with case.
            /// </summary>
            public static readonly PushbuttonPcbConnectionStyleStep_8_0 Normal = new PushbuttonPcbConnectionStyleStep_8_0(0, "normal");
            public static readonly PushbuttonPcbConnectionStyleStep_8_0 Inverted = new PushbuttonPcbConnectionStyleStep_8_0(1, "inverted");

            /// <summary>
            /// Both styles are registered in ID order after their declarations.
            /// </summary>
            public static readonly Steps<PushbuttonPcbConnectionStyleStep_8_0> Steps = new Steps<PushbuttonPcbConnectionStyleStep_8_0>(
                                                                            UnknownStepValue,
                                                                            [Normal,
                                                                              Inverted]);

            /// <summary>
            /// Private, so only these two styles and the placeholder exist.
            /// </summary>
            private PushbuttonPcbConnectionStyleStep_8_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// For example, (PushbuttonPcbConnectionStyleStep_8_0)1 sends 1 to GetStepByID, and the
            /// listed value with that ID is Inverted.
            /// </summary>
            public static explicit operator PushbuttonPcbConnectionStyleStep_8_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The name for Normal is the lowercase "normal".
            /// </summary>
            public static explicit operator PushbuttonPcbConnectionStyleStep_8_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Values of PushButtonShortPressConfiguration, attributes belonging to UserControl version 8.0
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class PushButtonShortPressConfigurationStep_8_0 : Step
        {
            /// <summary>
            /// Placeholder with ID -1, named for PushButtonShortPressConfiguration at 8.0.
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_8_0 UnknownStepValue = new PushButtonShortPressConfigurationStep_8_0(-1, "UnknownStepValue - UserControl 8.0 - PushButtonShortPressConfiguration");

            /// <summary>
            /// Nine values with IDs 0 to 8, the same table as the long press class without
            /// Flight_Mode. Each quantity gets an Up and a Down entry; for example, Volume_Up is 2
            /// and Volume_Down is 3.
            /// </summary>
            public static readonly PushButtonShortPressConfigurationStep_8_0 Program_Up = new PushButtonShortPressConfigurationStep_8_0(0, "Program Up");
            public static readonly PushButtonShortPressConfigurationStep_8_0 Program_Down = new PushButtonShortPressConfigurationStep_8_0(1, "Program Down");
            public static readonly PushButtonShortPressConfigurationStep_8_0 Volume_Up = new PushButtonShortPressConfigurationStep_8_0(2, "Volume Up");
            public static readonly PushButtonShortPressConfigurationStep_8_0 Volume_Down = new PushButtonShortPressConfigurationStep_8_0(3, "Volume Down");
            public static readonly PushButtonShortPressConfigurationStep_8_0 SoundBalance_Up = new PushButtonShortPressConfigurationStep_8_0(4, "SoundBalance Up");
            public static readonly PushButtonShortPressConfigurationStep_8_0 SoundBalance_Down = new PushButtonShortPressConfigurationStep_8_0(5, "SoundBalance Down");
            public static readonly PushButtonShortPressConfigurationStep_8_0 Tinnitus_Volume_Up = new PushButtonShortPressConfigurationStep_8_0(6, "Tinnitus Volume Up");
            public static readonly PushButtonShortPressConfigurationStep_8_0 Tinnitus_Volume_Down = new PushButtonShortPressConfigurationStep_8_0(7, "Tinnitus Volume Down");
            public static readonly PushButtonShortPressConfigurationStep_8_0 TV_Stream = new PushButtonShortPressConfigurationStep_8_0(8, "TV Stream");

            /// <summary>
            /// The registry holds exactly these nine values, so ID 9 has no listed value for this
            /// type.
            /// </summary>
            public static readonly Steps<PushButtonShortPressConfigurationStep_8_0> Steps = new Steps<PushButtonShortPressConfigurationStep_8_0>(
                                                                            UnknownStepValue,
                                                                            [Program_Up,
                                                                              Program_Down,
                                                                              Volume_Up,
                                                                              Volume_Down,
                                                                              SoundBalance_Up,
                                                                              SoundBalance_Down,
                                                                              Tinnitus_Volume_Up,
                                                                              Tinnitus_Volume_Down,
                                                                              TV_Stream]);

            /// <summary>
            /// Private, so the nine actions and the placeholder are the only instances.
            /// </summary>
            private PushButtonShortPressConfigurationStep_8_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// For example, (PushButtonShortPressConfigurationStep_8_0)8 forwards 8 to GetStepByID,
            /// and the listed value with that ID is TV_Stream.
            /// </summary>
            public static explicit operator PushButtonShortPressConfigurationStep_8_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name strings such as "SoundBalance Down" keep the spaces that the fields replace
            /// with underscores.
            /// </summary>
            public static explicit operator PushButtonShortPressConfigurationStep_8_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Values of RockerSwitchEndlessTrimmerDirection, attributes belonging to UserControl version 8.0
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RockerSwitchEndlessTrimmerDirectionStep_8_0 : Step
        {
            /// <summary>
            /// Placeholder with ID -1, named for RockerSwitchEndlessTrimmerDirection at 8.0.
            /// </summary>
            public static readonly RockerSwitchEndlessTrimmerDirectionStep_8_0 UnknownStepValue = new RockerSwitchEndlessTrimmerDirectionStep_8_0(-1, "UnknownStepValue - UserControl 8.0 - RockerSwitchEndlessTrimmerDirection");

            /// <summary>
            /// Same IDs and lowercase names as PushbuttonPcbConnectionStyleStep_8_0, but a separate
            /// type, so an instance of one cannot stand in for the other.
            /// </summary>
            public static readonly RockerSwitchEndlessTrimmerDirectionStep_8_0 Normal = new RockerSwitchEndlessTrimmerDirectionStep_8_0(0, "normal");
            public static readonly RockerSwitchEndlessTrimmerDirectionStep_8_0 Inverted = new RockerSwitchEndlessTrimmerDirectionStep_8_0(1, "inverted");

            /// <summary>
            /// Both directions are registered in ID order after their declarations.
            /// </summary>
            public static readonly Steps<RockerSwitchEndlessTrimmerDirectionStep_8_0> Steps = new Steps<RockerSwitchEndlessTrimmerDirectionStep_8_0>(
                                                                            UnknownStepValue,
                                                                            [Normal,
                                                                              Inverted]);

            /// <summary>
            /// Private, so only the two directions and the placeholder exist.
            /// </summary>
            private RockerSwitchEndlessTrimmerDirectionStep_8_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// For example, (RockerSwitchEndlessTrimmerDirectionStep_8_0)0 asks GetStepByID for 0,
            /// and the listed value is Normal.
            /// </summary>
            public static explicit operator RockerSwitchEndlessTrimmerDirectionStep_8_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The name strings are lowercase, "normal" and "inverted".
            /// </summary>
            public static explicit operator RockerSwitchEndlessTrimmerDirectionStep_8_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Values of RockerSwitchLongPressConfiguration, attributes belonging to UserControl version 8.0
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RockerSwitchLongPressConfigurationStep_8_0 : Step
        {
            /// <summary>
            /// Placeholder with ID -1, named for RockerSwitchLongPressConfiguration at 8.0.
            /// </summary>
            public static readonly RockerSwitchLongPressConfigurationStep_8_0 UnknownStepValue = new RockerSwitchLongPressConfigurationStep_8_0(-1, "UnknownStepValue - UserControl 8.0 - RockerSwitchLongPressConfiguration");

            /// <summary>
            /// Six values with IDs 0 to 5. Unlike the push button sets, each quantity has one entry
            /// with no Up/Down pair; for example, Volume is 1.
            /// </summary>
            public static readonly RockerSwitchLongPressConfigurationStep_8_0 Program = new RockerSwitchLongPressConfigurationStep_8_0(0, "Program");
            public static readonly RockerSwitchLongPressConfigurationStep_8_0 Volume = new RockerSwitchLongPressConfigurationStep_8_0(1, "Volume");
            public static readonly RockerSwitchLongPressConfigurationStep_8_0 SoundBalance = new RockerSwitchLongPressConfigurationStep_8_0(2, "SoundBalance");
            public static readonly RockerSwitchLongPressConfigurationStep_8_0 Tinnitus_Volume = new RockerSwitchLongPressConfigurationStep_8_0(3, "Tinnitus Volume");
            public static readonly RockerSwitchLongPressConfigurationStep_8_0 TV_Stream = new RockerSwitchLongPressConfigurationStep_8_0(4, "TV Stream");
            public static readonly RockerSwitchLongPressConfigurationStep_8_0 Cros_Volume = new RockerSwitchLongPressConfigurationStep_8_0(5, "Cros Volume");

            /// <summary>
            /// Registers the six values in ID order, below their declarations.
            /// </summary>
            public static readonly Steps<RockerSwitchLongPressConfigurationStep_8_0> Steps = new Steps<RockerSwitchLongPressConfigurationStep_8_0>(
                                                                            UnknownStepValue,
                                                                            [Program,
                                                                              Volume,
                                                                              SoundBalance,
                                                                              Tinnitus_Volume,
                                                                              TV_Stream,
                                                                              Cros_Volume]);

            /// <summary>
            /// Private, so the six listed values and the placeholder are the only instances.
            /// </summary>
            private RockerSwitchLongPressConfigurationStep_8_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// For example, (RockerSwitchLongPressConfigurationStep_8_0)5 goes to GetStepByID, and
            /// the listed value with that ID is Cros_Volume.
            /// </summary>
            public static explicit operator RockerSwitchLongPressConfigurationStep_8_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names such as "Tinnitus Volume" use a space where the field uses an underscore.
            /// </summary>
            public static explicit operator RockerSwitchLongPressConfigurationStep_8_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Values of RockerSwitchShortPressConfiguration, attributes belonging to UserControl version 8.0
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RockerSwitchShortPressConfigurationStep_8_0 : Step
        {
            /// <summary>
            /// Placeholder with ID -1, named for RockerSwitchShortPressConfiguration at 8.0.
            /// </summary>
            public static readonly RockerSwitchShortPressConfigurationStep_8_0 UnknownStepValue = new RockerSwitchShortPressConfigurationStep_8_0(-1, "UnknownStepValue - UserControl 8.0 - RockerSwitchShortPressConfiguration");

            /// <summary>
            /// IDs and names match RockerSwitchLongPressConfigurationStep_8_0 exactly. The two
            /// tables are declared separately, so editing one leaves the other unchanged.
            /// </summary>
            public static readonly RockerSwitchShortPressConfigurationStep_8_0 Program = new RockerSwitchShortPressConfigurationStep_8_0(0, "Program");
            public static readonly RockerSwitchShortPressConfigurationStep_8_0 Volume = new RockerSwitchShortPressConfigurationStep_8_0(1, "Volume");
            public static readonly RockerSwitchShortPressConfigurationStep_8_0 SoundBalance = new RockerSwitchShortPressConfigurationStep_8_0(2, "SoundBalance");
            public static readonly RockerSwitchShortPressConfigurationStep_8_0 Tinnitus_Volume = new RockerSwitchShortPressConfigurationStep_8_0(3, "Tinnitus Volume");
            public static readonly RockerSwitchShortPressConfigurationStep_8_0 TV_Stream = new RockerSwitchShortPressConfigurationStep_8_0(4, "TV Stream");
            public static readonly RockerSwitchShortPressConfigurationStep_8_0 Cros_Volume = new RockerSwitchShortPressConfigurationStep_8_0(5, "Cros Volume");

            /// <summary>
            /// Lists the six values in ID order. It must stay below them, because static fields
            /// initialize top to bottom.
            /// </summary>
            public static readonly Steps<RockerSwitchShortPressConfigurationStep_8_0> Steps = new Steps<RockerSwitchShortPressConfigurationStep_8_0>(
                                                                            UnknownStepValue,
                                                                            [Program,
                                                                              Volume,
                                                                              SoundBalance,
                                                                              Tinnitus_Volume,
                                                                              TV_Stream,
                                                                              Cros_Volume]);

            /// <summary>
            /// Private, so the six listed values and the placeholder are the only instances.
            /// </summary>
            private RockerSwitchShortPressConfigurationStep_8_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// For example, (RockerSwitchShortPressConfigurationStep_8_0)3 passes 3 to GetStepByID,
            /// and the listed value with that ID is Tinnitus_Volume.
            /// </summary>
            public static explicit operator RockerSwitchShortPressConfigurationStep_8_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The name "Cros Volume" has a space where the field Cros_Volume has an underscore.
            /// </summary>
            public static explicit operator RockerSwitchShortPressConfigurationStep_8_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        #endregion
    }
}
