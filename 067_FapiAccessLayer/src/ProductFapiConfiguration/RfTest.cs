/*
 * Defines one closed, enum-like class for each listed RfTest service version and for each state or
 * command-input field, built on Step, with fixed int ids and display names. Each class creates its
 * instances as static readonly fields through a private constructor. It then registers all of
 * them, including an UnknownStepValue with id -1, in a Steps<T> collection declared after them.
 * Two explicit cast operators pass a raw int id or a name string to that collection's GetStepByID
 * or GetStepByName, turning raw numbers and texts into typed instances. Versions 4.0, 4.1, 13.1
 * and 13.2 carry the Obsolete attribute; 6.0, 6.2, 6.3, 6.4 and 14.0 do not.
 */
using System;






namespace FapiAccessLayer.ProductFapiConfiguration {
    /// <summary>
    /// Acts only as an outer scope: it has no fields or methods of its own, and every nested type
    /// is public and sealed, so callers reach them as RfTest.RafBootStateStep_6_0 and so on. The
    /// same field exists once per version, often with identical ids, yet each is a distinct type. A
    /// value of one version therefore cannot be assigned to a variable of another without going
    /// back through its int id or its name and casting again.
    /// </summary>
    public class RfTest {

        #region RfTest_version_4_0
        /// <summary>
        /// Two-valued setting with Enabled at id 0 and Disabled at id 1, plus UnknownStepValue at
        /// -1. The Obsolete attribute makes the compiler warn with this message wherever the type
        /// is referenced, without changing what it does at run time. Every 4.0, 4.1, 13.1 and 13.2
        /// type carries its own copy, so adding or removing it on one class leaves its siblings
        /// untouched.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RafAdvChannelDisStep_4_0 : Step {
            /// <summary>
            /// UnknownStepValue is a real instance with id -1 that is registered in Steps like any
            /// other value, not a null marker. Its name embeds the service, the version 4.0 and the
            /// field, so the unknown values of different types and versions stay distinguishable by
            /// name even though all of them share the id -1.
            /// </summary>
            public static readonly RafAdvChannelDisStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 4.0 - RafAdvChannelDis");
            /// <summary>
            /// Ids are written out literally rather than taken from field order, so they are the
            /// raw numbers that the int cast works with: (RafAdvChannelDisStep_4_0)0 is passed to
            /// GetStepByID as 0 and resolves to this Enabled instance.
            /// </summary>
            public static readonly RafAdvChannelDisStep_4_0 Enabled = new(0, "Enabled");
            public static readonly RafAdvChannelDisStep_4_0 Disabled = new(1, "Disabled");

            /// <summary>
            /// C# runs static field initializers in textual order, so this collection is built only
            /// after every instance above has been assigned; declaring it earlier in the class
            /// would hand null entries to it. A value left out of this list cannot be reached
            /// through either cast, which is why UnknownStepValue is listed as well.
            /// </summary>
            public static readonly Steps<RafAdvChannelDisStep_4_0> Steps = new (UnknownStepValue,
                    Enabled,
                    Disabled
                );

            /// <summary>
            /// Explicit rather than implicit, so each conversion from a raw int is visible at the
            /// call site. Which instance comes back for an id that is not registered above, for
            /// example 5, is decided inside GetStepByID and not by this type.
            /// </summary>
            public static explicit operator RafAdvChannelDisStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The string is handed unchanged to GetStepByName, which works with the names given to
            /// the constructor, such as Enabled or Disabled, not with the C# field identifiers; in
            /// this type the two happen to be spelled the same, which is not true for every type in
            /// this file.
            /// </summary>
            public static explicit operator RafAdvChannelDisStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// The private constructor keeps the set of instances closed: the static fields of this
            /// class are the only objects of the type, and outside code can get one only through
            /// those fields or the two casts. Id and name are passed unchanged to the Step base.
            /// </summary>
            private RafAdvChannelDisStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Same layout as RafAdvChannelDisStep_4_0, Enabled at 0 and Disabled at 1, but a separate
        /// type with its own Steps collection, so a value for one field cannot be passed where the
        /// other is expected even though their numbers coincide.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RafAdvIntChangeDisStep_4_0 : Step {
            /// <summary>
            /// Only the field part of the name differs from the sibling type's unknown value; since
            /// -1 is used by every class here, the id alone never tells which type an unknown came
            /// from, only the name does.
            /// </summary>
            public static readonly RafAdvIntChangeDisStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 4.0 - RafAdvIntChangeDis");
            public static readonly RafAdvIntChangeDisStep_4_0 Enabled = new(0, "Enabled");
            public static readonly RafAdvIntChangeDisStep_4_0 Disabled = new(1, "Disabled");

            /// <summary>
            /// Listed in declaration order; the ids themselves are fixed by the constructor calls
            /// above, not by their position in this argument list.
            /// </summary>
            public static readonly Steps<RafAdvIntChangeDisStep_4_0> Steps = new (UnknownStepValue,
                    Enabled,
                    Disabled
                );

            /// <summary>
            /// A raw 1 cast to this type yields Disabled; the same 1 cast to
            /// RafAdvChannelDisStep_4_0 also yields a Disabled, but a different object of a
            /// different type.
            /// </summary>
            public static explicit operator RafAdvIntChangeDisStep_4_0(int id) => Steps.GetStepByID(id);
            public static explicit operator RafAdvIntChangeDisStep_4_0(string name) => Steps.GetStepByName(name);

            private RafAdvIntChangeDisStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Boot progress states with literal ids 0 through 7 in ascending order, plus
        /// UnknownStepValue. The same eight names and numbers recur in every RafBootState and
        /// RfBootState type of this file, so a raw boot value keeps its meaning across all versions
        /// shown, though each needs its own type.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RafBootStateStep_4_0 : Step {
            public static readonly RafBootStateStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 4.0 - RafBootState");
            public static readonly RafBootStateStep_4_0 Init = new(0, "Init");
            public static readonly RafBootStateStep_4_0 Headercheck = new(1, "Headercheck");
            public static readonly RafBootStateStep_4_0 Uploading = new(2, "Uploading");
            public static readonly RafBootStateStep_4_0 Ready = new(3, "Ready");
            public static readonly RafBootStateStep_4_0 ImageCorrupt = new(4, "ImageCorrupt");
            /// <summary>
            /// Reserved1 holds id 5 so that a raw 5 still maps to a registered instance. Because
            /// every id is given literally, deleting or moving this field would not renumber
            /// BootFailed or ErrorInConfig; it would only leave 5 without an entry in Steps.
            /// </summary>
            public static readonly RafBootStateStep_4_0 Reserved1 = new(5, "Reserved1");
            public static readonly RafBootStateStep_4_0 BootFailed = new(6, "BootFailed");
            public static readonly RafBootStateStep_4_0 ErrorInConfig = new(7, "ErrorInConfig");

            /// <summary>
            /// Nine entries, UnknownStepValue followed by the eight states; each state must appear
            /// here to be reachable through the id and name casts, even though its field exists
            /// either way.
            /// </summary>
            public static readonly Steps<RafBootStateStep_4_0> Steps = new (UnknownStepValue,
                    Init,
                    Headercheck,
                    Uploading,
                    Ready,
                    ImageCorrupt,
                    Reserved1,
                    BootFailed,
                    ErrorInConfig
                );

            /// <summary>
            /// Worked example: (RafBootStateStep_4_0)3 passes 3 to GetStepByID and yields Ready;
            /// (RafBootStateStep_4_0)7 yields ErrorInConfig, the highest registered id.
            /// </summary>
            public static explicit operator RafBootStateStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The stored name Headercheck is written with a lowercase c, so a text such as
            /// HeaderCheck is not the same string as the registered name.
            /// </summary>
            public static explicit operator RafBootStateStep_4_0(string name) => Steps.GetStepByName(name);

            private RafBootStateStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Test execution states with ids 0 idle, 1 busy, 2 error and 3 success. Unlike most types
        /// here, the stored names are lowercase while the fields are capitalised, which matters for
        /// the string cast.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RafTestStateStep_4_0 : Step {
            public static readonly RafTestStateStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 4.0 - RafTestState");
            /// <summary>
            /// The name stored is idle in lowercase, while the field is Idle. The string cast
            /// passes its argument to GetStepByName unchanged, so text coming from a caller should
            /// use these stored spellings unless that lookup is known to ignore case.
            /// </summary>
            public static readonly RafTestStateStep_4_0 Idle = new(0, "idle");
            public static readonly RafTestStateStep_4_0 Busy = new(1, "busy");
            public static readonly RafTestStateStep_4_0 Error = new(2, "error");
            public static readonly RafTestStateStep_4_0 Success = new(3, "success");

            /// <summary>
            /// Five entries; Success at 3 is the highest registered id, so a raw value of 4 or more
            /// has no instance of its own in this type.
            /// </summary>
            public static readonly Steps<RafTestStateStep_4_0> Steps = new (UnknownStepValue,
                    Idle,
                    Busy,
                    Error,
                    Success
                );

            /// <summary>
            /// For example (RafTestStateStep_4_0)2 yields Error, whose stored name is error.
            /// </summary>
            public static explicit operator RafTestStateStep_4_0(int id) => Steps.GetStepByID(id);
            public static explicit operator RafTestStateStep_4_0(string name) => Steps.GetStepByName(name);

            private RafTestStateStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Five operation modes, RfOff at 0 through Disabled at 4. Compare
        /// CommandInput_RfOperationModeStep_4_0 below, which in 4.0 lists only ids 0 and 1 and
        /// spells its names differently, so the two types share numbers but not names.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RalfOperationModeStep_4_0 : Step {
            public static readonly RalfOperationModeStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 4.0 - RalfOperationMode");
            public static readonly RalfOperationModeStep_4_0 RfOff = new(0, "RfOff");
            public static readonly RalfOperationModeStep_4_0 RfOn = new(1, "RfOn");
            public static readonly RalfOperationModeStep_4_0 LowPower = new(2, "LowPower");
            /// <summary>
            /// StandBy is id 3 here. The 6.3 and later command-input types also use 3 for their
            /// standby entry, but store it as Stand by or standby, so names do not carry across
            /// types even where ids line up.
            /// </summary>
            public static readonly RalfOperationModeStep_4_0 StandBy = new(3, "StandBy");
            public static readonly RalfOperationModeStep_4_0 Disabled = new(4, "Disabled");

            /// <summary>
            /// Six entries including UnknownStepValue; a raw 4 resolves to Disabled, the highest
            /// registered id.
            /// </summary>
            public static readonly Steps<RalfOperationModeStep_4_0> Steps = new (UnknownStepValue,
                    RfOff,
                    RfOn,
                    LowPower,
                    StandBy,
                    Disabled
                );

            /// <summary>
            /// Worked example: (RalfOperationModeStep_4_0)2 yields LowPower and
            /// (RalfOperationModeStep_4_0)0 yields RfOff.
            /// </summary>
            public static explicit operator RalfOperationModeStep_4_0(int id) => Steps.GetStepByID(id);
            public static explicit operator RalfOperationModeStep_4_0(string name) => Steps.GetStepByName(name);

            private RalfOperationModeStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Command-input values with only two entries in 4.0, RF off at 0 and RF on at 1. The
        /// UnknownStepValue name uses RfOperationMode without the CommandInput prefix of the class
        /// name, and that pattern holds for every command-input type in this file.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CommandInput_RfOperationModeStep_4_0 : Step {
            public static readonly CommandInput_RfOperationModeStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 4.0 - RfOperationMode");
            /// <summary>
            /// Stored names contain a space, RF off and RF on, while the fields use underscores, so
            /// a string cast needs the spaced form and not the C# identifier.
            /// </summary>
            public static readonly CommandInput_RfOperationModeStep_4_0 RF_off = new(0, "RF off");
            public static readonly CommandInput_RfOperationModeStep_4_0 RF_on = new(1, "RF on");

            /// <summary>
            /// Only ids -1, 0 and 1 are registered, so raw values such as 2 or 3, which
            /// RalfOperationModeStep_4_0 accepts, have no instance of their own in this type.
            /// </summary>
            public static readonly Steps<CommandInput_RfOperationModeStep_4_0> Steps = new (UnknownStepValue,
                    RF_off,
                    RF_on
                );

            /// <summary>
            /// Worked example: (CommandInput_RfOperationModeStep_4_0)1 resolves to RF_on. The
            /// result is a different type from RalfOperationModeStep_4_0.RfOn, and nothing in this
            /// file converts between the two.
            /// </summary>
            public static explicit operator CommandInput_RfOperationModeStep_4_0(int id) => Steps.GetStepByID(id);
            public static explicit operator CommandInput_RfOperationModeStep_4_0(string name) => Steps.GetStepByName(name);

            private CommandInput_RfOperationModeStep_4_0(int id, string name) : base(id, name) { }
        }
        #endregion RfTest_version_4_0

        #region RfTest_version_4_1
        /// <summary>
        /// The 4.1 types repeat the 4.0 ids and names one for one; only the type names and the
        /// version text in each UnknownStepValue name change, so code moving between 4.0 and 4.1
        /// keeps its raw numbers but must switch types. This setting has Enabled at 0 and Disabled
        /// at 1.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RafAdvChannelDisStep_4_1 : Step {
            /// <summary>
            /// The version string 4.1 in this name is what tells it apart from the 4.0 unknown
            /// value, which otherwise has the same id and field text.
            /// </summary>
            public static readonly RafAdvChannelDisStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 4.1 - RafAdvChannelDis");
            public static readonly RafAdvChannelDisStep_4_1 Enabled = new(0, "Enabled");
            public static readonly RafAdvChannelDisStep_4_1 Disabled = new(1, "Disabled");

            /// <summary>
            /// Declared after the three instances, so static initialization has already assigned
            /// them when this collection is built.
            /// </summary>
            public static readonly Steps<RafAdvChannelDisStep_4_1> Steps = new (UnknownStepValue,
                    Enabled,
                    Disabled
                );

            /// <summary>
            /// (RafAdvChannelDisStep_4_1)0 yields Enabled; the lookup uses only this type's own
            /// Steps, never the 4.0 collection.
            /// </summary>
            public static explicit operator RafAdvChannelDisStep_4_1(int id) => Steps.GetStepByID(id);
            public static explicit operator RafAdvChannelDisStep_4_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Private like every constructor here, so the three fields above are the complete set
            /// of instances of this 4.1 type.
            /// </summary>
            private RafAdvChannelDisStep_4_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Second two-valued 4.1 setting, again Enabled 0 and Disabled 1, kept as its own type so
        /// its values cannot be confused with RafAdvChannelDisStep_4_1 at compile time.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RafAdvIntChangeDisStep_4_1 : Step {
            public static readonly RafAdvIntChangeDisStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 4.1 - RafAdvIntChangeDis");
            public static readonly RafAdvIntChangeDisStep_4_1 Enabled = new(0, "Enabled");
            public static readonly RafAdvIntChangeDisStep_4_1 Disabled = new(1, "Disabled");

            public static readonly Steps<RafAdvIntChangeDisStep_4_1> Steps = new (UnknownStepValue,
                    Enabled,
                    Disabled
                );

            /// <summary>
            /// Casting a raw int means choosing this type explicitly; the numbers 0 and 1 alone do
            /// not show which of the two settings they belong to.
            /// </summary>
            public static explicit operator RafAdvIntChangeDisStep_4_1(int id) => Steps.GetStepByID(id);
            public static explicit operator RafAdvIntChangeDisStep_4_1(string name) => Steps.GetStepByName(name);

            private RafAdvIntChangeDisStep_4_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 4.1 boot states with unchanged ids 0 to 7; only the type name and the version text of
        /// the unknown value differ from 4.0.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RafBootStateStep_4_1 : Step {
            public static readonly RafBootStateStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 4.1 - RafBootState");
            public static readonly RafBootStateStep_4_1 Init = new(0, "Init");
            public static readonly RafBootStateStep_4_1 Headercheck = new(1, "Headercheck");
            public static readonly RafBootStateStep_4_1 Uploading = new(2, "Uploading");
            public static readonly RafBootStateStep_4_1 Ready = new(3, "Ready");
            public static readonly RafBootStateStep_4_1 ImageCorrupt = new(4, "ImageCorrupt");
            public static readonly RafBootStateStep_4_1 Reserved1 = new(5, "Reserved1");
            /// <summary>
            /// BootFailed stays at 6 and ErrorInConfig at 7 in every version shown, with Reserved1
            /// still holding 5 between ImageCorrupt and BootFailed.
            /// </summary>
            public static readonly RafBootStateStep_4_1 BootFailed = new(6, "BootFailed");
            public static readonly RafBootStateStep_4_1 ErrorInConfig = new(7, "ErrorInConfig");

            public static readonly Steps<RafBootStateStep_4_1> Steps = new (UnknownStepValue,
                    Init,
                    Headercheck,
                    Uploading,
                    Ready,
                    ImageCorrupt,
                    Reserved1,
                    BootFailed,
                    ErrorInConfig
                );

            /// <summary>
            /// Worked example: a raw 4 cast to this type goes through GetStepByID and yields
            /// ImageCorrupt.
            /// </summary>
            public static explicit operator RafBootStateStep_4_1(int id) => Steps.GetStepByID(id);
            public static explicit operator RafBootStateStep_4_1(string name) => Steps.GetStepByName(name);

            private RafBootStateStep_4_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 4.1 test states, ids 0 to 3 with the same lowercase stored names as in 4.0.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RafTestStateStep_4_1 : Step {
            public static readonly RafTestStateStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 4.1 - RafTestState");
            public static readonly RafTestStateStep_4_1 Idle = new(0, "idle");
            public static readonly RafTestStateStep_4_1 Busy = new(1, "busy");
            public static readonly RafTestStateStep_4_1 Error = new(2, "error");
            /// <summary>
            /// Success is the highest id, 3; a raw value above it is not registered in this type's
            /// Steps.
            /// </summary>
            public static readonly RafTestStateStep_4_1 Success = new(3, "success");

            public static readonly Steps<RafTestStateStep_4_1> Steps = new (UnknownStepValue,
                    Idle,
                    Busy,
                    Error,
                    Success
                );

            public static explicit operator RafTestStateStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Converting the text success goes through GetStepByName with the stored lowercase
            /// name; the identifier Success only names the C# member.
            /// </summary>
            public static explicit operator RafTestStateStep_4_1(string name) => Steps.GetStepByName(name);

            private RafTestStateStep_4_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Five 4.1 operation modes, ids 0 RfOff to 4 Disabled, matching the 4.0 set exactly.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RalfOperationModeStep_4_1 : Step {
            public static readonly RalfOperationModeStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 4.1 - RalfOperationMode");
            public static readonly RalfOperationModeStep_4_1 RfOff = new(0, "RfOff");
            public static readonly RalfOperationModeStep_4_1 RfOn = new(1, "RfOn");
            public static readonly RalfOperationModeStep_4_1 LowPower = new(2, "LowPower");
            public static readonly RalfOperationModeStep_4_1 StandBy = new(3, "StandBy");
            public static readonly RalfOperationModeStep_4_1 Disabled = new(4, "Disabled");

            public static readonly Steps<RalfOperationModeStep_4_1> Steps = new (UnknownStepValue,
                    RfOff,
                    RfOn,
                    LowPower,
                    StandBy,
                    Disabled
                );

            /// <summary>
            /// (RalfOperationModeStep_4_1)2 yields LowPower; (RalfOperationModeStep_4_1)4 yields
            /// Disabled.
            /// </summary>
            public static explicit operator RalfOperationModeStep_4_1(int id) => Steps.GetStepByID(id);
            public static explicit operator RalfOperationModeStep_4_1(string name) => Steps.GetStepByName(name);

            private RalfOperationModeStep_4_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 4.1 command input, still limited to RF off at 0 and RF on at 1. Later versions list more
        /// values, so raw numbers from those types such as 2 or 3 have no entry in this one.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CommandInput_RfOperationModeStep_4_1 : Step {
            public static readonly CommandInput_RfOperationModeStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 4.1 - RfOperationMode");
            public static readonly CommandInput_RfOperationModeStep_4_1 RF_off = new(0, "RF off");
            public static readonly CommandInput_RfOperationModeStep_4_1 RF_on = new(1, "RF on");

            /// <summary>
            /// Three entries, UnknownStepValue included; the order here does not affect the ids,
            /// which come from the constructor calls.
            /// </summary>
            public static readonly Steps<CommandInput_RfOperationModeStep_4_1> Steps = new (UnknownStepValue,
                    RF_off,
                    RF_on
                );

            public static explicit operator CommandInput_RfOperationModeStep_4_1(int id) => Steps.GetStepByID(id);
            public static explicit operator CommandInput_RfOperationModeStep_4_1(string name) => Steps.GetStepByName(name);

            private CommandInput_RfOperationModeStep_4_1(int id, string name) : base(id, name) { }
        }
        #endregion RfTest_version_4_1

        #region RfTest_version_6_0
        /// <summary>
        /// The 6.0 types carry no Obsolete attribute, so references to them compile without that
        /// warning; their ids and names for shared fields match the 4.x types. This setting has
        /// Enabled at 0 and Disabled at 1.
        /// </summary>
        public sealed class RafAdvChannelDisStep_6_0 : Step {
            /// <summary>
            /// The unknown name tags version 6.0 and the field RafAdvChannelDis, following the same
            /// pattern as every other unknown value here.
            /// </summary>
            public static readonly RafAdvChannelDisStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.0 - RafAdvChannelDis");
            public static readonly RafAdvChannelDisStep_6_0 Enabled = new(0, "Enabled");
            public static readonly RafAdvChannelDisStep_6_0 Disabled = new(1, "Disabled");

            public static readonly Steps<RafAdvChannelDisStep_6_0> Steps = new (UnknownStepValue,
                    Enabled,
                    Disabled
                );

            /// <summary>
            /// (RafAdvChannelDisStep_6_0)1 yields Disabled, the same number and name as in 4.0 and
            /// 4.1 but a 6.0 instance.
            /// </summary>
            public static explicit operator RafAdvChannelDisStep_6_0(int id) => Steps.GetStepByID(id);
            public static explicit operator RafAdvChannelDisStep_6_0(string name) => Steps.GetStepByName(name);

            private RafAdvChannelDisStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.0 counterpart of the second two-valued setting, Enabled 0 and Disabled 1, with its own
        /// Steps collection.
        /// </summary>
        public sealed class RafAdvIntChangeDisStep_6_0 : Step {
            public static readonly RafAdvIntChangeDisStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.0 - RafAdvIntChangeDis");
            public static readonly RafAdvIntChangeDisStep_6_0 Enabled = new(0, "Enabled");
            public static readonly RafAdvIntChangeDisStep_6_0 Disabled = new(1, "Disabled");

            public static readonly Steps<RafAdvIntChangeDisStep_6_0> Steps = new (UnknownStepValue,
                    Enabled,
                    Disabled
                );

            /// <summary>
            /// (RafAdvIntChangeDisStep_6_0)0 yields Enabled; other raw numbers are handled by
            /// GetStepByID, not by this type.
            /// </summary>
            public static explicit operator RafAdvIntChangeDisStep_6_0(int id) => Steps.GetStepByID(id);
            public static explicit operator RafAdvIntChangeDisStep_6_0(string name) => Steps.GetStepByName(name);

            private RafAdvIntChangeDisStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.0 boot states with the same eight ids and names as in 4.0 and 4.1.
        /// </summary>
        public sealed class RafBootStateStep_6_0 : Step {
            public static readonly RafBootStateStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.0 - RafBootState");
            public static readonly RafBootStateStep_6_0 Init = new(0, "Init");
            public static readonly RafBootStateStep_6_0 Headercheck = new(1, "Headercheck");
            public static readonly RafBootStateStep_6_0 Uploading = new(2, "Uploading");
            public static readonly RafBootStateStep_6_0 Ready = new(3, "Ready");
            public static readonly RafBootStateStep_6_0 ImageCorrupt = new(4, "ImageCorrupt");
            public static readonly RafBootStateStep_6_0 Reserved1 = new(5, "Reserved1");
            public static readonly RafBootStateStep_6_0 BootFailed = new(6, "BootFailed");
            public static readonly RafBootStateStep_6_0 ErrorInConfig = new(7, "ErrorInConfig");

            public static readonly Steps<RafBootStateStep_6_0> Steps = new (UnknownStepValue,
                    Init,
                    Headercheck,
                    Uploading,
                    Ready,
                    ImageCorrupt,
                    Reserved1,
                    BootFailed,
                    ErrorInConfig
                );

            /// <summary>
            /// (RafBootStateStep_6_0)1 yields Headercheck; a name-based cast has to match that
            /// exact stored spelling.
            /// </summary>
            public static explicit operator RafBootStateStep_6_0(int id) => Steps.GetStepByID(id);
            public static explicit operator RafBootStateStep_6_0(string name) => Steps.GetStepByName(name);

            private RafBootStateStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Setting that appears from the 6.0 section on, with DisableMFI at 0 and EnableMFI at 1.
        /// The order is the reverse of the RafAdv types, where 0 is Enabled, so a raw 0 means
        /// disable here but enable there; a raw id must always be read with its target type in
        /// mind.
        /// </summary>
        public sealed class RafMfiEnableStep_6_0 : Step {
            public static readonly RafMfiEnableStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.0 - RafMfiEnable");
            public static readonly RafMfiEnableStep_6_0 DisableMFI = new(0, "DisableMFI");
            public static readonly RafMfiEnableStep_6_0 EnableMFI = new(1, "EnableMFI");

            /// <summary>
            /// Three entries; declared after both values, so neither is null when the collection is
            /// built.
            /// </summary>
            public static readonly Steps<RafMfiEnableStep_6_0> Steps = new (UnknownStepValue,
                    DisableMFI,
                    EnableMFI
                );

            /// <summary>
            /// Worked example: (RafMfiEnableStep_6_0)1 yields EnableMFI, whereas the same 1 cast to
            /// RafAdvChannelDisStep_6_0 yields Disabled.
            /// </summary>
            public static explicit operator RafMfiEnableStep_6_0(int id) => Steps.GetStepByID(id);
            public static explicit operator RafMfiEnableStep_6_0(string name) => Steps.GetStepByName(name);

            private RafMfiEnableStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.0 test states, ids 0 idle through 3 success, with lowercase stored names.
        /// </summary>
        public sealed class RafTestStateStep_6_0 : Step {
            public static readonly RafTestStateStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.0 - RafTestState");
            public static readonly RafTestStateStep_6_0 Idle = new(0, "idle");
            public static readonly RafTestStateStep_6_0 Busy = new(1, "busy");
            public static readonly RafTestStateStep_6_0 Error = new(2, "error");
            public static readonly RafTestStateStep_6_0 Success = new(3, "success");

            public static readonly Steps<RafTestStateStep_6_0> Steps = new (UnknownStepValue,
                    Idle,
                    Busy,
                    Error,
                    Success
                );

            /// <summary>
            /// (RafTestStateStep_6_0)3 yields Success, stored as success.
            /// </summary>
            public static explicit operator RafTestStateStep_6_0(int id) => Steps.GetStepByID(id);
            public static explicit operator RafTestStateStep_6_0(string name) => Steps.GetStepByName(name);

            private RafTestStateStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.0 operation modes, still using the Ralf prefix and five values from RfOff 0 to
        /// Disabled 4.
        /// </summary>
        public sealed class RalfOperationModeStep_6_0 : Step {
            public static readonly RalfOperationModeStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.0 - RalfOperationMode");
            public static readonly RalfOperationModeStep_6_0 RfOff = new(0, "RfOff");
            public static readonly RalfOperationModeStep_6_0 RfOn = new(1, "RfOn");
            public static readonly RalfOperationModeStep_6_0 LowPower = new(2, "LowPower");
            public static readonly RalfOperationModeStep_6_0 StandBy = new(3, "StandBy");
            public static readonly RalfOperationModeStep_6_0 Disabled = new(4, "Disabled");

            public static readonly Steps<RalfOperationModeStep_6_0> Steps = new (UnknownStepValue,
                    RfOff,
                    RfOn,
                    LowPower,
                    StandBy,
                    Disabled
                );

            /// <summary>
            /// (RalfOperationModeStep_6_0)3 yields StandBy.
            /// </summary>
            public static explicit operator RalfOperationModeStep_6_0(int id) => Steps.GetStepByID(id);
            public static explicit operator RalfOperationModeStep_6_0(string name) => Steps.GetStepByName(name);

            private RalfOperationModeStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.0 command input, still two values, RF off 0 and RF on 1; the 6.3 type below registers
        /// ids 2 and 3 as well.
        /// </summary>
        public sealed class CommandInput_RfOperationModeStep_6_0 : Step {
            public static readonly CommandInput_RfOperationModeStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.0 - RfOperationMode");
            public static readonly CommandInput_RfOperationModeStep_6_0 RF_off = new(0, "RF off");
            public static readonly CommandInput_RfOperationModeStep_6_0 RF_on = new(1, "RF on");

            public static readonly Steps<CommandInput_RfOperationModeStep_6_0> Steps = new (UnknownStepValue,
                    RF_off,
                    RF_on
                );

            /// <summary>
            /// (CommandInput_RfOperationModeStep_6_0)0 yields RF_off; the int cast never falls back
            /// to another version's type.
            /// </summary>
            public static explicit operator CommandInput_RfOperationModeStep_6_0(int id) => Steps.GetStepByID(id);
            public static explicit operator CommandInput_RfOperationModeStep_6_0(string name) => Steps.GetStepByName(name);

            private CommandInput_RfOperationModeStep_6_0(int id, string name) : base(id, name) { }
        }
        #endregion RfTest_version_6_0

        #region RfTest_version_6_2
        /// <summary>
        /// 6.2 repeats the 6.0 set, including RafMfiEnable, with identical ids and names, and like
        /// 6.0 it is not marked Obsolete. This setting is Enabled 0 and Disabled 1.
        /// </summary>
        public sealed class RafAdvChannelDisStep_6_2 : Step {
            /// <summary>
            /// The version text 6.2 in this name is the only thing separating it from the 6.0
            /// unknown value.
            /// </summary>
            public static readonly RafAdvChannelDisStep_6_2 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.2 - RafAdvChannelDis");
            public static readonly RafAdvChannelDisStep_6_2 Enabled = new(0, "Enabled");
            public static readonly RafAdvChannelDisStep_6_2 Disabled = new(1, "Disabled");

            public static readonly Steps<RafAdvChannelDisStep_6_2> Steps = new (UnknownStepValue,
                    Enabled,
                    Disabled
                );

            public static explicit operator RafAdvChannelDisStep_6_2(int id) => Steps.GetStepByID(id);
            public static explicit operator RafAdvChannelDisStep_6_2(string name) => Steps.GetStepByName(name);

            private RafAdvChannelDisStep_6_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Enabled 0 and Disabled 1, as in every version of this field shown here.
        /// </summary>
        public sealed class RafAdvIntChangeDisStep_6_2 : Step {
            public static readonly RafAdvIntChangeDisStep_6_2 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.2 - RafAdvIntChangeDis");
            public static readonly RafAdvIntChangeDisStep_6_2 Enabled = new(0, "Enabled");
            public static readonly RafAdvIntChangeDisStep_6_2 Disabled = new(1, "Disabled");

            public static readonly Steps<RafAdvIntChangeDisStep_6_2> Steps = new (UnknownStepValue,
                    Enabled,
                    Disabled
                );

            public static explicit operator RafAdvIntChangeDisStep_6_2(int id) => Steps.GetStepByID(id);
            public static explicit operator RafAdvIntChangeDisStep_6_2(string name) => Steps.GetStepByName(name);

            private RafAdvIntChangeDisStep_6_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.2 boot states, ids 0 Init to 7 ErrorInConfig unchanged.
        /// </summary>
        public sealed class RafBootStateStep_6_2 : Step {
            public static readonly RafBootStateStep_6_2 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.2 - RafBootState");
            public static readonly RafBootStateStep_6_2 Init = new(0, "Init");
            public static readonly RafBootStateStep_6_2 Headercheck = new(1, "Headercheck");
            public static readonly RafBootStateStep_6_2 Uploading = new(2, "Uploading");
            public static readonly RafBootStateStep_6_2 Ready = new(3, "Ready");
            public static readonly RafBootStateStep_6_2 ImageCorrupt = new(4, "ImageCorrupt");
            public static readonly RafBootStateStep_6_2 Reserved1 = new(5, "Reserved1");
            public static readonly RafBootStateStep_6_2 BootFailed = new(6, "BootFailed");
            public static readonly RafBootStateStep_6_2 ErrorInConfig = new(7, "ErrorInConfig");

            public static readonly Steps<RafBootStateStep_6_2> Steps = new (UnknownStepValue,
                    Init,
                    Headercheck,
                    Uploading,
                    Ready,
                    ImageCorrupt,
                    Reserved1,
                    BootFailed,
                    ErrorInConfig
                );

            /// <summary>
            /// (RafBootStateStep_6_2)5 yields Reserved1, a registered instance like the other
            /// states.
            /// </summary>
            public static explicit operator RafBootStateStep_6_2(int id) => Steps.GetStepByID(id);
            public static explicit operator RafBootStateStep_6_2(string name) => Steps.GetStepByName(name);

            private RafBootStateStep_6_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.2 MFI setting with DisableMFI still at 0 and EnableMFI at 1, the reverse of the
        /// Enabled 0 convention used by the RafAdv types.
        /// </summary>
        public sealed class RafMfiEnableStep_6_2 : Step {
            public static readonly RafMfiEnableStep_6_2 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.2 - RafMfiEnable");
            public static readonly RafMfiEnableStep_6_2 DisableMFI = new(0, "DisableMFI");
            public static readonly RafMfiEnableStep_6_2 EnableMFI = new(1, "EnableMFI");

            public static readonly Steps<RafMfiEnableStep_6_2> Steps = new (UnknownStepValue,
                    DisableMFI,
                    EnableMFI
                );

            /// <summary>
            /// (RafMfiEnableStep_6_2)0 yields DisableMFI.
            /// </summary>
            public static explicit operator RafMfiEnableStep_6_2(int id) => Steps.GetStepByID(id);
            public static explicit operator RafMfiEnableStep_6_2(string name) => Steps.GetStepByName(name);

            private RafMfiEnableStep_6_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.2 test states with lowercase stored names, ids 0 to 3.
        /// </summary>
        public sealed class RafTestStateStep_6_2 : Step {
            public static readonly RafTestStateStep_6_2 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.2 - RafTestState");
            public static readonly RafTestStateStep_6_2 Idle = new(0, "idle");
            public static readonly RafTestStateStep_6_2 Busy = new(1, "busy");
            public static readonly RafTestStateStep_6_2 Error = new(2, "error");
            public static readonly RafTestStateStep_6_2 Success = new(3, "success");

            public static readonly Steps<RafTestStateStep_6_2> Steps = new (UnknownStepValue,
                    Idle,
                    Busy,
                    Error,
                    Success
                );

            public static explicit operator RafTestStateStep_6_2(int id) => Steps.GetStepByID(id);
            public static explicit operator RafTestStateStep_6_2(string name) => Steps.GetStepByName(name);

            private RafTestStateStep_6_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.2 operation modes, RfOff 0 to Disabled 4.
        /// </summary>
        public sealed class RalfOperationModeStep_6_2 : Step {
            public static readonly RalfOperationModeStep_6_2 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.2 - RalfOperationMode");
            public static readonly RalfOperationModeStep_6_2 RfOff = new(0, "RfOff");
            public static readonly RalfOperationModeStep_6_2 RfOn = new(1, "RfOn");
            public static readonly RalfOperationModeStep_6_2 LowPower = new(2, "LowPower");
            public static readonly RalfOperationModeStep_6_2 StandBy = new(3, "StandBy");
            public static readonly RalfOperationModeStep_6_2 Disabled = new(4, "Disabled");

            public static readonly Steps<RalfOperationModeStep_6_2> Steps = new (UnknownStepValue,
                    RfOff,
                    RfOn,
                    LowPower,
                    StandBy,
                    Disabled
                );

            public static explicit operator RalfOperationModeStep_6_2(int id) => Steps.GetStepByID(id);
            public static explicit operator RalfOperationModeStep_6_2(string name) => Steps.GetStepByName(name);

            private RalfOperationModeStep_6_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.2 command input, the last version here whose command input lists only RF off and RF
        /// on.
        /// </summary>
        public sealed class CommandInput_RfOperationModeStep_6_2 : Step {
            public static readonly CommandInput_RfOperationModeStep_6_2 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.2 - RfOperationMode");
            public static readonly CommandInput_RfOperationModeStep_6_2 RF_off = new(0, "RF off");
            public static readonly CommandInput_RfOperationModeStep_6_2 RF_on = new(1, "RF on");

            /// <summary>
            /// Three entries, so raw numbers 2 and 3 that the 6.3 command input accepts have no
            /// instance in this type.
            /// </summary>
            public static readonly Steps<CommandInput_RfOperationModeStep_6_2> Steps = new (UnknownStepValue,
                    RF_off,
                    RF_on
                );

            public static explicit operator CommandInput_RfOperationModeStep_6_2(int id) => Steps.GetStepByID(id);
            public static explicit operator CommandInput_RfOperationModeStep_6_2(string name) => Steps.GetStepByName(name);

            private CommandInput_RfOperationModeStep_6_2(int id, string name) : base(id, name) { }
        }
        #endregion RfTest_version_6_2

        #region RfTest_version_6_3
        /// <summary>
        /// 6.3 keeps the 6.2 ids for every field; among these types, only the command input grows,
        /// to four values. This setting is Enabled 0 and Disabled 1.
        /// </summary>
        public sealed class RafAdvChannelDisStep_6_3 : Step {
            public static readonly RafAdvChannelDisStep_6_3 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.3 - RafAdvChannelDis");
            public static readonly RafAdvChannelDisStep_6_3 Enabled = new(0, "Enabled");
            public static readonly RafAdvChannelDisStep_6_3 Disabled = new(1, "Disabled");

            public static readonly Steps<RafAdvChannelDisStep_6_3> Steps = new (UnknownStepValue,
                    Enabled,
                    Disabled
                );

            public static explicit operator RafAdvChannelDisStep_6_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RafAdvChannelDisStep_6_3(string name) => Steps.GetStepByName(name);

            private RafAdvChannelDisStep_6_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Enabled 0 and Disabled 1 again, a separate 6.3 type from RafAdvChannelDisStep_6_3.
        /// </summary>
        public sealed class RafAdvIntChangeDisStep_6_3 : Step {
            public static readonly RafAdvIntChangeDisStep_6_3 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.3 - RafAdvIntChangeDis");
            public static readonly RafAdvIntChangeDisStep_6_3 Enabled = new(0, "Enabled");
            public static readonly RafAdvIntChangeDisStep_6_3 Disabled = new(1, "Disabled");

            public static readonly Steps<RafAdvIntChangeDisStep_6_3> Steps = new (UnknownStepValue,
                    Enabled,
                    Disabled
                );

            public static explicit operator RafAdvIntChangeDisStep_6_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RafAdvIntChangeDisStep_6_3(string name) => Steps.GetStepByName(name);

            private RafAdvIntChangeDisStep_6_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.3 boot states, ids 0 to 7, unchanged from earlier versions.
        /// </summary>
        public sealed class RafBootStateStep_6_3 : Step {
            public static readonly RafBootStateStep_6_3 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.3 - RafBootState");
            public static readonly RafBootStateStep_6_3 Init = new(0, "Init");
            public static readonly RafBootStateStep_6_3 Headercheck = new(1, "Headercheck");
            public static readonly RafBootStateStep_6_3 Uploading = new(2, "Uploading");
            public static readonly RafBootStateStep_6_3 Ready = new(3, "Ready");
            public static readonly RafBootStateStep_6_3 ImageCorrupt = new(4, "ImageCorrupt");
            public static readonly RafBootStateStep_6_3 Reserved1 = new(5, "Reserved1");
            public static readonly RafBootStateStep_6_3 BootFailed = new(6, "BootFailed");
            public static readonly RafBootStateStep_6_3 ErrorInConfig = new(7, "ErrorInConfig");

            public static readonly Steps<RafBootStateStep_6_3> Steps = new (UnknownStepValue,
                    Init,
                    Headercheck,
                    Uploading,
                    Ready,
                    ImageCorrupt,
                    Reserved1,
                    BootFailed,
                    ErrorInConfig
                );

            /// <summary>
            /// Worked example: (RafBootStateStep_6_3)6 yields BootFailed.
            /// </summary>
            public static explicit operator RafBootStateStep_6_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RafBootStateStep_6_3(string name) => Steps.GetStepByName(name);

            private RafBootStateStep_6_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.3 MFI setting, DisableMFI 0 and EnableMFI 1.
        /// </summary>
        public sealed class RafMfiEnableStep_6_3 : Step {
            public static readonly RafMfiEnableStep_6_3 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.3 - RafMfiEnable");
            public static readonly RafMfiEnableStep_6_3 DisableMFI = new(0, "DisableMFI");
            public static readonly RafMfiEnableStep_6_3 EnableMFI = new(1, "EnableMFI");

            public static readonly Steps<RafMfiEnableStep_6_3> Steps = new (UnknownStepValue,
                    DisableMFI,
                    EnableMFI
                );

            public static explicit operator RafMfiEnableStep_6_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RafMfiEnableStep_6_3(string name) => Steps.GetStepByName(name);

            private RafMfiEnableStep_6_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.3 test states, ids 0 idle to 3 success.
        /// </summary>
        public sealed class RafTestStateStep_6_3 : Step {
            public static readonly RafTestStateStep_6_3 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.3 - RafTestState");
            public static readonly RafTestStateStep_6_3 Idle = new(0, "idle");
            public static readonly RafTestStateStep_6_3 Busy = new(1, "busy");
            public static readonly RafTestStateStep_6_3 Error = new(2, "error");
            public static readonly RafTestStateStep_6_3 Success = new(3, "success");

            public static readonly Steps<RafTestStateStep_6_3> Steps = new (UnknownStepValue,
                    Idle,
                    Busy,
                    Error,
                    Success
                );

            public static explicit operator RafTestStateStep_6_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RafTestStateStep_6_3(string name) => Steps.GetStepByName(name);

            private RafTestStateStep_6_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.3 operation modes, ids 0 to 4 with Disabled as the highest registered id.
        /// </summary>
        public sealed class RalfOperationModeStep_6_3 : Step {
            public static readonly RalfOperationModeStep_6_3 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.3 - RalfOperationMode");
            public static readonly RalfOperationModeStep_6_3 RfOff = new(0, "RfOff");
            public static readonly RalfOperationModeStep_6_3 RfOn = new(1, "RfOn");
            public static readonly RalfOperationModeStep_6_3 LowPower = new(2, "LowPower");
            public static readonly RalfOperationModeStep_6_3 StandBy = new(3, "StandBy");
            public static readonly RalfOperationModeStep_6_3 Disabled = new(4, "Disabled");

            public static readonly Steps<RalfOperationModeStep_6_3> Steps = new (UnknownStepValue,
                    RfOff,
                    RfOn,
                    LowPower,
                    StandBy,
                    Disabled
                );

            public static explicit operator RalfOperationModeStep_6_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RalfOperationModeStep_6_3(string name) => Steps.GetStepByName(name);

            private RalfOperationModeStep_6_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Command input extended to four values: RF off 0, RF on 1, Low Power 2 and Stand by 3.
        /// Unlike RalfOperationModeStep_6_3 it has no entry for id 4, so a raw 4 read as this type
        /// does not match any of its registered values.
        /// </summary>
        public sealed class CommandInput_RfOperationModeStep_6_3 : Step {
            public static readonly CommandInput_RfOperationModeStep_6_3 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.3 - RfOperationMode");
            public static readonly CommandInput_RfOperationModeStep_6_3 RF_off = new(0, "RF off");
            public static readonly CommandInput_RfOperationModeStep_6_3 RF_on = new(1, "RF on");
            /// <summary>
            /// The stored names Low Power and Stand by contain spaces and so differ from the
            /// LowPower and StandBy names that RalfOperationModeStep_6_3 uses for the same ids 2
            /// and 3.
            /// </summary>
            public static readonly CommandInput_RfOperationModeStep_6_3 Low_Power = new(2, "Low Power");
            public static readonly CommandInput_RfOperationModeStep_6_3 Stand_by = new(3, "Stand by");

            /// <summary>
            /// Five entries; Low_Power and Stand_by must stay listed here, or the casts cannot
            /// reach them even though their fields exist.
            /// </summary>
            public static readonly Steps<CommandInput_RfOperationModeStep_6_3> Steps = new (UnknownStepValue,
                    RF_off,
                    RF_on,
                    Low_Power,
                    Stand_by
                );

            /// <summary>
            /// Worked example: (CommandInput_RfOperationModeStep_6_3)3 yields Stand_by, whose
            /// stored name is Stand by.
            /// </summary>
            public static explicit operator CommandInput_RfOperationModeStep_6_3(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// A name cast needs the spaced stored text, such as Low Power, not the field
            /// identifier Low_Power.
            /// </summary>
            public static explicit operator CommandInput_RfOperationModeStep_6_3(string name) => Steps.GetStepByName(name);

            private CommandInput_RfOperationModeStep_6_3(int id, string name) : base(id, name) { }
        }
        #endregion RfTest_version_6_3

        #region RfTest_version_6_4
        /// <summary>
        /// 6.4 keeps every 6.3 type with the same ids and also has RfTxPowerLevelReductionStep_6_4.
        /// This setting is Enabled 0 and Disabled 1.
        /// </summary>
        public sealed class RafAdvChannelDisStep_6_4 : Step {
            public static readonly RafAdvChannelDisStep_6_4 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.4 - RafAdvChannelDis");
            public static readonly RafAdvChannelDisStep_6_4 Enabled = new(0, "Enabled");
            public static readonly RafAdvChannelDisStep_6_4 Disabled = new(1, "Disabled");

            public static readonly Steps<RafAdvChannelDisStep_6_4> Steps = new (UnknownStepValue,
                    Enabled,
                    Disabled
                );

            public static explicit operator RafAdvChannelDisStep_6_4(int id) => Steps.GetStepByID(id);
            public static explicit operator RafAdvChannelDisStep_6_4(string name) => Steps.GetStepByName(name);

            private RafAdvChannelDisStep_6_4(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Enabled 0 and Disabled 1, kept apart from the channel setting by type.
        /// </summary>
        public sealed class RafAdvIntChangeDisStep_6_4 : Step {
            public static readonly RafAdvIntChangeDisStep_6_4 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.4 - RafAdvIntChangeDis");
            public static readonly RafAdvIntChangeDisStep_6_4 Enabled = new(0, "Enabled");
            public static readonly RafAdvIntChangeDisStep_6_4 Disabled = new(1, "Disabled");

            public static readonly Steps<RafAdvIntChangeDisStep_6_4> Steps = new (UnknownStepValue,
                    Enabled,
                    Disabled
                );

            public static explicit operator RafAdvIntChangeDisStep_6_4(int id) => Steps.GetStepByID(id);
            public static explicit operator RafAdvIntChangeDisStep_6_4(string name) => Steps.GetStepByName(name);

            private RafAdvIntChangeDisStep_6_4(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.4 boot states, ids 0 Init to 7 ErrorInConfig.
        /// </summary>
        public sealed class RafBootStateStep_6_4 : Step {
            public static readonly RafBootStateStep_6_4 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.4 - RafBootState");
            public static readonly RafBootStateStep_6_4 Init = new(0, "Init");
            public static readonly RafBootStateStep_6_4 Headercheck = new(1, "Headercheck");
            public static readonly RafBootStateStep_6_4 Uploading = new(2, "Uploading");
            public static readonly RafBootStateStep_6_4 Ready = new(3, "Ready");
            public static readonly RafBootStateStep_6_4 ImageCorrupt = new(4, "ImageCorrupt");
            public static readonly RafBootStateStep_6_4 Reserved1 = new(5, "Reserved1");
            public static readonly RafBootStateStep_6_4 BootFailed = new(6, "BootFailed");
            public static readonly RafBootStateStep_6_4 ErrorInConfig = new(7, "ErrorInConfig");

            public static readonly Steps<RafBootStateStep_6_4> Steps = new (UnknownStepValue,
                    Init,
                    Headercheck,
                    Uploading,
                    Ready,
                    ImageCorrupt,
                    Reserved1,
                    BootFailed,
                    ErrorInConfig
                );

            public static explicit operator RafBootStateStep_6_4(int id) => Steps.GetStepByID(id);
            public static explicit operator RafBootStateStep_6_4(string name) => Steps.GetStepByName(name);

            private RafBootStateStep_6_4(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.4 MFI setting, 0 DisableMFI and 1 EnableMFI.
        /// </summary>
        public sealed class RafMfiEnableStep_6_4 : Step {
            public static readonly RafMfiEnableStep_6_4 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.4 - RafMfiEnable");
            public static readonly RafMfiEnableStep_6_4 DisableMFI = new(0, "DisableMFI");
            public static readonly RafMfiEnableStep_6_4 EnableMFI = new(1, "EnableMFI");

            public static readonly Steps<RafMfiEnableStep_6_4> Steps = new (UnknownStepValue,
                    DisableMFI,
                    EnableMFI
                );

            public static explicit operator RafMfiEnableStep_6_4(int id) => Steps.GetStepByID(id);
            public static explicit operator RafMfiEnableStep_6_4(string name) => Steps.GetStepByName(name);

            private RafMfiEnableStep_6_4(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.4 test states, ids 0 to 3 with lowercase stored names.
        /// </summary>
        public sealed class RafTestStateStep_6_4 : Step {
            public static readonly RafTestStateStep_6_4 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.4 - RafTestState");
            public static readonly RafTestStateStep_6_4 Idle = new(0, "idle");
            public static readonly RafTestStateStep_6_4 Busy = new(1, "busy");
            public static readonly RafTestStateStep_6_4 Error = new(2, "error");
            public static readonly RafTestStateStep_6_4 Success = new(3, "success");

            public static readonly Steps<RafTestStateStep_6_4> Steps = new (UnknownStepValue,
                    Idle,
                    Busy,
                    Error,
                    Success
                );

            public static explicit operator RafTestStateStep_6_4(int id) => Steps.GetStepByID(id);
            public static explicit operator RafTestStateStep_6_4(string name) => Steps.GetStepByName(name);

            private RafTestStateStep_6_4(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.4 operation modes, the last Ralf-prefixed type in this file; from 13.1 on, the type
        /// with these five names and ids is RfSystemOperationMode, which also registers DFU.
        /// </summary>
        public sealed class RalfOperationModeStep_6_4 : Step {
            public static readonly RalfOperationModeStep_6_4 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.4 - RalfOperationMode");
            public static readonly RalfOperationModeStep_6_4 RfOff = new(0, "RfOff");
            public static readonly RalfOperationModeStep_6_4 RfOn = new(1, "RfOn");
            public static readonly RalfOperationModeStep_6_4 LowPower = new(2, "LowPower");
            public static readonly RalfOperationModeStep_6_4 StandBy = new(3, "StandBy");
            public static readonly RalfOperationModeStep_6_4 Disabled = new(4, "Disabled");

            public static readonly Steps<RalfOperationModeStep_6_4> Steps = new (UnknownStepValue,
                    RfOff,
                    RfOn,
                    LowPower,
                    StandBy,
                    Disabled
                );

            public static explicit operator RalfOperationModeStep_6_4(int id) => Steps.GetStepByID(id);
            public static explicit operator RalfOperationModeStep_6_4(string name) => Steps.GetStepByName(name);

            private RalfOperationModeStep_6_4(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Power reduction setting with thirteen values: NoReduction at 0, then ReductionToPL11
        /// down to ReductionToPL0 at ids 1 to 12. For any id n from 1 to 12, the level number in
        /// the name is 12 minus n, so the id rises as the level number falls.
        /// </summary>
        public sealed class RfTxPowerLevelReductionStep_6_4 : Step {
            public static readonly RfTxPowerLevelReductionStep_6_4 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.4 - RfTxPowerLevelReduction");
            /// <summary>
            /// NoReduction takes id 0, so a raw zero maps to NoReduction rather than to any PL
            /// level.
            /// </summary>
            public static readonly RfTxPowerLevelReductionStep_6_4 NoReduction = new(0, "NoReduction");
            public static readonly RfTxPowerLevelReductionStep_6_4 ReductionToPL11 = new(1, "ReductionToPL11");
            public static readonly RfTxPowerLevelReductionStep_6_4 ReductionToPL10 = new(2, "ReductionToPL10");
            public static readonly RfTxPowerLevelReductionStep_6_4 ReductionToPL9 = new(3, "ReductionToPL9");
            public static readonly RfTxPowerLevelReductionStep_6_4 ReductionToPL8 = new(4, "ReductionToPL8");
            /// <summary>
            /// Worked example: id 5 gives 12 - 5 = 7, matching ReductionToPL7; id 12 gives 12 - 12
            /// = 0, matching ReductionToPL0.
            /// </summary>
            public static readonly RfTxPowerLevelReductionStep_6_4 ReductionToPL7 = new(5, "ReductionToPL7");
            public static readonly RfTxPowerLevelReductionStep_6_4 ReductionToPL6 = new(6, "ReductionToPL6");
            public static readonly RfTxPowerLevelReductionStep_6_4 ReductionToPL5 = new(7, "ReductionToPL5");
            public static readonly RfTxPowerLevelReductionStep_6_4 ReductionToPL4 = new(8, "ReductionToPL4");
            public static readonly RfTxPowerLevelReductionStep_6_4 ReductionToPL3 = new(9, "ReductionToPL3");
            public static readonly RfTxPowerLevelReductionStep_6_4 ReductionToPL2 = new(10, "ReductionToPL2");
            public static readonly RfTxPowerLevelReductionStep_6_4 ReductionToPL1 = new(11, "ReductionToPL1");
            public static readonly RfTxPowerLevelReductionStep_6_4 ReductionToPL0 = new(12, "ReductionToPL0");

            /// <summary>
            /// Fourteen entries including UnknownStepValue. Adding a level means giving it a new
            /// literal id and listing it here, since neither the ids nor the names are computed
            /// from one another.
            /// </summary>
            public static readonly Steps<RfTxPowerLevelReductionStep_6_4> Steps = new (UnknownStepValue,
                    NoReduction,
                    ReductionToPL11,
                    ReductionToPL10,
                    ReductionToPL9,
                    ReductionToPL8,
                    ReductionToPL7,
                    ReductionToPL6,
                    ReductionToPL5,
                    ReductionToPL4,
                    ReductionToPL3,
                    ReductionToPL2,
                    ReductionToPL1,
                    ReductionToPL0
                );

            /// <summary>
            /// (RfTxPowerLevelReductionStep_6_4)1 yields ReductionToPL11 and
            /// (RfTxPowerLevelReductionStep_6_4)10 yields ReductionToPL2, following the 12 minus n
            /// rule.
            /// </summary>
            public static explicit operator RfTxPowerLevelReductionStep_6_4(int id) => Steps.GetStepByID(id);
            public static explicit operator RfTxPowerLevelReductionStep_6_4(string name) => Steps.GetStepByName(name);

            private RfTxPowerLevelReductionStep_6_4(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 6.4 command input, the same four values as 6.3: RF off 0, RF on 1, Low Power 2 and Stand
        /// by 3.
        /// </summary>
        public sealed class CommandInput_RfOperationModeStep_6_4 : Step {
            public static readonly CommandInput_RfOperationModeStep_6_4 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 6.4 - RfOperationMode");
            public static readonly CommandInput_RfOperationModeStep_6_4 RF_off = new(0, "RF off");
            public static readonly CommandInput_RfOperationModeStep_6_4 RF_on = new(1, "RF on");
            public static readonly CommandInput_RfOperationModeStep_6_4 Low_Power = new(2, "Low Power");
            public static readonly CommandInput_RfOperationModeStep_6_4 Stand_by = new(3, "Stand by");

            public static readonly Steps<CommandInput_RfOperationModeStep_6_4> Steps = new (UnknownStepValue,
                    RF_off,
                    RF_on,
                    Low_Power,
                    Stand_by
                );

            /// <summary>
            /// A raw 4 is not registered in this type, while RalfOperationModeStep_6_4 maps 4 to
            /// Disabled, so the two types do not cover the same range.
            /// </summary>
            public static explicit operator CommandInput_RfOperationModeStep_6_4(int id) => Steps.GetStepByID(id);
            public static explicit operator CommandInput_RfOperationModeStep_6_4(string name) => Steps.GetStepByName(name);

            private CommandInput_RfOperationModeStep_6_4(int id, string name) : base(id, name) { }
        }
        #endregion RfTest_version_6_4

        #region RfTest_version_13_1
        /// <summary>
        /// Marked Obsolete like all 13.1 types. From this version on, the prefix is Rf instead of
        /// Raf, but the boot states keep ids 0 Init to 7 ErrorInConfig unchanged.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfBootStateStep_13_1 : Step {
            /// <summary>
            /// The unknown name now reads RfBootState, following the renamed type.
            /// </summary>
            public static readonly RfBootStateStep_13_1 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 13.1 - RfBootState");
            public static readonly RfBootStateStep_13_1 Init = new(0, "Init");
            public static readonly RfBootStateStep_13_1 Headercheck = new(1, "Headercheck");
            public static readonly RfBootStateStep_13_1 Uploading = new(2, "Uploading");
            public static readonly RfBootStateStep_13_1 Ready = new(3, "Ready");
            public static readonly RfBootStateStep_13_1 ImageCorrupt = new(4, "ImageCorrupt");
            public static readonly RfBootStateStep_13_1 Reserved1 = new(5, "Reserved1");
            public static readonly RfBootStateStep_13_1 BootFailed = new(6, "BootFailed");
            public static readonly RfBootStateStep_13_1 ErrorInConfig = new(7, "ErrorInConfig");

            public static readonly Steps<RfBootStateStep_13_1> Steps = new (UnknownStepValue,
                    Init,
                    Headercheck,
                    Uploading,
                    Ready,
                    ImageCorrupt,
                    Reserved1,
                    BootFailed,
                    ErrorInConfig
                );

            /// <summary>
            /// (RfBootStateStep_13_1)2 yields Uploading.
            /// </summary>
            public static explicit operator RfBootStateStep_13_1(int id) => Steps.GetStepByID(id);
            public static explicit operator RfBootStateStep_13_1(string name) => Steps.GetStepByName(name);

            private RfBootStateStep_13_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Pin function selection with twenty-four values, DISABLED at 0 through STANDBY_CLOCK at
        /// 23, plus UnknownStepValue. Stored names and fields are identical upper-case identifiers,
        /// so in this type the string cast and the member names agree.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfIcPinConfigurationStep_13_1 : Step {
            public static readonly RfIcPinConfigurationStep_13_1 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 13.1 - RfIcPinConfiguration");
            /// <summary>
            /// DISABLED at 0 means a raw zero selects DISABLED; each following function takes the
            /// next id without gaps.
            /// </summary>
            public static readonly RfIcPinConfigurationStep_13_1 DISABLED = new(0, "DISABLED");
            public static readonly RfIcPinConfigurationStep_13_1 WAKEUP_RF = new(1, "WAKEUP_RF");
            public static readonly RfIcPinConfigurationStep_13_1 SPI0_CS = new(2, "SPI0_CS");
            public static readonly RfIcPinConfigurationStep_13_1 SPI0_CK = new(3, "SPI0_CK");
            public static readonly RfIcPinConfigurationStep_13_1 SPI0_SO = new(4, "SPI0_SO");
            public static readonly RfIcPinConfigurationStep_13_1 SPI0_SI = new(5, "SPI0_SI");
            /// <summary>
            /// Worked example: (RfIcPinConfigurationStep_13_1)6 yields SPI_IRQ0_SR and
            /// (RfIcPinConfigurationStep_13_1)14 yields UART_TX.
            /// </summary>
            public static readonly RfIcPinConfigurationStep_13_1 SPI_IRQ0_SR = new(6, "SPI_IRQ0_SR");
            public static readonly RfIcPinConfigurationStep_13_1 SPI_IRQ1 = new(7, "SPI_IRQ1");
            public static readonly RfIcPinConfigurationStep_13_1 I2S_FRAME = new(8, "I2S_FRAME");
            public static readonly RfIcPinConfigurationStep_13_1 I2S_CLK = new(9, "I2S_CLK");
            public static readonly RfIcPinConfigurationStep_13_1 I2S_SERO = new(10, "I2S_SERO");
            public static readonly RfIcPinConfigurationStep_13_1 I2S_SERI = new(11, "I2S_SERI");
            public static readonly RfIcPinConfigurationStep_13_1 I2C_SCL_AUTH = new(12, "I2C_SCL_AUTH");
            public static readonly RfIcPinConfigurationStep_13_1 I2C_SDA_AUTH = new(13, "I2C_SDA_AUTH");
            public static readonly RfIcPinConfigurationStep_13_1 UART_TX = new(14, "UART_TX");
            public static readonly RfIcPinConfigurationStep_13_1 UART_RX = new(15, "UART_RX");
            public static readonly RfIcPinConfigurationStep_13_1 COEX0 = new(16, "COEX0");
            public static readonly RfIcPinConfigurationStep_13_1 COEX1 = new(17, "COEX1");
            public static readonly RfIcPinConfigurationStep_13_1 COEX2 = new(18, "COEX2");
            public static readonly RfIcPinConfigurationStep_13_1 GPIO_IN_1 = new(19, "GPIO_IN_1");
            public static readonly RfIcPinConfigurationStep_13_1 GPIO_IN_2 = new(20, "GPIO_IN_2");
            public static readonly RfIcPinConfigurationStep_13_1 GPIO_OUT_1 = new(21, "GPIO_OUT_1");
            public static readonly RfIcPinConfigurationStep_13_1 GPIO_OUT_2 = new(22, "GPIO_OUT_2");
            /// <summary>
            /// STANDBY_CLOCK at 23 is the highest id. It shares a word with
            /// RfStandByClockSelectionStep_13_1 below, but no code here links the two types.
            /// </summary>
            public static readonly RfIcPinConfigurationStep_13_1 STANDBY_CLOCK = new(23, "STANDBY_CLOCK");

            /// <summary>
            /// Twenty-five entries; each of the twenty-four functions must be listed here, or its
            /// id and name will not resolve through the casts.
            /// </summary>
            public static readonly Steps<RfIcPinConfigurationStep_13_1> Steps = new (UnknownStepValue,
                    DISABLED,
                    WAKEUP_RF,
                    SPI0_CS,
                    SPI0_CK,
                    SPI0_SO,
                    SPI0_SI,
                    SPI_IRQ0_SR,
                    SPI_IRQ1,
                    I2S_FRAME,
                    I2S_CLK,
                    I2S_SERO,
                    I2S_SERI,
                    I2C_SCL_AUTH,
                    I2C_SDA_AUTH,
                    UART_TX,
                    UART_RX,
                    COEX0,
                    COEX1,
                    COEX2,
                    GPIO_IN_1,
                    GPIO_IN_2,
                    GPIO_OUT_1,
                    GPIO_OUT_2,
                    STANDBY_CLOCK
                );

            /// <summary>
            /// (RfIcPinConfigurationStep_13_1)19 yields GPIO_IN_1; ids 19 to 22 cover the four GPIO
            /// entries in order.
            /// </summary>
            public static explicit operator RfIcPinConfigurationStep_13_1(int id) => Steps.GetStepByID(id);
            public static explicit operator RfIcPinConfigurationStep_13_1(string name) => Steps.GetStepByName(name);

            private RfIcPinConfigurationStep_13_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Two-valued clock source choice: Use XTAL at 0 and Clk Injection at 1, stored with spaces
        /// while the fields use underscores.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfStandByClockSelectionStep_13_1 : Step {
            public static readonly RfStandByClockSelectionStep_13_1 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 13.1 - RfStandByClockSelection");
            public static readonly RfStandByClockSelectionStep_13_1 Use_XTAL = new(0, "Use XTAL");
            public static readonly RfStandByClockSelectionStep_13_1 Clk_Injection = new(1, "Clk Injection");

            public static readonly Steps<RfStandByClockSelectionStep_13_1> Steps = new (UnknownStepValue,
                    Use_XTAL,
                    Clk_Injection
                );

            /// <summary>
            /// (RfStandByClockSelectionStep_13_1)1 yields Clk_Injection, whose stored name is Clk
            /// Injection.
            /// </summary>
            public static explicit operator RfStandByClockSelectionStep_13_1(int id) => Steps.GetStepByID(id);
            public static explicit operator RfStandByClockSelectionStep_13_1(string name) => Steps.GetStepByName(name);

            private RfStandByClockSelectionStep_13_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// System operation modes for 13.1: the five modes of the Ralf types with the same ids 0 to
        /// 4, plus DFU at 5.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfSystemOperationModeStep_13_1 : Step {
            public static readonly RfSystemOperationModeStep_13_1 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 13.1 - RfSystemOperationMode");
            public static readonly RfSystemOperationModeStep_13_1 RfOff = new(0, "RfOff");
            public static readonly RfSystemOperationModeStep_13_1 RfOn = new(1, "RfOn");
            public static readonly RfSystemOperationModeStep_13_1 LowPower = new(2, "LowPower");
            public static readonly RfSystemOperationModeStep_13_1 StandBy = new(3, "StandBy");
            public static readonly RfSystemOperationModeStep_13_1 Disabled = new(4, "Disabled");
            /// <summary>
            /// DFU is id 5; the earlier Ralf operation-mode types register nothing at 5.
            /// </summary>
            public static readonly RfSystemOperationModeStep_13_1 DFU = new(5, "DFU");

            public static readonly Steps<RfSystemOperationModeStep_13_1> Steps = new (UnknownStepValue,
                    RfOff,
                    RfOn,
                    LowPower,
                    StandBy,
                    Disabled,
                    DFU
                );

            /// <summary>
            /// Worked example: (RfSystemOperationModeStep_13_1)5 yields DFU and
            /// (RfSystemOperationModeStep_13_1)3 yields StandBy.
            /// </summary>
            public static explicit operator RfSystemOperationModeStep_13_1(int id) => Steps.GetStepByID(id);
            public static explicit operator RfSystemOperationModeStep_13_1(string name) => Steps.GetStepByName(name);

            private RfSystemOperationModeStep_13_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Test mode field with ids 0 None, 1 ModeChangePending, 2 Dtm, 3 BrEdr and 4 Cw.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfTestModeStep_13_1 : Step {
            public static readonly RfTestModeStep_13_1 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 13.1 - RfTestMode");
            public static readonly RfTestModeStep_13_1 None = new(0, "None");
            /// <summary>
            /// ModeChangePending takes id 1 between None and the named modes, so Dtm, BrEdr and Cw
            /// start at 2.
            /// </summary>
            public static readonly RfTestModeStep_13_1 ModeChangePending = new(1, "ModeChangePending");
            public static readonly RfTestModeStep_13_1 Dtm = new(2, "Dtm");
            public static readonly RfTestModeStep_13_1 BrEdr = new(3, "BrEdr");
            public static readonly RfTestModeStep_13_1 Cw = new(4, "Cw");

            public static readonly Steps<RfTestModeStep_13_1> Steps = new (UnknownStepValue,
                    None,
                    ModeChangePending,
                    Dtm,
                    BrEdr,
                    Cw
                );

            /// <summary>
            /// (RfTestModeStep_13_1)4 yields Cw.
            /// </summary>
            public static explicit operator RfTestModeStep_13_1(int id) => Steps.GetStepByID(id);
            public static explicit operator RfTestModeStep_13_1(string name) => Steps.GetStepByName(name);

            private RfTestModeStep_13_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 13.1 command input spans ids 0 to 5, matching the ids of RfSystemOperationModeStep_13_1
        /// one for one, but with different names. Low power, standby and disabled are stored in
        /// lowercase, unlike the 6.x Low Power and Stand by.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CommandInput_RfOperationModeStep_13_1 : Step {
            public static readonly CommandInput_RfOperationModeStep_13_1 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 13.1 - RfOperationMode");
            public static readonly CommandInput_RfOperationModeStep_13_1 RF_off = new(0, "RF off");
            public static readonly CommandInput_RfOperationModeStep_13_1 RF_on = new(1, "RF on");
            /// <summary>
            /// Field identifiers change too, Low_power and Standby here against Low_Power and
            /// Stand_by in 6.3 and 6.4, so code that refers to them has to be edited per version.
            /// </summary>
            public static readonly CommandInput_RfOperationModeStep_13_1 Low_power = new(2, "low power");
            public static readonly CommandInput_RfOperationModeStep_13_1 Standby = new(3, "standby");
            public static readonly CommandInput_RfOperationModeStep_13_1 Disabled = new(4, "disabled");
            /// <summary>
            /// DFU at 5 has the same spelling in the field and the stored name.
            /// </summary>
            public static readonly CommandInput_RfOperationModeStep_13_1 DFU = new(5, "DFU");

            public static readonly Steps<CommandInput_RfOperationModeStep_13_1> Steps = new (UnknownStepValue,
                    RF_off,
                    RF_on,
                    Low_power,
                    Standby,
                    Disabled,
                    DFU
                );

            /// <summary>
            /// (CommandInput_RfOperationModeStep_13_1)4 yields Disabled, stored as disabled.
            /// </summary>
            public static explicit operator CommandInput_RfOperationModeStep_13_1(int id) => Steps.GetStepByID(id);
            public static explicit operator CommandInput_RfOperationModeStep_13_1(string name) => Steps.GetStepByName(name);

            private CommandInput_RfOperationModeStep_13_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Two-valued choice, ClearAll at 0 and ClearAllButMe at 1; among the sections here it
        /// first appears in 13.1.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CommandInput_ClearAllOrAllButMeStep_13_1 : Step {
            public static readonly CommandInput_ClearAllOrAllButMeStep_13_1 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 13.1 - ClearAllOrAllButMe");
            public static readonly CommandInput_ClearAllOrAllButMeStep_13_1 ClearAll = new(0, "ClearAll");
            public static readonly CommandInput_ClearAllOrAllButMeStep_13_1 ClearAllButMe = new(1, "ClearAllButMe");

            public static readonly Steps<CommandInput_ClearAllOrAllButMeStep_13_1> Steps = new (UnknownStepValue,
                    ClearAll,
                    ClearAllButMe
                );

            /// <summary>
            /// (CommandInput_ClearAllOrAllButMeStep_13_1)0 yields ClearAll and 1 yields
            /// ClearAllButMe.
            /// </summary>
            public static explicit operator CommandInput_ClearAllOrAllButMeStep_13_1(int id) => Steps.GetStepByID(id);
            public static explicit operator CommandInput_ClearAllOrAllButMeStep_13_1(string name) => Steps.GetStepByName(name);

            private CommandInput_ClearAllOrAllButMeStep_13_1(int id, string name) : base(id, name) { }
        }
        #endregion RfTest_version_13_1

        #region RfTest_version_13_2
        /// <summary>
        /// 13.2 boot states, marked Obsolete, with the same ids 0 to 7 as 13.1.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfBootStateStep_13_2 : Step {
            public static readonly RfBootStateStep_13_2 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 13.2 - RfBootState");
            public static readonly RfBootStateStep_13_2 Init = new(0, "Init");
            public static readonly RfBootStateStep_13_2 Headercheck = new(1, "Headercheck");
            public static readonly RfBootStateStep_13_2 Uploading = new(2, "Uploading");
            public static readonly RfBootStateStep_13_2 Ready = new(3, "Ready");
            public static readonly RfBootStateStep_13_2 ImageCorrupt = new(4, "ImageCorrupt");
            public static readonly RfBootStateStep_13_2 Reserved1 = new(5, "Reserved1");
            public static readonly RfBootStateStep_13_2 BootFailed = new(6, "BootFailed");
            public static readonly RfBootStateStep_13_2 ErrorInConfig = new(7, "ErrorInConfig");

            public static readonly Steps<RfBootStateStep_13_2> Steps = new (UnknownStepValue,
                    Init,
                    Headercheck,
                    Uploading,
                    Ready,
                    ImageCorrupt,
                    Reserved1,
                    BootFailed,
                    ErrorInConfig
                );

            public static explicit operator RfBootStateStep_13_2(int id) => Steps.GetStepByID(id);
            public static explicit operator RfBootStateStep_13_2(string name) => Steps.GetStepByName(name);

            private RfBootStateStep_13_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 13.2 pin configuration, the same twenty-four functions at ids 0 to 23 as in 13.1.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfIcPinConfigurationStep_13_2 : Step {
            public static readonly RfIcPinConfigurationStep_13_2 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 13.2 - RfIcPinConfiguration");
            public static readonly RfIcPinConfigurationStep_13_2 DISABLED = new(0, "DISABLED");
            public static readonly RfIcPinConfigurationStep_13_2 WAKEUP_RF = new(1, "WAKEUP_RF");
            public static readonly RfIcPinConfigurationStep_13_2 SPI0_CS = new(2, "SPI0_CS");
            public static readonly RfIcPinConfigurationStep_13_2 SPI0_CK = new(3, "SPI0_CK");
            public static readonly RfIcPinConfigurationStep_13_2 SPI0_SO = new(4, "SPI0_SO");
            public static readonly RfIcPinConfigurationStep_13_2 SPI0_SI = new(5, "SPI0_SI");
            public static readonly RfIcPinConfigurationStep_13_2 SPI_IRQ0_SR = new(6, "SPI_IRQ0_SR");
            public static readonly RfIcPinConfigurationStep_13_2 SPI_IRQ1 = new(7, "SPI_IRQ1");
            public static readonly RfIcPinConfigurationStep_13_2 I2S_FRAME = new(8, "I2S_FRAME");
            public static readonly RfIcPinConfigurationStep_13_2 I2S_CLK = new(9, "I2S_CLK");
            public static readonly RfIcPinConfigurationStep_13_2 I2S_SERO = new(10, "I2S_SERO");
            public static readonly RfIcPinConfigurationStep_13_2 I2S_SERI = new(11, "I2S_SERI");
            public static readonly RfIcPinConfigurationStep_13_2 I2C_SCL_AUTH = new(12, "I2C_SCL_AUTH");
            public static readonly RfIcPinConfigurationStep_13_2 I2C_SDA_AUTH = new(13, "I2C_SDA_AUTH");
            public static readonly RfIcPinConfigurationStep_13_2 UART_TX = new(14, "UART_TX");
            public static readonly RfIcPinConfigurationStep_13_2 UART_RX = new(15, "UART_RX");
            public static readonly RfIcPinConfigurationStep_13_2 COEX0 = new(16, "COEX0");
            public static readonly RfIcPinConfigurationStep_13_2 COEX1 = new(17, "COEX1");
            public static readonly RfIcPinConfigurationStep_13_2 COEX2 = new(18, "COEX2");
            public static readonly RfIcPinConfigurationStep_13_2 GPIO_IN_1 = new(19, "GPIO_IN_1");
            public static readonly RfIcPinConfigurationStep_13_2 GPIO_IN_2 = new(20, "GPIO_IN_2");
            public static readonly RfIcPinConfigurationStep_13_2 GPIO_OUT_1 = new(21, "GPIO_OUT_1");
            public static readonly RfIcPinConfigurationStep_13_2 GPIO_OUT_2 = new(22, "GPIO_OUT_2");
            public static readonly RfIcPinConfigurationStep_13_2 STANDBY_CLOCK = new(23, "STANDBY_CLOCK");

            public static readonly Steps<RfIcPinConfigurationStep_13_2> Steps = new (UnknownStepValue,
                    DISABLED,
                    WAKEUP_RF,
                    SPI0_CS,
                    SPI0_CK,
                    SPI0_SO,
                    SPI0_SI,
                    SPI_IRQ0_SR,
                    SPI_IRQ1,
                    I2S_FRAME,
                    I2S_CLK,
                    I2S_SERO,
                    I2S_SERI,
                    I2C_SCL_AUTH,
                    I2C_SDA_AUTH,
                    UART_TX,
                    UART_RX,
                    COEX0,
                    COEX1,
                    COEX2,
                    GPIO_IN_1,
                    GPIO_IN_2,
                    GPIO_OUT_1,
                    GPIO_OUT_2,
                    STANDBY_CLOCK
                );

            /// <summary>
            /// (RfIcPinConfigurationStep_13_2)8 yields I2S_FRAME.
            /// </summary>
            public static explicit operator RfIcPinConfigurationStep_13_2(int id) => Steps.GetStepByID(id);
            public static explicit operator RfIcPinConfigurationStep_13_2(string name) => Steps.GetStepByName(name);

            private RfIcPinConfigurationStep_13_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 13.2 clock selection, Use XTAL 0 and Clk Injection 1.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfStandByClockSelectionStep_13_2 : Step {
            public static readonly RfStandByClockSelectionStep_13_2 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 13.2 - RfStandByClockSelection");
            public static readonly RfStandByClockSelectionStep_13_2 Use_XTAL = new(0, "Use XTAL");
            public static readonly RfStandByClockSelectionStep_13_2 Clk_Injection = new(1, "Clk Injection");

            public static readonly Steps<RfStandByClockSelectionStep_13_2> Steps = new (UnknownStepValue,
                    Use_XTAL,
                    Clk_Injection
                );

            public static explicit operator RfStandByClockSelectionStep_13_2(int id) => Steps.GetStepByID(id);
            public static explicit operator RfStandByClockSelectionStep_13_2(string name) => Steps.GetStepByName(name);

            private RfStandByClockSelectionStep_13_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 13.2 system operation modes: the 13.1 list plus DFU forced at id 6.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfSystemOperationModeStep_13_2 : Step {
            public static readonly RfSystemOperationModeStep_13_2 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 13.2 - RfSystemOperationMode");
            public static readonly RfSystemOperationModeStep_13_2 RfOff = new(0, "RfOff");
            public static readonly RfSystemOperationModeStep_13_2 RfOn = new(1, "RfOn");
            public static readonly RfSystemOperationModeStep_13_2 LowPower = new(2, "LowPower");
            public static readonly RfSystemOperationModeStep_13_2 StandBy = new(3, "StandBy");
            public static readonly RfSystemOperationModeStep_13_2 Disabled = new(4, "Disabled");
            public static readonly RfSystemOperationModeStep_13_2 DFU = new(5, "DFU");
            /// <summary>
            /// DFU forced is stored with a space while the field is DFU_forced. A raw 6 resolves in
            /// this type but has no registered entry in RfSystemOperationModeStep_13_1.
            /// </summary>
            public static readonly RfSystemOperationModeStep_13_2 DFU_forced = new(6, "DFU forced");

            /// <summary>
            /// Eight entries including UnknownStepValue, ids -1 and 0 through 6.
            /// </summary>
            public static readonly Steps<RfSystemOperationModeStep_13_2> Steps = new (UnknownStepValue,
                    RfOff,
                    RfOn,
                    LowPower,
                    StandBy,
                    Disabled,
                    DFU,
                    DFU_forced
                );

            public static explicit operator RfSystemOperationModeStep_13_2(int id) => Steps.GetStepByID(id);
            public static explicit operator RfSystemOperationModeStep_13_2(string name) => Steps.GetStepByName(name);

            private RfSystemOperationModeStep_13_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 13.2 test modes, ids 0 None to 4 Cw, unchanged from 13.1.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfTestModeStep_13_2 : Step {
            public static readonly RfTestModeStep_13_2 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 13.2 - RfTestMode");
            public static readonly RfTestModeStep_13_2 None = new(0, "None");
            public static readonly RfTestModeStep_13_2 ModeChangePending = new(1, "ModeChangePending");
            public static readonly RfTestModeStep_13_2 Dtm = new(2, "Dtm");
            public static readonly RfTestModeStep_13_2 BrEdr = new(3, "BrEdr");
            public static readonly RfTestModeStep_13_2 Cw = new(4, "Cw");

            public static readonly Steps<RfTestModeStep_13_2> Steps = new (UnknownStepValue,
                    None,
                    ModeChangePending,
                    Dtm,
                    BrEdr,
                    Cw
                );

            public static explicit operator RfTestModeStep_13_2(int id) => Steps.GetStepByID(id);
            public static explicit operator RfTestModeStep_13_2(string name) => Steps.GetStepByName(name);

            private RfTestModeStep_13_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 13.2 command input adds DFU forced at 6 to the 13.1 list, keeping its ids aligned with
        /// RfSystemOperationModeStep_13_2 from 0 to 6.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CommandInput_RfOperationModeStep_13_2 : Step {
            public static readonly CommandInput_RfOperationModeStep_13_2 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 13.2 - RfOperationMode");
            public static readonly CommandInput_RfOperationModeStep_13_2 RF_off = new(0, "RF off");
            public static readonly CommandInput_RfOperationModeStep_13_2 RF_on = new(1, "RF on");
            public static readonly CommandInput_RfOperationModeStep_13_2 Low_power = new(2, "low power");
            public static readonly CommandInput_RfOperationModeStep_13_2 Standby = new(3, "standby");
            public static readonly CommandInput_RfOperationModeStep_13_2 Disabled = new(4, "disabled");
            public static readonly CommandInput_RfOperationModeStep_13_2 DFU = new(5, "DFU");
            /// <summary>
            /// Worked example: (CommandInput_RfOperationModeStep_13_2)6 yields DFU_forced, and the
            /// same 6 cast to RfSystemOperationModeStep_13_2 yields that type's DFU_forced; the two
            /// are distinct objects of different types.
            /// </summary>
            public static readonly CommandInput_RfOperationModeStep_13_2 DFU_forced = new(6, "DFU forced");

            public static readonly Steps<CommandInput_RfOperationModeStep_13_2> Steps = new (UnknownStepValue,
                    RF_off,
                    RF_on,
                    Low_power,
                    Standby,
                    Disabled,
                    DFU,
                    DFU_forced
                );

            public static explicit operator CommandInput_RfOperationModeStep_13_2(int id) => Steps.GetStepByID(id);
            public static explicit operator CommandInput_RfOperationModeStep_13_2(string name) => Steps.GetStepByName(name);

            private CommandInput_RfOperationModeStep_13_2(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 13.2 clear choice, ClearAll 0 and ClearAllButMe 1.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CommandInput_ClearAllOrAllButMeStep_13_2 : Step {
            public static readonly CommandInput_ClearAllOrAllButMeStep_13_2 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 13.2 - ClearAllOrAllButMe");
            public static readonly CommandInput_ClearAllOrAllButMeStep_13_2 ClearAll = new(0, "ClearAll");
            public static readonly CommandInput_ClearAllOrAllButMeStep_13_2 ClearAllButMe = new(1, "ClearAllButMe");

            public static readonly Steps<CommandInput_ClearAllOrAllButMeStep_13_2> Steps = new (UnknownStepValue,
                    ClearAll,
                    ClearAllButMe
                );

            public static explicit operator CommandInput_ClearAllOrAllButMeStep_13_2(int id) => Steps.GetStepByID(id);
            public static explicit operator CommandInput_ClearAllOrAllButMeStep_13_2(string name) => Steps.GetStepByName(name);

            private CommandInput_ClearAllOrAllButMeStep_13_2(int id, string name) : base(id, name) { }
        }
        #endregion RfTest_version_13_2

        #region RfTest_version_14_0
        /// <summary>
        /// The 14.0 types carry no Obsolete attribute and repeat the 13.2 ids and names; this boot
        /// state set is again Init 0 to ErrorInConfig 7.
        /// </summary>
        public sealed class RfBootStateStep_14_0 : Step {
            public static readonly RfBootStateStep_14_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 14.0 - RfBootState");
            public static readonly RfBootStateStep_14_0 Init = new(0, "Init");
            public static readonly RfBootStateStep_14_0 Headercheck = new(1, "Headercheck");
            public static readonly RfBootStateStep_14_0 Uploading = new(2, "Uploading");
            public static readonly RfBootStateStep_14_0 Ready = new(3, "Ready");
            public static readonly RfBootStateStep_14_0 ImageCorrupt = new(4, "ImageCorrupt");
            public static readonly RfBootStateStep_14_0 Reserved1 = new(5, "Reserved1");
            public static readonly RfBootStateStep_14_0 BootFailed = new(6, "BootFailed");
            public static readonly RfBootStateStep_14_0 ErrorInConfig = new(7, "ErrorInConfig");

            public static readonly Steps<RfBootStateStep_14_0> Steps = new (UnknownStepValue,
                    Init,
                    Headercheck,
                    Uploading,
                    Ready,
                    ImageCorrupt,
                    Reserved1,
                    BootFailed,
                    ErrorInConfig
                );

            /// <summary>
            /// (RfBootStateStep_14_0)0 yields Init.
            /// </summary>
            public static explicit operator RfBootStateStep_14_0(int id) => Steps.GetStepByID(id);
            public static explicit operator RfBootStateStep_14_0(string name) => Steps.GetStepByName(name);

            private RfBootStateStep_14_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 14.0 pin configuration, DISABLED 0 through STANDBY_CLOCK 23, the same layout as 13.1 and
        /// 13.2.
        /// </summary>
        public sealed class RfIcPinConfigurationStep_14_0 : Step {
            public static readonly RfIcPinConfigurationStep_14_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 14.0 - RfIcPinConfiguration");
            public static readonly RfIcPinConfigurationStep_14_0 DISABLED = new(0, "DISABLED");
            public static readonly RfIcPinConfigurationStep_14_0 WAKEUP_RF = new(1, "WAKEUP_RF");
            public static readonly RfIcPinConfigurationStep_14_0 SPI0_CS = new(2, "SPI0_CS");
            public static readonly RfIcPinConfigurationStep_14_0 SPI0_CK = new(3, "SPI0_CK");
            public static readonly RfIcPinConfigurationStep_14_0 SPI0_SO = new(4, "SPI0_SO");
            public static readonly RfIcPinConfigurationStep_14_0 SPI0_SI = new(5, "SPI0_SI");
            public static readonly RfIcPinConfigurationStep_14_0 SPI_IRQ0_SR = new(6, "SPI_IRQ0_SR");
            public static readonly RfIcPinConfigurationStep_14_0 SPI_IRQ1 = new(7, "SPI_IRQ1");
            public static readonly RfIcPinConfigurationStep_14_0 I2S_FRAME = new(8, "I2S_FRAME");
            public static readonly RfIcPinConfigurationStep_14_0 I2S_CLK = new(9, "I2S_CLK");
            public static readonly RfIcPinConfigurationStep_14_0 I2S_SERO = new(10, "I2S_SERO");
            public static readonly RfIcPinConfigurationStep_14_0 I2S_SERI = new(11, "I2S_SERI");
            public static readonly RfIcPinConfigurationStep_14_0 I2C_SCL_AUTH = new(12, "I2C_SCL_AUTH");
            public static readonly RfIcPinConfigurationStep_14_0 I2C_SDA_AUTH = new(13, "I2C_SDA_AUTH");
            public static readonly RfIcPinConfigurationStep_14_0 UART_TX = new(14, "UART_TX");
            public static readonly RfIcPinConfigurationStep_14_0 UART_RX = new(15, "UART_RX");
            public static readonly RfIcPinConfigurationStep_14_0 COEX0 = new(16, "COEX0");
            public static readonly RfIcPinConfigurationStep_14_0 COEX1 = new(17, "COEX1");
            public static readonly RfIcPinConfigurationStep_14_0 COEX2 = new(18, "COEX2");
            public static readonly RfIcPinConfigurationStep_14_0 GPIO_IN_1 = new(19, "GPIO_IN_1");
            public static readonly RfIcPinConfigurationStep_14_0 GPIO_IN_2 = new(20, "GPIO_IN_2");
            public static readonly RfIcPinConfigurationStep_14_0 GPIO_OUT_1 = new(21, "GPIO_OUT_1");
            public static readonly RfIcPinConfigurationStep_14_0 GPIO_OUT_2 = new(22, "GPIO_OUT_2");
            public static readonly RfIcPinConfigurationStep_14_0 STANDBY_CLOCK = new(23, "STANDBY_CLOCK");

            public static readonly Steps<RfIcPinConfigurationStep_14_0> Steps = new (UnknownStepValue,
                    DISABLED,
                    WAKEUP_RF,
                    SPI0_CS,
                    SPI0_CK,
                    SPI0_SO,
                    SPI0_SI,
                    SPI_IRQ0_SR,
                    SPI_IRQ1,
                    I2S_FRAME,
                    I2S_CLK,
                    I2S_SERO,
                    I2S_SERI,
                    I2C_SCL_AUTH,
                    I2C_SDA_AUTH,
                    UART_TX,
                    UART_RX,
                    COEX0,
                    COEX1,
                    COEX2,
                    GPIO_IN_1,
                    GPIO_IN_2,
                    GPIO_OUT_1,
                    GPIO_OUT_2,
                    STANDBY_CLOCK
                );

            /// <summary>
            /// (RfIcPinConfigurationStep_14_0)23 yields STANDBY_CLOCK, the highest registered id.
            /// </summary>
            public static explicit operator RfIcPinConfigurationStep_14_0(int id) => Steps.GetStepByID(id);
            public static explicit operator RfIcPinConfigurationStep_14_0(string name) => Steps.GetStepByName(name);

            private RfIcPinConfigurationStep_14_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 14.0 clock selection, Use XTAL 0 and Clk Injection 1.
        /// </summary>
        public sealed class RfStandByClockSelectionStep_14_0 : Step {
            public static readonly RfStandByClockSelectionStep_14_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 14.0 - RfStandByClockSelection");
            public static readonly RfStandByClockSelectionStep_14_0 Use_XTAL = new(0, "Use XTAL");
            public static readonly RfStandByClockSelectionStep_14_0 Clk_Injection = new(1, "Clk Injection");

            public static readonly Steps<RfStandByClockSelectionStep_14_0> Steps = new (UnknownStepValue,
                    Use_XTAL,
                    Clk_Injection
                );

            public static explicit operator RfStandByClockSelectionStep_14_0(int id) => Steps.GetStepByID(id);
            public static explicit operator RfStandByClockSelectionStep_14_0(string name) => Steps.GetStepByName(name);

            private RfStandByClockSelectionStep_14_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 14.0 system operation modes, RfOff 0 through DFU forced 6.
        /// </summary>
        public sealed class RfSystemOperationModeStep_14_0 : Step {
            public static readonly RfSystemOperationModeStep_14_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 14.0 - RfSystemOperationMode");
            public static readonly RfSystemOperationModeStep_14_0 RfOff = new(0, "RfOff");
            public static readonly RfSystemOperationModeStep_14_0 RfOn = new(1, "RfOn");
            public static readonly RfSystemOperationModeStep_14_0 LowPower = new(2, "LowPower");
            public static readonly RfSystemOperationModeStep_14_0 StandBy = new(3, "StandBy");
            public static readonly RfSystemOperationModeStep_14_0 Disabled = new(4, "Disabled");
            public static readonly RfSystemOperationModeStep_14_0 DFU = new(5, "DFU");
            /// <summary>
            /// The highest registered id in this type is 6.
            /// </summary>
            public static readonly RfSystemOperationModeStep_14_0 DFU_forced = new(6, "DFU forced");

            public static readonly Steps<RfSystemOperationModeStep_14_0> Steps = new (UnknownStepValue,
                    RfOff,
                    RfOn,
                    LowPower,
                    StandBy,
                    Disabled,
                    DFU,
                    DFU_forced
                );

            public static explicit operator RfSystemOperationModeStep_14_0(int id) => Steps.GetStepByID(id);
            public static explicit operator RfSystemOperationModeStep_14_0(string name) => Steps.GetStepByName(name);

            private RfSystemOperationModeStep_14_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 14.0 test modes, None 0 to Cw 4.
        /// </summary>
        public sealed class RfTestModeStep_14_0 : Step {
            public static readonly RfTestModeStep_14_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 14.0 - RfTestMode");
            public static readonly RfTestModeStep_14_0 None = new(0, "None");
            public static readonly RfTestModeStep_14_0 ModeChangePending = new(1, "ModeChangePending");
            public static readonly RfTestModeStep_14_0 Dtm = new(2, "Dtm");
            public static readonly RfTestModeStep_14_0 BrEdr = new(3, "BrEdr");
            public static readonly RfTestModeStep_14_0 Cw = new(4, "Cw");

            public static readonly Steps<RfTestModeStep_14_0> Steps = new (UnknownStepValue,
                    None,
                    ModeChangePending,
                    Dtm,
                    BrEdr,
                    Cw
                );

            public static explicit operator RfTestModeStep_14_0(int id) => Steps.GetStepByID(id);
            public static explicit operator RfTestModeStep_14_0(string name) => Steps.GetStepByName(name);

            private RfTestModeStep_14_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 14.0 command input with seven values, ids 0 to 6 aligned with
        /// RfSystemOperationModeStep_14_0 but stored with the lowercase and spaced names of 13.x.
        /// </summary>
        public sealed class CommandInput_RfOperationModeStep_14_0 : Step {
            public static readonly CommandInput_RfOperationModeStep_14_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 14.0 - RfOperationMode");
            public static readonly CommandInput_RfOperationModeStep_14_0 RF_off = new(0, "RF off");
            public static readonly CommandInput_RfOperationModeStep_14_0 RF_on = new(1, "RF on");
            public static readonly CommandInput_RfOperationModeStep_14_0 Low_power = new(2, "low power");
            public static readonly CommandInput_RfOperationModeStep_14_0 Standby = new(3, "standby");
            public static readonly CommandInput_RfOperationModeStep_14_0 Disabled = new(4, "disabled");
            public static readonly CommandInput_RfOperationModeStep_14_0 DFU = new(5, "DFU");
            /// <summary>
            /// DFU forced is the last entry; its id 6 matches DFU_forced in
            /// RfSystemOperationModeStep_14_0.
            /// </summary>
            public static readonly CommandInput_RfOperationModeStep_14_0 DFU_forced = new(6, "DFU forced");

            public static readonly Steps<CommandInput_RfOperationModeStep_14_0> Steps = new (UnknownStepValue,
                    RF_off,
                    RF_on,
                    Low_power,
                    Standby,
                    Disabled,
                    DFU,
                    DFU_forced
                );

            public static explicit operator CommandInput_RfOperationModeStep_14_0(int id) => Steps.GetStepByID(id);
            public static explicit operator CommandInput_RfOperationModeStep_14_0(string name) => Steps.GetStepByName(name);

            private CommandInput_RfOperationModeStep_14_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 14.0 clear choice, ClearAll 0 and ClearAllButMe 1, the last type in this file.
        /// </summary>
        public sealed class CommandInput_ClearAllOrAllButMeStep_14_0 : Step {
            public static readonly CommandInput_ClearAllOrAllButMeStep_14_0 UnknownStepValue = new(-1, "UnknownStepValue - RfTest 14.0 - ClearAllOrAllButMe");
            public static readonly CommandInput_ClearAllOrAllButMeStep_14_0 ClearAll = new(0, "ClearAll");
            public static readonly CommandInput_ClearAllOrAllButMeStep_14_0 ClearAllButMe = new(1, "ClearAllButMe");

            public static readonly Steps<CommandInput_ClearAllOrAllButMeStep_14_0> Steps = new (UnknownStepValue,
                    ClearAll,
                    ClearAllButMe
                );

            /// <summary>
            /// (CommandInput_ClearAllOrAllButMeStep_14_0)1 yields ClearAllButMe.
            /// </summary>
            public static explicit operator CommandInput_ClearAllOrAllButMeStep_14_0(int id) => Steps.GetStepByID(id);
            public static explicit operator CommandInput_ClearAllOrAllButMeStep_14_0(string name) => Steps.GetStepByName(name);

            private CommandInput_ClearAllOrAllButMeStep_14_0(int id, string name) : base(id, name) { }
        }
        #endregion RfTest_version_14_0
    }
}
