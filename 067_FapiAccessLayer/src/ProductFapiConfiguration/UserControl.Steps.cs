/*
 * Defines the allowed values of a set of UserControl settings as closed sets of objects. Each
 * nested sealed class derives from Step, and each of its values is one static readonly instance
 * that pairs an integer id with a display name. The static constructor of each class creates a
 * sentinel with id -1 and an array of regular values numbered from 0, and hands both to a Steps<T>
 * registry held in the static Steps field. The explicit conversions from int and string pass their
 * input to that registry. The runtime runs a static constructor before any static member is used,
 * so the fields and the registry are filled before the first conversion runs.
 */
using System;


namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class UserControl
    {
        /// <summary>
        /// Holds three values with ids 0, 1 and 2 and the names "6s", "12s" and "18s". The other
        /// classes in this file follow the same layout: fields, registry, two conversions, a static
        /// constructor and a private constructor.
        /// </summary>
        public sealed class PowerOnDelayStep_6_1 : Step
        {
            /// <summary>
            /// The sentinel with id -1. It goes to the Steps constructor as a separate first
            /// argument and is not an entry of the array, so it stays apart from the numbered
            /// values.
            /// </summary>
            public static readonly UserControl.PowerOnDelayStep_6_1 UnknownStepValue;
            /// <summary>
            /// The field name differs from the stored name. A string conversion has to use "6s",
            /// the text given in the static constructor, and not the identifier _6s.
            /// </summary>
            public static readonly UserControl.PowerOnDelayStep_6_1 _6s;
            public static readonly UserControl.PowerOnDelayStep_6_1 _12s;
            public static readonly UserControl.PowerOnDelayStep_6_1 _18s;

            /// <summary>
            /// The registry built from the sentinel and the three regular values. Because it is
            /// static readonly, only the static constructor can assign it, and every conversion
            /// below reads it.
            /// </summary>
            public static readonly Steps<UserControl.PowerOnDelayStep_6_1> Steps;

            /// <summary>
            /// Passes the id to the registry's GetStepByID. The ids stored here are 0, 1 and 2, so
            /// a cast such as (PowerOnDelayStep_6_1)1 asks for the id that _12s carries. What comes
            /// back for any other int depends on GetStepByID.
            /// </summary>
            public static explicit operator UserControl.PowerOnDelayStep_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            

            /// <summary>
            /// Passes the name to GetStepByName. The names this lookup can meet are the strings
            /// passed to the constructor, such as "12s", and not the field identifiers.
            /// </summary>
            public static explicit operator UserControl.PowerOnDelayStep_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Static readonly fields may only be assigned here or in an initializer. That is why
            /// every instance is assigned inside the argument list of the Steps constructor, not in
            /// separate field initializers.
            /// </summary>
            static PowerOnDelayStep_6_1()
            {
                // Arguments are evaluated left to right. UnknownStepValue is assigned first, then
                // _6s, _12s and _18s in array order, and only after that does the Steps
                // constructor run with all of them. The array size [3] must equal the number of
                // initializers or the code does not compile. To add a value, add a field, raise
                // the size, and give it the next id, 3.
                Steps = new Steps<UserControl.PowerOnDelayStep_6_1>(UnknownStepValue = new UserControl.PowerOnDelayStep_6_1(-1, "UnknownStepValue - UserControl 6.1 - PowerOnDelay"),
                new UserControl.PowerOnDelayStep_6_1[3]
                {
                    _6s = new UserControl.PowerOnDelayStep_6_1(0, "6s"), 
                    _12s = new UserControl.PowerOnDelayStep_6_1(1, "12s"), 
                    _18s = new UserControl.PowerOnDelayStep_6_1(2, "18s")
                });
            }

            /// <summary>
            /// Private, so no code outside this class can create more instances. The set of values
            /// is therefore fixed at the sentinel and the three created above, and each value
            /// exists as exactly one object.
            /// </summary>
            private PowerOnDelayStep_6_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Two values: NoStartupMelody with id 0 and PlayStartupMelody with id 1. Here the stored
        /// names equal the field identifiers, so string conversion with the field's own name
        /// matches the text given to the constructor.
        /// </summary>
        public sealed class PowerOnDelayEnableStep_6_1 : Step
        {
            /// <summary>
            /// Sentinel with id -1. It is kept outside the two-element array and given to the
            /// registry as its own argument.
            /// </summary>
            public static readonly UserControl.PowerOnDelayEnableStep_6_1 UnknownStepValue;
            public static readonly UserControl.PowerOnDelayEnableStep_6_1 NoStartupMelody;
            public static readonly UserControl.PowerOnDelayEnableStep_6_1 PlayStartupMelody;

            /// <summary>
            /// Registry over the sentinel and the two regular values. It is set once by the static
            /// constructor below.
            /// </summary>
            public static readonly Steps<UserControl.PowerOnDelayEnableStep_6_1> Steps;

            /// <summary>
            /// Delegates to GetStepByID. Only 0 and 1 are ids of regular values here, for example 1
            /// is PlayStartupMelody's id.
            /// </summary>
            public static explicit operator UserControl.PowerOnDelayEnableStep_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            

            /// <summary>
            /// Delegates to GetStepByName with the names "NoStartupMelody" and "PlayStartupMelody"
            /// as the stored texts.
            /// </summary>
            public static explicit operator UserControl.PowerOnDelayEnableStep_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once, before the first use of Steps or of any value field. The conversions
            /// therefore never see an unassigned registry.
            /// </summary>
            static PowerOnDelayEnableStep_6_1()
            {
                // The sentinel is assigned before the array is built, and the array before the
                // registry. The array size [2] must match its two initializers.
                Steps = new Steps<UserControl.PowerOnDelayEnableStep_6_1>(UnknownStepValue = new UserControl.PowerOnDelayEnableStep_6_1(-1, "UnknownStepValue - UserControl 6.1 - PowerOnDelayEnable"),
                new UserControl.PowerOnDelayEnableStep_6_1[2]
                {
                    NoStartupMelody = new UserControl.PowerOnDelayEnableStep_6_1(0, "NoStartupMelody"), 
                    PlayStartupMelody = new UserControl.PowerOnDelayEnableStep_6_1(1, "PlayStartupMelody")
                });
            }

            /// <summary>
            /// Private constructor: every instance of this type is one of the three created in the
            /// static constructor.
            /// </summary>
            private PowerOnDelayEnableStep_6_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Ten regular values with ids 0 to 9. Flight_Mode, id 9, is the only entry absent from the
        /// short-press class further down.
        /// </summary>
        public sealed class PushButtonLongPressConfigurationStep_6_1 : Step
        {
            /// <summary>
            /// Sentinel with id -1. Its label ends in "PushButtonLongPressConfiguration", which
            /// tells it apart from the other classes' sentinels when shown as text.
            /// </summary>
            public static readonly UserControl.PushButtonLongPressConfigurationStep_6_1 UnknownStepValue;
            /// <summary>
            /// Field identifiers use underscores while the stored names use spaces: Program_Up is
            /// stored as "Program Up". A string conversion needs the spaced form.
            /// </summary>
            public static readonly UserControl.PushButtonLongPressConfigurationStep_6_1 Program_Up;
            public static readonly UserControl.PushButtonLongPressConfigurationStep_6_1 Program_Down;
            public static readonly UserControl.PushButtonLongPressConfigurationStep_6_1 Volume_Up;
            public static readonly UserControl.PushButtonLongPressConfigurationStep_6_1 Volume_Down;
            public static readonly UserControl.PushButtonLongPressConfigurationStep_6_1 SoundBalance_Up;
            public static readonly UserControl.PushButtonLongPressConfigurationStep_6_1 SoundBalance_Down;
            public static readonly UserControl.PushButtonLongPressConfigurationStep_6_1 Tinnitus_Volume_Up;
            public static readonly UserControl.PushButtonLongPressConfigurationStep_6_1 Tinnitus_Volume_Down;
            public static readonly UserControl.PushButtonLongPressConfigurationStep_6_1 TV_Stream;
            public static readonly UserControl.PushButtonLongPressConfigurationStep_6_1 Flight_Mode;

            /// <summary>
            /// Registry for this class only. Its instances are of a different type from the
            /// short-press class's, even where the names and ids match.
            /// </summary>
            public static readonly Steps<UserControl.PushButtonLongPressConfigurationStep_6_1> Steps;

            /// <summary>
            /// Delegates to GetStepByID. The stored ids run from 0 (Program Up) to 9 (Flight Mode),
            /// following array order.
            /// </summary>
            public static explicit operator UserControl.PushButtonLongPressConfigurationStep_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            

            /// <summary>
            /// Delegates to GetStepByName, for example "TV Stream" and not "TV_Stream".
            /// </summary>
            public static explicit operator UserControl.PushButtonLongPressConfigurationStep_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Static constructor that builds all eleven instances (sentinel plus ten) in one
            /// expression, so the readonly fields are set exactly once.
            /// </summary>
            static PushButtonLongPressConfigurationStep_6_1()
            {
                // The array size [10] must equal the ten initializers. The ids equal the array
                // positions, 0 to 9. A new value added at the end would get id 10 and size [11].
                Steps = new Steps<UserControl.PushButtonLongPressConfigurationStep_6_1>(UnknownStepValue = new UserControl.PushButtonLongPressConfigurationStep_6_1(-1, "UnknownStepValue - UserControl 6.1 - PushButtonLongPressConfiguration"),
                new UserControl.PushButtonLongPressConfigurationStep_6_1[10]
                {
                    Program_Up = new UserControl.PushButtonLongPressConfigurationStep_6_1(0, "Program Up"), 
                    Program_Down = new UserControl.PushButtonLongPressConfigurationStep_6_1(1, "Program Down"), 
                    Volume_Up = new UserControl.PushButtonLongPressConfigurationStep_6_1(2, "Volume Up"), 
                    Volume_Down = new UserControl.PushButtonLongPressConfigurationStep_6_1(3, "Volume Down"), 
                    SoundBalance_Up = new UserControl.PushButtonLongPressConfigurationStep_6_1(4, "SoundBalance Up"), 
                    SoundBalance_Down = new UserControl.PushButtonLongPressConfigurationStep_6_1(5, "SoundBalance Down"), 
                    Tinnitus_Volume_Up = new UserControl.PushButtonLongPressConfigurationStep_6_1(6, "Tinnitus Volume Up"), 
                    Tinnitus_Volume_Down = new UserControl.PushButtonLongPressConfigurationStep_6_1(7, "Tinnitus Volume Down"), 
                    TV_Stream = new UserControl.PushButtonLongPressConfigurationStep_6_1(8, "TV Stream"), 
                    Flight_Mode = new UserControl.PushButtonLongPressConfigurationStep_6_1(9, "Flight Mode")
                });
            }

            /// <summary>
            /// Private: only the static constructor above creates instances.
            /// </summary>
            private PushButtonLongPressConfigurationStep_6_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Two values whose stored names are lowercase, "normal" and "inverted", while the fields
        /// are Normal and Inverted.
        /// </summary>
        public sealed class PushbuttonPcbConnectionStyleStep_6_1 : Step
        {
            /// <summary>
            /// Sentinel with id -1, given to the registry apart from the array.
            /// </summary>
            public static readonly UserControl.PushbuttonPcbConnectionStyleStep_6_1 UnknownStepValue;
            public static readonly UserControl.PushbuttonPcbConnectionStyleStep_6_1 Normal;
            public static readonly UserControl.PushbuttonPcbConnectionStyleStep_6_1 Inverted;

            /// <summary>
            /// Registry over the sentinel, normal and inverted.
            /// </summary>
            public static readonly Steps<UserControl.PushbuttonPcbConnectionStyleStep_6_1> Steps;

            /// <summary>
            /// Delegates to GetStepByID. Id 0 is the id stored for Normal and 1 for Inverted.
            /// </summary>
            public static explicit operator UserControl.PushbuttonPcbConnectionStyleStep_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            

            /// <summary>
            /// Delegates to GetStepByName. The stored texts are the lowercase "normal" and
            /// "inverted". Whether "Normal" also matches is decided by GetStepByName's comparison.
            /// </summary>
            public static explicit operator UserControl.PushbuttonPcbConnectionStyleStep_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once before first static access and assigns all three readonly fields and
            /// Steps.
            /// </summary>
            static PushbuttonPcbConnectionStyleStep_6_1()
            {
                // Sentinel first, then Normal (0) and Inverted (1), then the registry. The size
                // [2] matches the two initializers.
                Steps = new Steps<UserControl.PushbuttonPcbConnectionStyleStep_6_1>(UnknownStepValue = new UserControl.PushbuttonPcbConnectionStyleStep_6_1(-1, "UnknownStepValue - UserControl 6.1 - PushbuttonPcbConnectionStyle"),
                new UserControl.PushbuttonPcbConnectionStyleStep_6_1[2]
                {
                    Normal = new UserControl.PushbuttonPcbConnectionStyleStep_6_1(0, "normal"), 
                    Inverted = new UserControl.PushbuttonPcbConnectionStyleStep_6_1(1, "inverted")
                });
            }

            /// <summary>
            /// Private constructor: the three instances made above are the only ones of this type.
            /// </summary>
            private PushbuttonPcbConnectionStyleStep_6_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Nine values with ids 0 to 8. They carry the same names and ids as the first nine
        /// long-press values but have no Flight Mode, so id 9 has no regular value here.
        /// </summary>
        public sealed class PushButtonShortPressConfigurationStep_6_1 : Step
        {
            /// <summary>
            /// Sentinel with id -1. Its label ends in "PushButtonShortPressConfiguration".
            /// </summary>
            public static readonly UserControl.PushButtonShortPressConfigurationStep_6_1 UnknownStepValue;
            public static readonly UserControl.PushButtonShortPressConfigurationStep_6_1 Program_Up;
            public static readonly UserControl.PushButtonShortPressConfigurationStep_6_1 Program_Down;
            public static readonly UserControl.PushButtonShortPressConfigurationStep_6_1 Volume_Up;
            public static readonly UserControl.PushButtonShortPressConfigurationStep_6_1 Volume_Down;
            public static readonly UserControl.PushButtonShortPressConfigurationStep_6_1 SoundBalance_Up;
            public static readonly UserControl.PushButtonShortPressConfigurationStep_6_1 SoundBalance_Down;
            public static readonly UserControl.PushButtonShortPressConfigurationStep_6_1 Tinnitus_Volume_Up;
            public static readonly UserControl.PushButtonShortPressConfigurationStep_6_1 Tinnitus_Volume_Down;
            public static readonly UserControl.PushButtonShortPressConfigurationStep_6_1 TV_Stream;

            /// <summary>
            /// Registry over the sentinel and nine values. Although the names match the long-press
            /// list, this is a separate registry of a separate type.
            /// </summary>
            public static readonly Steps<UserControl.PushButtonShortPressConfigurationStep_6_1> Steps;

            /// <summary>
            /// Delegates to GetStepByID. Regular ids here are 0 to 8, for example 8 is TV Stream.
            /// </summary>
            public static explicit operator UserControl.PushButtonShortPressConfigurationStep_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            

            /// <summary>
            /// Delegates to GetStepByName with the spaced names, such as "Volume Down".
            /// </summary>
            public static explicit operator UserControl.PushButtonShortPressConfigurationStep_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Assigns the sentinel, the nine value fields and Steps in one expression during the
            /// single run of the static constructor.
            /// </summary>
            static PushButtonShortPressConfigurationStep_6_1()
            {
                // The array size [9] must match the nine initializers. Adding Flight Mode here
                // would mean a new field, size [10] and id 9 to line up with the long-press class.
                Steps = new Steps<UserControl.PushButtonShortPressConfigurationStep_6_1>(UnknownStepValue = new UserControl.PushButtonShortPressConfigurationStep_6_1(-1, "UnknownStepValue - UserControl 6.1 - PushButtonShortPressConfiguration"),
                new UserControl.PushButtonShortPressConfigurationStep_6_1[9]
                {
                    Program_Up = new UserControl.PushButtonShortPressConfigurationStep_6_1(0, "Program Up"), 
                    Program_Down = new UserControl.PushButtonShortPressConfigurationStep_6_1(1, "Program Down"), 
                    Volume_Up = new UserControl.PushButtonShortPressConfigurationStep_6_1(2, "Volume Up"), 
                    Volume_Down = new UserControl.PushButtonShortPressConfigurationStep_6_1(3, "Volume Down"), 
                    SoundBalance_Up = new UserControl.PushButtonShortPressConfigurationStep_6_1(4, "SoundBalance Up"), 
                    SoundBalance_Down = new UserControl.PushButtonShortPressConfigurationStep_6_1(5, "SoundBalance Down"), 
                    Tinnitus_Volume_Up = new UserControl.PushButtonShortPressConfigurationStep_6_1(6, "Tinnitus Volume Up"), 
                    Tinnitus_Volume_Down = new UserControl.PushButtonShortPressConfigurationStep_6_1(7, "Tinnitus Volume Down"), 
                    TV_Stream = new UserControl.PushButtonShortPressConfigurationStep_6_1(8, "TV Stream")
                });
            }

            /// <summary>
            /// Private: no instances beyond the ten created above.
            /// </summary>
            private PushButtonShortPressConfigurationStep_6_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Two values with stored names "normal" and "inverted", the same texts as the
        /// connection-style class but a separate type. Its Normal is a different object from
        /// PushbuttonPcbConnectionStyleStep_6_1.Normal.
        /// </summary>
        public sealed class RockerSwitchEndlessTrimmerDirectionStep_6_1 : Step
        {
            /// <summary>
            /// Sentinel with id -1, labelled for RockerSwitchEndlessTrimmerDirection.
            /// </summary>
            public static readonly UserControl.RockerSwitchEndlessTrimmerDirectionStep_6_1 UnknownStepValue;
            public static readonly UserControl.RockerSwitchEndlessTrimmerDirectionStep_6_1 Normal;
            public static readonly UserControl.RockerSwitchEndlessTrimmerDirectionStep_6_1 Inverted;

            /// <summary>
            /// Registry over this class's sentinel and two values.
            /// </summary>
            public static readonly Steps<UserControl.RockerSwitchEndlessTrimmerDirectionStep_6_1> Steps;

            /// <summary>
            /// Delegates to GetStepByID. 0 is Normal's id and 1 is Inverted's.
            /// </summary>
            public static explicit operator UserControl.RockerSwitchEndlessTrimmerDirectionStep_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            

            /// <summary>
            /// Delegates to GetStepByName with the lowercase stored names.
            /// </summary>
            public static explicit operator UserControl.RockerSwitchEndlessTrimmerDirectionStep_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once before first static access and fills the fields and the registry.
            /// </summary>
            static RockerSwitchEndlessTrimmerDirectionStep_6_1()
            {
                // Sentinel, then Normal (0), then Inverted (1), then the registry. The size [2]
                // must match.
                Steps = new Steps<UserControl.RockerSwitchEndlessTrimmerDirectionStep_6_1>(UnknownStepValue = new UserControl.RockerSwitchEndlessTrimmerDirectionStep_6_1(-1, "UnknownStepValue - UserControl 6.1 - RockerSwitchEndlessTrimmerDirection"),
                new UserControl.RockerSwitchEndlessTrimmerDirectionStep_6_1[2]
                {
                    Normal = new UserControl.RockerSwitchEndlessTrimmerDirectionStep_6_1(0, "normal"), 
                    Inverted = new UserControl.RockerSwitchEndlessTrimmerDirectionStep_6_1(1, "inverted")
                });
            }

            /// <summary>
            /// Private constructor that keeps the value set fixed at three instances.
            /// </summary>
            private RockerSwitchEndlessTrimmerDirectionStep_6_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Six values with ids 0 to 5, from Program to Cros Volume. The short-press rocker class
        /// below has the same list.
        /// </summary>
        public sealed class RockerSwitchLongPressConfigurationStep_6_1 : Step
        {
            /// <summary>
            /// Sentinel with id -1, labelled RockerSwitchLongPressConfiguration.
            /// </summary>
            public static readonly UserControl.RockerSwitchLongPressConfigurationStep_6_1 UnknownStepValue;
            public static readonly UserControl.RockerSwitchLongPressConfigurationStep_6_1 Program;
            public static readonly UserControl.RockerSwitchLongPressConfigurationStep_6_1 Volume;
            public static readonly UserControl.RockerSwitchLongPressConfigurationStep_6_1 SoundBalance;
            public static readonly UserControl.RockerSwitchLongPressConfigurationStep_6_1 Tinnitus_Volume;
            public static readonly UserControl.RockerSwitchLongPressConfigurationStep_6_1 TV_Stream;
            public static readonly UserControl.RockerSwitchLongPressConfigurationStep_6_1 Cros_Volume;

            /// <summary>
            /// Registry over the sentinel and six values.
            /// </summary>
            public static readonly Steps<UserControl.RockerSwitchLongPressConfigurationStep_6_1> Steps;

            /// <summary>
            /// Delegates to GetStepByID. 5 is the id stored for Cros_Volume.
            /// </summary>
            public static explicit operator UserControl.RockerSwitchLongPressConfigurationStep_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            

            /// <summary>
            /// Delegates to GetStepByName, for example "Tinnitus Volume" with a space.
            /// </summary>
            public static explicit operator UserControl.RockerSwitchLongPressConfigurationStep_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Static constructor that assigns the seven readonly value fields and Steps once.
            /// </summary>
            static RockerSwitchLongPressConfigurationStep_6_1()
            {
                // The ids follow array order, 0 to 5, and the size [6] matches the six
                // initializers.
                Steps = new Steps<UserControl.RockerSwitchLongPressConfigurationStep_6_1>(UnknownStepValue = new UserControl.RockerSwitchLongPressConfigurationStep_6_1(-1, "UnknownStepValue - UserControl 6.1 - RockerSwitchLongPressConfiguration"),
                new UserControl.RockerSwitchLongPressConfigurationStep_6_1[6]
                {
                    Program = new UserControl.RockerSwitchLongPressConfigurationStep_6_1(0, "Program"), 
                    Volume = new UserControl.RockerSwitchLongPressConfigurationStep_6_1(1, "Volume"), 
                    SoundBalance = new UserControl.RockerSwitchLongPressConfigurationStep_6_1(2, "SoundBalance"), 
                    Tinnitus_Volume = new UserControl.RockerSwitchLongPressConfigurationStep_6_1(3, "Tinnitus Volume"), 
                    TV_Stream = new UserControl.RockerSwitchLongPressConfigurationStep_6_1(4, "TV Stream"), 
                    Cros_Volume = new UserControl.RockerSwitchLongPressConfigurationStep_6_1(5, "Cros Volume")
                });
            }

            /// <summary>
            /// Private: only the instances created above exist.
            /// </summary>
            private RockerSwitchLongPressConfigurationStep_6_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Same six names and ids as the long-press rocker class, as a separate type with its own
        /// registry. Values of the two classes are not interchangeable.
        /// </summary>
        public sealed class RockerSwitchShortPressConfigurationStep_6_1 : Step
        {
            /// <summary>
            /// Sentinel with id -1, labelled RockerSwitchShortPressConfiguration.
            /// </summary>
            public static readonly UserControl.RockerSwitchShortPressConfigurationStep_6_1 UnknownStepValue;
            public static readonly UserControl.RockerSwitchShortPressConfigurationStep_6_1 Program;
            public static readonly UserControl.RockerSwitchShortPressConfigurationStep_6_1 Volume;
            public static readonly UserControl.RockerSwitchShortPressConfigurationStep_6_1 SoundBalance;
            public static readonly UserControl.RockerSwitchShortPressConfigurationStep_6_1 Tinnitus_Volume;
            public static readonly UserControl.RockerSwitchShortPressConfigurationStep_6_1 TV_Stream;
            public static readonly UserControl.RockerSwitchShortPressConfigurationStep_6_1 Cros_Volume;

            /// <summary>
            /// Registry for the short-press rocker values only.
            /// </summary>
            public static readonly Steps<UserControl.RockerSwitchShortPressConfigurationStep_6_1> Steps;

            /// <summary>
            /// Delegates to GetStepByID. 0 is Program's id and 4 is TV Stream's.
            /// </summary>
            public static explicit operator UserControl.RockerSwitchShortPressConfigurationStep_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            

            /// <summary>
            /// Delegates to GetStepByName with the stored spaced names.
            /// </summary>
            public static explicit operator UserControl.RockerSwitchShortPressConfigurationStep_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once and sets the sentinel, the six values and Steps before any conversion can
            /// run.
            /// </summary>
            static RockerSwitchShortPressConfigurationStep_6_1()
            {
                // The size [6] must equal the initializer count. The ids match array positions 0
                // to 5.
                Steps = new Steps<UserControl.RockerSwitchShortPressConfigurationStep_6_1>(UnknownStepValue = new UserControl.RockerSwitchShortPressConfigurationStep_6_1(-1, "UnknownStepValue - UserControl 6.1 - RockerSwitchShortPressConfiguration"),
                new UserControl.RockerSwitchShortPressConfigurationStep_6_1[6]
                {
                    Program = new UserControl.RockerSwitchShortPressConfigurationStep_6_1(0, "Program"), 
                    Volume = new UserControl.RockerSwitchShortPressConfigurationStep_6_1(1, "Volume"), 
                    SoundBalance = new UserControl.RockerSwitchShortPressConfigurationStep_6_1(2, "SoundBalance"), 
                    Tinnitus_Volume = new UserControl.RockerSwitchShortPressConfigurationStep_6_1(3, "Tinnitus Volume"), 
                    TV_Stream = new UserControl.RockerSwitchShortPressConfigurationStep_6_1(4, "TV Stream"), 
                    Cros_Volume = new UserControl.RockerSwitchShortPressConfigurationStep_6_1(5, "Cros Volume")
                });
            }

            /// <summary>
            /// Private constructor: the value set is closed.
            /// </summary>
            private RockerSwitchShortPressConfigurationStep_6_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Eight values with ids 0 to 7, from Not Connected to LED. The Pin2, Pin3 and Pin4 classes
        /// repeat this exact list under their own types.
        /// </summary>
        public sealed class UserConfigurationPin1Step_6_1 : Step
        {
            /// <summary>
            /// Sentinel with id -1, labelled UserConfigurationPin1.
            /// </summary>
            public static readonly UserControl.UserConfigurationPin1Step_6_1 UnknownStepValue;
            public static readonly UserControl.UserConfigurationPin1Step_6_1 Not_Connected;
            public static readonly UserControl.UserConfigurationPin1Step_6_1 Push_Button;
            public static readonly UserControl.UserConfigurationPin1Step_6_1 Rocker_Switch;
            public static readonly UserControl.UserConfigurationPin1Step_6_1 Endless_Trimmer;
            public static readonly UserControl.UserConfigurationPin1Step_6_1 ActivateAuthChip;
            public static readonly UserControl.UserConfigurationPin1Step_6_1 MOS_wakeup;
            public static readonly UserControl.UserConfigurationPin1Step_6_1 Protection_Circuit;
            public static readonly UserControl.UserConfigurationPin1Step_6_1 LED;

            /// <summary>
            /// Registry for Pin1's values. The Pin2 to Pin4 classes each have their own.
            /// </summary>
            public static readonly Steps<UserControl.UserConfigurationPin1Step_6_1> Steps;

            /// <summary>
            /// Delegates to GetStepByID. For example 3 is Endless_Trimmer's id and 7 is LED's.
            /// </summary>
            public static explicit operator UserControl.UserConfigurationPin1Step_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            

            /// <summary>
            /// Delegates to GetStepByName. Stored names mix styles: "ActivateAuthChip" has no
            /// spaces, while "MOS wakeup" has one.
            /// </summary>
            public static explicit operator UserControl.UserConfigurationPin1Step_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Assigns the sentinel, eight value fields and Steps in one pass.
            /// </summary>
            static UserConfigurationPin1Step_6_1()
            {
                // The size [8] must match the eight initializers. The ids equal the positions 0 to
                // 7.
                Steps = new Steps<UserControl.UserConfigurationPin1Step_6_1>(UnknownStepValue = new UserControl.UserConfigurationPin1Step_6_1(-1, "UnknownStepValue - UserControl 6.1 - UserConfigurationPin1"),
                new UserControl.UserConfigurationPin1Step_6_1[8]
                {
                    Not_Connected = new UserControl.UserConfigurationPin1Step_6_1(0, "Not Connected"), 
                    Push_Button = new UserControl.UserConfigurationPin1Step_6_1(1, "Push Button"), 
                    Rocker_Switch = new UserControl.UserConfigurationPin1Step_6_1(2, "Rocker Switch"), 
                    Endless_Trimmer = new UserControl.UserConfigurationPin1Step_6_1(3, "Endless Trimmer"), 
                    ActivateAuthChip = new UserControl.UserConfigurationPin1Step_6_1(4, "ActivateAuthChip"), 
                    MOS_wakeup = new UserControl.UserConfigurationPin1Step_6_1(5, "MOS wakeup"), 
                    Protection_Circuit = new UserControl.UserConfigurationPin1Step_6_1(6, "Protection Circuit"), 
                    LED = new UserControl.UserConfigurationPin1Step_6_1(7, "LED")
                });
            }

            /// <summary>
            /// Private constructor that limits the type to the nine instances above.
            /// </summary>
            private UserConfigurationPin1Step_6_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Same eight values and ids as Pin1, as a separate type. A Pin1 value cannot stand in for
        /// a Pin2 value.
        /// </summary>
        public sealed class UserConfigurationPin2Step_6_1 : Step
        {
            /// <summary>
            /// Sentinel with id -1, labelled UserConfigurationPin2.
            /// </summary>
            public static readonly UserControl.UserConfigurationPin2Step_6_1 UnknownStepValue;
            public static readonly UserControl.UserConfigurationPin2Step_6_1 Not_Connected;
            public static readonly UserControl.UserConfigurationPin2Step_6_1 Push_Button;
            public static readonly UserControl.UserConfigurationPin2Step_6_1 Rocker_Switch;
            public static readonly UserControl.UserConfigurationPin2Step_6_1 Endless_Trimmer;
            public static readonly UserControl.UserConfigurationPin2Step_6_1 ActivateAuthChip;
            public static readonly UserControl.UserConfigurationPin2Step_6_1 MOS_wakeup;
            public static readonly UserControl.UserConfigurationPin2Step_6_1 Protection_Circuit;
            public static readonly UserControl.UserConfigurationPin2Step_6_1 LED;

            /// <summary>
            /// Registry for Pin2's values only.
            /// </summary>
            public static readonly Steps<UserControl.UserConfigurationPin2Step_6_1> Steps;

            /// <summary>
            /// Delegates to GetStepByID. The regular ids are 0 to 7.
            /// </summary>
            public static explicit operator UserControl.UserConfigurationPin2Step_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            

            /// <summary>
            /// Delegates to GetStepByName with the same stored names as Pin1.
            /// </summary>
            public static explicit operator UserControl.UserConfigurationPin2Step_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once before first static access to Pin2.
            /// </summary>
            static UserConfigurationPin2Step_6_1()
            {
                // Same order and ids as Pin1. A change to one pin's list has to be repeated in
                // each pin class if they should stay equal.
                Steps = new Steps<UserControl.UserConfigurationPin2Step_6_1>(UnknownStepValue = new UserControl.UserConfigurationPin2Step_6_1(-1, "UnknownStepValue - UserControl 6.1 - UserConfigurationPin2"),
                new UserControl.UserConfigurationPin2Step_6_1[8]
                {
                    Not_Connected = new UserControl.UserConfigurationPin2Step_6_1(0, "Not Connected"), 
                    Push_Button = new UserControl.UserConfigurationPin2Step_6_1(1, "Push Button"), 
                    Rocker_Switch = new UserControl.UserConfigurationPin2Step_6_1(2, "Rocker Switch"), 
                    Endless_Trimmer = new UserControl.UserConfigurationPin2Step_6_1(3, "Endless Trimmer"), 
                    ActivateAuthChip = new UserControl.UserConfigurationPin2Step_6_1(4, "ActivateAuthChip"), 
                    MOS_wakeup = new UserControl.UserConfigurationPin2Step_6_1(5, "MOS wakeup"), 
                    Protection_Circuit = new UserControl.UserConfigurationPin2Step_6_1(6, "Protection Circuit"), 
                    LED = new UserControl.UserConfigurationPin2Step_6_1(7, "LED")
                });
            }

            /// <summary>
            /// Private: instances only come from the static constructor.
            /// </summary>
            private UserConfigurationPin2Step_6_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Pin3 repeats the Pin1 list: eight values, ids 0 to 7.
        /// </summary>
        public sealed class UserConfigurationPin3Step_6_1 : Step
        {
            /// <summary>
            /// Sentinel with id -1, labelled UserConfigurationPin3.
            /// </summary>
            public static readonly UserControl.UserConfigurationPin3Step_6_1 UnknownStepValue;
            public static readonly UserControl.UserConfigurationPin3Step_6_1 Not_Connected;
            public static readonly UserControl.UserConfigurationPin3Step_6_1 Push_Button;
            public static readonly UserControl.UserConfigurationPin3Step_6_1 Rocker_Switch;
            public static readonly UserControl.UserConfigurationPin3Step_6_1 Endless_Trimmer;
            public static readonly UserControl.UserConfigurationPin3Step_6_1 ActivateAuthChip;
            public static readonly UserControl.UserConfigurationPin3Step_6_1 MOS_wakeup;
            public static readonly UserControl.UserConfigurationPin3Step_6_1 Protection_Circuit;
            public static readonly UserControl.UserConfigurationPin3Step_6_1 LED;

            /// <summary>
            /// Registry for Pin3's values only.
            /// </summary>
            public static readonly Steps<UserControl.UserConfigurationPin3Step_6_1> Steps;

            /// <summary>
            /// Delegates to GetStepByID. For example 0 is Not_Connected's id.
            /// </summary>
            public static explicit operator UserControl.UserConfigurationPin3Step_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            

            /// <summary>
            /// Delegates to GetStepByName, for example "Protection Circuit".
            /// </summary>
            public static explicit operator UserControl.UserConfigurationPin3Step_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Fills Pin3's fields and registry once.
            /// </summary>
            static UserConfigurationPin3Step_6_1()
            {
                // The size [8] matches the eight initializers. The ids follow array order.
                Steps = new Steps<UserControl.UserConfigurationPin3Step_6_1>(UnknownStepValue = new UserControl.UserConfigurationPin3Step_6_1(-1, "UnknownStepValue - UserControl 6.1 - UserConfigurationPin3"),
                new UserControl.UserConfigurationPin3Step_6_1[8]
                {
                    Not_Connected = new UserControl.UserConfigurationPin3Step_6_1(0, "Not Connected"), 
                    Push_Button = new UserControl.UserConfigurationPin3Step_6_1(1, "Push Button"), 
                    Rocker_Switch = new UserControl.UserConfigurationPin3Step_6_1(2, "Rocker Switch"), 
                    Endless_Trimmer = new UserControl.UserConfigurationPin3Step_6_1(3, "Endless Trimmer"), 
                    ActivateAuthChip = new UserControl.UserConfigurationPin3Step_6_1(4, "ActivateAuthChip"), 
                    MOS_wakeup = new UserControl.UserConfigurationPin3Step_6_1(5, "MOS wakeup"), 
                    Protection_Circuit = new UserControl.UserConfigurationPin3Step_6_1(6, "Protection Circuit"), 
                    LED = new UserControl.UserConfigurationPin3Step_6_1(7, "LED")
                });
            }

            /// <summary>
            /// Private constructor for a closed set.
            /// </summary>
            private UserConfigurationPin3Step_6_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Pin4 repeats the same eight values and ids as the other pin classes.
        /// </summary>
        public sealed class UserConfigurationPin4Step_6_1 : Step
        {
            /// <summary>
            /// Sentinel with id -1, labelled UserConfigurationPin4.
            /// </summary>
            public static readonly UserControl.UserConfigurationPin4Step_6_1 UnknownStepValue;
            public static readonly UserControl.UserConfigurationPin4Step_6_1 Not_Connected;
            public static readonly UserControl.UserConfigurationPin4Step_6_1 Push_Button;
            public static readonly UserControl.UserConfigurationPin4Step_6_1 Rocker_Switch;
            public static readonly UserControl.UserConfigurationPin4Step_6_1 Endless_Trimmer;
            public static readonly UserControl.UserConfigurationPin4Step_6_1 ActivateAuthChip;
            public static readonly UserControl.UserConfigurationPin4Step_6_1 MOS_wakeup;
            public static readonly UserControl.UserConfigurationPin4Step_6_1 Protection_Circuit;
            public static readonly UserControl.UserConfigurationPin4Step_6_1 LED;

            /// <summary>
            /// Registry for Pin4's values only.
            /// </summary>
            public static readonly Steps<UserControl.UserConfigurationPin4Step_6_1> Steps;

            /// <summary>
            /// Delegates to GetStepByID. For example 5 is MOS_wakeup's id.
            /// </summary>
            public static explicit operator UserControl.UserConfigurationPin4Step_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            

            /// <summary>
            /// Delegates to GetStepByName with the stored names.
            /// </summary>
            public static explicit operator UserControl.UserConfigurationPin4Step_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once before first static access to Pin4.
            /// </summary>
            static UserConfigurationPin4Step_6_1()
            {
                // Sentinel first, then values 0 to 7, then the registry. The size [8] must match.
                Steps = new Steps<UserControl.UserConfigurationPin4Step_6_1>(UnknownStepValue = new UserControl.UserConfigurationPin4Step_6_1(-1, "UnknownStepValue - UserControl 6.1 - UserConfigurationPin4"),
                new UserControl.UserConfigurationPin4Step_6_1[8]
                {
                    Not_Connected = new UserControl.UserConfigurationPin4Step_6_1(0, "Not Connected"), 
                    Push_Button = new UserControl.UserConfigurationPin4Step_6_1(1, "Push Button"), 
                    Rocker_Switch = new UserControl.UserConfigurationPin4Step_6_1(2, "Rocker Switch"), 
                    Endless_Trimmer = new UserControl.UserConfigurationPin4Step_6_1(3, "Endless Trimmer"), 
                    ActivateAuthChip = new UserControl.UserConfigurationPin4Step_6_1(4, "ActivateAuthChip"), 
                    MOS_wakeup = new UserControl.UserConfigurationPin4Step_6_1(5, "MOS wakeup"), 
                    Protection_Circuit = new UserControl.UserConfigurationPin4Step_6_1(6, "Protection Circuit"), 
                    LED = new UserControl.UserConfigurationPin4Step_6_1(7, "LED")
                });
            }

            /// <summary>
            /// Private: only these instances exist.
            /// </summary>
            private UserConfigurationPin4Step_6_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Four values with ids 0 to 3: No Action, Standby, Flight Mode and Power Supply Off.
        /// </summary>
        public sealed class UserControlVeryLongPressConfigurationStep_6_1 : Step
        {
            /// <summary>
            /// Sentinel with id -1, labelled UserControlVeryLongPressConfiguration.
            /// </summary>
            public static readonly UserControl.UserControlVeryLongPressConfigurationStep_6_1 UnknownStepValue;
            public static readonly UserControl.UserControlVeryLongPressConfigurationStep_6_1 No_Action;
            public static readonly UserControl.UserControlVeryLongPressConfigurationStep_6_1 Standby;
            public static readonly UserControl.UserControlVeryLongPressConfigurationStep_6_1 Flight_Mode;
            public static readonly UserControl.UserControlVeryLongPressConfigurationStep_6_1 Power_Supply_Off;

            /// <summary>
            /// Registry over the sentinel and four values.
            /// </summary>
            public static readonly Steps<UserControl.UserControlVeryLongPressConfigurationStep_6_1> Steps;

            /// <summary>
            /// Delegates to GetStepByID. 3 is Power_Supply_Off's id.
            /// </summary>
            public static explicit operator UserControl.UserControlVeryLongPressConfigurationStep_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            

            /// <summary>
            /// Delegates to GetStepByName, for example "Power Supply Off" with spaces.
            /// </summary>
            public static explicit operator UserControl.UserControlVeryLongPressConfigurationStep_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Assigns the five readonly value fields and Steps once.
            /// </summary>
            static UserControlVeryLongPressConfigurationStep_6_1()
            {
                // The size [4] matches the four initializers. The ids equal array positions.
                Steps = new Steps<UserControl.UserControlVeryLongPressConfigurationStep_6_1>(UnknownStepValue = new UserControl.UserControlVeryLongPressConfigurationStep_6_1(-1, "UnknownStepValue - UserControl 6.1 - UserControlVeryLongPressConfiguration"),
                new UserControl.UserControlVeryLongPressConfigurationStep_6_1[4]
                {
                    No_Action = new UserControl.UserControlVeryLongPressConfigurationStep_6_1(0, "No Action"), 
                    Standby = new UserControl.UserControlVeryLongPressConfigurationStep_6_1(1, "Standby"), 
                    Flight_Mode = new UserControl.UserControlVeryLongPressConfigurationStep_6_1(2, "Flight Mode"), 
                    Power_Supply_Off = new UserControl.UserControlVeryLongPressConfigurationStep_6_1(3, "Power Supply Off")
                });
            }

            /// <summary>
            /// Private constructor: the value set is fixed.
            /// </summary>
            private UserControlVeryLongPressConfigurationStep_6_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Three values with ids 0 to 2: None, Mechanical and Tapping. The sentinel's label reads
        /// "UserControl 7.0" rather than "6.1".
        /// </summary>
        public sealed class CallControlAccessModeStep_7_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1, given to the registry apart from the array.
            /// </summary>
            public static readonly UserControl.CallControlAccessModeStep_7_0 UnknownStepValue;
            public static readonly UserControl.CallControlAccessModeStep_7_0 None;
            public static readonly UserControl.CallControlAccessModeStep_7_0 Mechanical;
            public static readonly UserControl.CallControlAccessModeStep_7_0 Tapping;

            /// <summary>
            /// Registry over the sentinel and three values.
            /// </summary>
            public static readonly Steps<UserControl.CallControlAccessModeStep_7_0> Steps;

            /// <summary>
            /// Delegates to GetStepByID. 2 is Tapping's id.
            /// </summary>
            public static explicit operator UserControl.CallControlAccessModeStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            

            /// <summary>
            /// Delegates to GetStepByName. The stored names equal the field identifiers here.
            /// </summary>
            public static explicit operator UserControl.CallControlAccessModeStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once and sets all fields and Steps before the first conversion.
            /// </summary>
            static CallControlAccessModeStep_7_0()
            {
                // Sentinel, then None (0), Mechanical (1) and Tapping (2), then the registry. The
                // size [3] must match.
                Steps = new Steps<UserControl.CallControlAccessModeStep_7_0>(UnknownStepValue = new UserControl.CallControlAccessModeStep_7_0(-1, "UnknownStepValue - UserControl 7.0 - CallControlAccessMode"),
                new UserControl.CallControlAccessModeStep_7_0[3]
                {
                    None = new UserControl.CallControlAccessModeStep_7_0(0, "None"), 
                    Mechanical = new UserControl.CallControlAccessModeStep_7_0(1, "Mechanical"), 
                    Tapping = new UserControl.CallControlAccessModeStep_7_0(2, "Tapping")
                });
            }

            /// <summary>
            /// Private: no instances beyond those created above.
            /// </summary>
            private CallControlAccessModeStep_7_0(int id, string name)
                : base(id, name)
            {
            }
        }

        public sealed partial class ConfigurableUserControlSelectionStep_7_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1, labelled ConfigurableUserControlSelection. This class is
            /// declared partial, unlike the others in this file.
            /// </summary>
            public static readonly UserControl.ConfigurableUserControlSelectionStep_7_0 UnknownStepValue;
            /// <summary>
            /// Id 0, stored name "NoConfigurableUserControl", the same text as the field.
            /// </summary>
            public static readonly UserControl.ConfigurableUserControlSelectionStep_7_0 NoConfigurableUserControl;
            public static readonly UserControl.ConfigurableUserControlSelectionStep_7_0 RockerSwitch;
            public static readonly UserControl.ConfigurableUserControlSelectionStep_7_0 PushButton;

            /// <summary>
            /// Registry over the sentinel and the three selection values.
            /// </summary>
            public static readonly Steps<UserControl.ConfigurableUserControlSelectionStep_7_0> Steps;

            /// <summary>
            /// Delegates to GetStepByID. 1 is RockerSwitch's id and 2 is PushButton's.
            /// </summary>
            public static explicit operator UserControl.ConfigurableUserControlSelectionStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            

            /// <summary>
            /// Delegates to GetStepByName with names that equal the field identifiers.
            /// </summary>
            public static explicit operator UserControl.ConfigurableUserControlSelectionStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Static constructor that creates the instances through the same (id, name)
            /// constructor form as the other classes.
            /// </summary>
            static ConfigurableUserControlSelectionStep_7_0()
            {
                // Sentinel first, then ids 0 to 2 in array order, then the registry. The size [3]
                // must match the three initializers.
                Steps = new Steps<UserControl.ConfigurableUserControlSelectionStep_7_0>(UnknownStepValue = new UserControl.ConfigurableUserControlSelectionStep_7_0(-1, "UnknownStepValue - UserControl 7.0 - ConfigurableUserControlSelection"),
                new UserControl.ConfigurableUserControlSelectionStep_7_0[3]
                {
                    NoConfigurableUserControl = new UserControl.ConfigurableUserControlSelectionStep_7_0(0, "NoConfigurableUserControl"), 
                    RockerSwitch = new UserControl.ConfigurableUserControlSelectionStep_7_0(1, "RockerSwitch"), 
                    PushButton = new UserControl.ConfigurableUserControlSelectionStep_7_0(2, "PushButton")
                });
            }
        }
    }
}
