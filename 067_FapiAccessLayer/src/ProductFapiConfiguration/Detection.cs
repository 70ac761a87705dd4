/*
 * Defines the closed value sets of the Detection service, one sealed Step subclass for each kind
 * of value and service version (1.0, 2.0, 4.0, 4.1, 4.2, 6.1, 6.2, 7.0), each holding one static
 * instance per allowed value. Every set pairs an UnknownStepValue at id -1 with members numbered
 * upward from 0. Every set registers them in a static Steps collection, whose GetStepByID and
 * GetStepByName lookups back the type's explicit casts from int and from string. Static field
 * initializers run top to bottom, so the members exist before the Steps line builds the collection
 * from them. Sets for 1.0, 2.0, 6.1 and 6.2 carry an Obsolete attribute that only warns at compile
 * time, while 4.0, 4.1, 4.2 and 7.0 carry none. Types of different versions stay distinct even
 * where their ids and names match.
 */
using System;
using FapiAccessLayer.ProductFapiConfiguration;
namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Holds no state of its own and serves as the enclosing scope, so each value set is reached as
    /// Detection.SomethingStep_x_y; the nested types are used through their static members, not
    /// through a Detection instance.
    /// </summary>
    public class Detection
    {
        /// <summary>
        /// Does nothing; each nested type builds its static values on its own first use,
        /// independently of whether a Detection was ever created.
        /// </summary>
        public Detection()
        {
        }

        /// <summary>
        /// Active-ruleset values for Detection 1.0: ids 0 to 3 plus the -1 unknown entry. The
        /// Obsolete attribute's second argument false makes any use a compiler warning, not an
        /// error, so existing callers still build. Because the constructor is private and only the
        /// fields below call it, each value has a single instance, and code can compare values by
        /// reference within this type.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class ActiveFapiRulesetStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel kept outside the 0-based range at id -1. It is handed to Steps as its own
            /// first argument, apart from the listed values; how lookups fall back to it is decided
            /// inside Steps. Its name carries the version and kind, which tells it apart by name
            /// from every other set's unknown entry.
            /// </summary>
            public static readonly ActiveFapiRulesetStep_1_0 UnknownStepValue = new ActiveFapiRulesetStep_1_0(-1, "UnknownStepValue - Detection 1.0 - ActiveFapiRuleset");
            /// <summary>
            /// Id 0 is a listed value, so a zero id resolves to ProductRuleset rather than to the
            /// unknown entry.
            /// </summary>
            public static readonly ActiveFapiRulesetStep_1_0 ProductRuleset = new ActiveFapiRulesetStep_1_0(0, "ProductRuleset");
            public static readonly ActiveFapiRulesetStep_1_0 ServiceRuleset = new ActiveFapiRulesetStep_1_0(1, "ServiceRuleset");
            /// <summary>
            /// The reserved ids 2 and 3 are real members, so casting 2 or 3 finds a value instead
            /// of landing on whatever Steps does for unmatched ids.
            /// </summary>
            public static readonly ActiveFapiRulesetStep_1_0 Reserved_step_value_2 = new ActiveFapiRulesetStep_1_0(2, "Reserved step value 2");
            public static readonly ActiveFapiRulesetStep_1_0 Reserved_step_value_3 = new ActiveFapiRulesetStep_1_0(3, "Reserved step value 3");

            /// <summary>
            /// Static field initializers run in textual order, so this line sees all five instances
            /// already built; moving it above them would give Steps null entries. A value added
            /// later must be declared above this line and also listed in this call, or neither cast
            /// can reach it.
            /// </summary>
            public static readonly Steps<ActiveFapiRulesetStep_1_0> Steps = new Steps<ActiveFapiRulesetStep_1_0>(UnknownStepValue,

ProductRuleset,
ServiceRuleset,
Reserved_step_value_2,
Reserved_step_value_3
            );
            /// <summary>
            /// Example: (ActiveFapiRulesetStep_1_0)1 asks Steps for id 1, whose only listed member
            /// is ServiceRuleset. The result for an id outside -1 to 3 is decided by GetStepByID.
            /// </summary>
            public static explicit operator ActiveFapiRulesetStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The string is matched against the constructor's name argument, so here the text is
            /// "ServiceRuleset" with no space, unlike "Service Ruleset" in the FapiRulesetType
            /// sets; whether case or spacing is forgiven depends on GetStepByName.
            /// </summary>
            public static explicit operator ActiveFapiRulesetStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Passes id and name to the Step base unchanged; being private, it keeps the set
            /// closed to the fields above.
            /// </summary>
            private ActiveFapiRulesetStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Two ARD-type values for Detection 1.0, ids 0 and 1, plus the -1 unknown entry.
        /// Registered names are lower case, "classical" and "advanced", unlike the capitalized
        /// field names.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class ArdTypeStep_1_0 : Step
        {
            public static readonly ArdTypeStep_1_0 UnknownStepValue = new ArdTypeStep_1_0(-1, "UnknownStepValue - Detection 1.0 - ArdType");
            /// <summary>
            /// Id 0 is Classical, so a zero id maps to a listed value and not to the unknown entry.
            /// </summary>
            public static readonly ArdTypeStep_1_0 Classical = new ArdTypeStep_1_0(0, "classical");
            public static readonly ArdTypeStep_1_0 Advanced = new ArdTypeStep_1_0(1, "advanced");

            /// <summary>
            /// Built after Classical and Advanced exist; the unknown entry goes first as a separate
            /// argument, ahead of the two valid values.
            /// </summary>
            public static readonly Steps<ArdTypeStep_1_0> Steps = new Steps<ArdTypeStep_1_0>(UnknownStepValue,

Classical,
Advanced
            );
            /// <summary>
            /// (ArdTypeStep_1_0)1 looks up id 1, held only by Advanced; an id of 2 or more matches
            /// no listed member here.
            /// </summary>
            public static explicit operator ArdTypeStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The lookup text is the registered lower-case name, such as "advanced"; the field
            /// name Advanced is not what was registered.
            /// </summary>
            public static explicit operator ArdTypeStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private, so no further ARD-type instances can be made outside this class.
            /// </summary>
            private ArdTypeStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Receiver sizes for Detection 1.0: None at id 0, then S, M, P and HP at ids 1 to 4, so
        /// the four real sizes rise by one from S to HP. These size ids recur in the
        /// ReceiverTypePreset id pattern further down.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class ConfiguredReceiverSizeStep_1_0 : Step
        {
            public static readonly ConfiguredReceiverSizeStep_1_0 UnknownStepValue = new ConfiguredReceiverSizeStep_1_0(-1, "UnknownStepValue - Detection 1.0 - ConfiguredReceiverSize");
            /// <summary>
            /// None holds id 0, so an id of 0 resolves to this listed value rather than to the -1
            /// unknown entry.
            /// </summary>
            public static readonly ConfiguredReceiverSizeStep_1_0 None = new ConfiguredReceiverSizeStep_1_0(0, "None");
            public static readonly ConfiguredReceiverSizeStep_1_0 S = new ConfiguredReceiverSizeStep_1_0(1, "S");
            public static readonly ConfiguredReceiverSizeStep_1_0 M = new ConfiguredReceiverSizeStep_1_0(2, "M");
            public static readonly ConfiguredReceiverSizeStep_1_0 P = new ConfiguredReceiverSizeStep_1_0(3, "P");
            /// <summary>
            /// HP is the highest id, 4; there is no member at 5.
            /// </summary>
            public static readonly ConfiguredReceiverSizeStep_1_0 HP = new ConfiguredReceiverSizeStep_1_0(4, "HP");

            /// <summary>
            /// Lists the unknown entry first, then all five sizes in id order.
            /// </summary>
            public static readonly Steps<ConfiguredReceiverSizeStep_1_0> Steps = new Steps<ConfiguredReceiverSizeStep_1_0>(UnknownStepValue,

None,
S,
M,
P,
HP
            );
            /// <summary>
            /// Example: (ConfiguredReceiverSizeStep_1_0)3 looks up id 3, which is P.
            /// </summary>
            public static explicit operator ConfiguredReceiverSizeStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Registered names are the bare letters and "None", e.g. "HP", identical to the field
            /// names here.
            /// </summary>
            public static explicit operator ConfiguredReceiverSizeStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private constructor; the six fields above are the only instances of this type.
            /// </summary>
            private ConfiguredReceiverSizeStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Six PWM states for Detection 1.0 at ids 0 to 5, running from BAT_OK to BAT_DOWN in
        /// declaration order; the registered names equal the field identifiers.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class CurrentPwmModeStep_1_0 : Step
        {
            public static readonly CurrentPwmModeStep_1_0 UnknownStepValue = new CurrentPwmModeStep_1_0(-1, "UnknownStepValue - Detection 1.0 - CurrentPwmMode");
            /// <summary>
            /// BAT_OK takes id 0, so a zero id is a real state, not the unknown entry.
            /// </summary>
            public static readonly CurrentPwmModeStep_1_0 BAT_OK = new CurrentPwmModeStep_1_0(0, "BAT_OK");
            public static readonly CurrentPwmModeStep_1_0 BAT_HYST0 = new CurrentPwmModeStep_1_0(1, "BAT_HYST0");
            public static readonly CurrentPwmModeStep_1_0 BAT_HYST1 = new CurrentPwmModeStep_1_0(2, "BAT_HYST1");
            public static readonly CurrentPwmModeStep_1_0 BAT_WEAK = new CurrentPwmModeStep_1_0(3, "BAT_WEAK");
            public static readonly CurrentPwmModeStep_1_0 BAT_LOW = new CurrentPwmModeStep_1_0(4, "BAT_LOW");
            /// <summary>
            /// BAT_DOWN is the top id, 5; any id from 0 to 5 matches exactly one member because the
            /// ids have no gaps.
            /// </summary>
            public static readonly CurrentPwmModeStep_1_0 BAT_DOWN = new CurrentPwmModeStep_1_0(5, "BAT_DOWN");

            /// <summary>
            /// All six states follow the unknown entry in id order; this must stay below the state
            /// fields for the static initializers to have run.
            /// </summary>
            public static readonly Steps<CurrentPwmModeStep_1_0> Steps = new Steps<CurrentPwmModeStep_1_0>(UnknownStepValue,

BAT_OK,
BAT_HYST0,
BAT_HYST1,
BAT_WEAK,
BAT_LOW,
BAT_DOWN
            );
            /// <summary>
            /// Example: (CurrentPwmModeStep_1_0)4 looks up id 4, which is BAT_LOW.
            /// </summary>
            public static explicit operator CurrentPwmModeStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name text equals the field identifier, e.g. "BAT_WEAK", so either spelling a caller
            /// sees can be cast directly.
            /// </summary>
            public static explicit operator CurrentPwmModeStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private, so the PWM states cannot be extended outside this class.
            /// </summary>
            private CurrentPwmModeStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Eighteen detected-receiver values for Detection 1.0, ids 0 to 17, plus the -1 unknown
        /// entry. Ids 1 to 14 alternate right and left for receivers 01 to 07: receiver n has right
        /// id 2n−1 and left id 2n, so receiver 03 gives 5 and 6. Ids 15 to 17 are the non-receiver
        /// outcomes blocked, no module and rec not known.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class DetectedReceiverTypeStep_1_0 : Step
        {
            public static readonly DetectedReceiverTypeStep_1_0 UnknownStepValue = new DetectedReceiverTypeStep_1_0(-1, "UnknownStepValue - Detection 1.0 - DetectedReceiverType");
            /// <summary>
            /// Id 0 carries the name "short", the same name as ReceiverTypePresetStep_1_0's id 0.
            /// </summary>
            public static readonly DetectedReceiverTypeStep_1_0 Short = new DetectedReceiverTypeStep_1_0(0, "short");
            /// <summary>
            /// First of the numbered pairs: receiver 01 right at 2·1−1 = 1, left at 2·1 = 2.
            /// </summary>
            public static readonly DetectedReceiverTypeStep_1_0 Rec_right_01 = new DetectedReceiverTypeStep_1_0(1, "rec right 01");
            public static readonly DetectedReceiverTypeStep_1_0 Rec_left_01 = new DetectedReceiverTypeStep_1_0(2, "rec left 01");
            public static readonly DetectedReceiverTypeStep_1_0 Rec_right_02 = new DetectedReceiverTypeStep_1_0(3, "rec right 02");
            public static readonly DetectedReceiverTypeStep_1_0 Rec_left_02 = new DetectedReceiverTypeStep_1_0(4, "rec left 02");
            public static readonly DetectedReceiverTypeStep_1_0 Rec_right_03 = new DetectedReceiverTypeStep_1_0(5, "rec right 03");
            public static readonly DetectedReceiverTypeStep_1_0 Rec_left_03 = new DetectedReceiverTypeStep_1_0(6, "rec left 03");
            public static readonly DetectedReceiverTypeStep_1_0 Rec_right_04 = new DetectedReceiverTypeStep_1_0(7, "rec right 04");
            public static readonly DetectedReceiverTypeStep_1_0 Rec_left_04 = new DetectedReceiverTypeStep_1_0(8, "rec left 04");
            public static readonly DetectedReceiverTypeStep_1_0 Rec_right_05 = new DetectedReceiverTypeStep_1_0(9, "rec right 05");
            public static readonly DetectedReceiverTypeStep_1_0 Rec_left_05 = new DetectedReceiverTypeStep_1_0(10, "rec left 05");
            public static readonly DetectedReceiverTypeStep_1_0 Rec_right_06 = new DetectedReceiverTypeStep_1_0(11, "rec right 06");
            public static readonly DetectedReceiverTypeStep_1_0 Rec_left_06 = new DetectedReceiverTypeStep_1_0(12, "rec left 06");
            public static readonly DetectedReceiverTypeStep_1_0 Rec_right_07 = new DetectedReceiverTypeStep_1_0(13, "rec right 07");
            /// <summary>
            /// Last numbered pair ends here: receiver 07 left at 2·7 = 14.
            /// </summary>
            public static readonly DetectedReceiverTypeStep_1_0 Rec_left_07 = new DetectedReceiverTypeStep_1_0(14, "rec left 07");
            /// <summary>
            /// Blocked starts the non-receiver outcomes at id 15, right after the last numbered
            /// pair.
            /// </summary>
            public static readonly DetectedReceiverTypeStep_1_0 Blocked = new DetectedReceiverTypeStep_1_0(15, "blocked");
            public static readonly DetectedReceiverTypeStep_1_0 No_module = new DetectedReceiverTypeStep_1_0(16, "no module");
            /// <summary>
            /// Id 17 is named "rec not known", whereas the preset set uses "not known" at the same
            /// id, so names do not carry over one to one between the two sets.
            /// </summary>
            public static readonly DetectedReceiverTypeStep_1_0 Rec_not_known = new DetectedReceiverTypeStep_1_0(17, "rec not known");

            /// <summary>
            /// The listed order follows ids 0 to 17 after the unknown entry; all eighteen values
            /// must be declared above this line for the static initializers to have run.
            /// </summary>
            public static readonly Steps<DetectedReceiverTypeStep_1_0> Steps = new Steps<DetectedReceiverTypeStep_1_0>(UnknownStepValue,

Short,
Rec_right_01,
Rec_left_01,
Rec_right_02,
Rec_left_02,
Rec_right_03,
Rec_left_03,
Rec_right_04,
Rec_left_04,
Rec_right_05,
Rec_left_05,
Rec_right_06,
Rec_left_06,
Rec_right_07,
Rec_left_07,
Blocked,
No_module,
Rec_not_known
            );
            /// <summary>
            /// Example: (DetectedReceiverTypeStep_1_0)8 looks up id 8, which is Rec_left_04 by the
            /// 2n rule with n = 4.
            /// </summary>
            public static explicit operator DetectedReceiverTypeStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Registered names use spaces and lower case, e.g. "rec left 04", not the field name
            /// Rec_left_04.
            /// </summary>
            public static explicit operator DetectedReceiverTypeStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private; these eighteen values and the unknown entry are the whole set.
            /// </summary>
            private DetectedReceiverTypeStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Ruleset-type values for Detection 1.0 with the same ids as ActiveFapiRulesetStep_1_0 (0
        /// product, 1 service, 2 and 3 reserved) but different names, spaced out as "Product
        /// Ruleset". As a separate type, a value of one set can't be assigned to the other; move it
        /// across by casting its id.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class FapiRulesetTypeStep_1_0 : Step
        {
            public static readonly FapiRulesetTypeStep_1_0 UnknownStepValue = new FapiRulesetTypeStep_1_0(-1, "UnknownStepValue - Detection 1.0 - FapiRulesetType");
            /// <summary>
            /// Id 0 with a spaced name; the active-ruleset set spells the same id "ProductRuleset".
            /// </summary>
            public static readonly FapiRulesetTypeStep_1_0 Product_Ruleset = new FapiRulesetTypeStep_1_0(0, "Product Ruleset");
            public static readonly FapiRulesetTypeStep_1_0 Service_Ruleset = new FapiRulesetTypeStep_1_0(1, "Service Ruleset");
            public static readonly FapiRulesetTypeStep_1_0 Reserved_step_2 = new FapiRulesetTypeStep_1_0(2, "Reserved step 2");
            /// <summary>
            /// Reserved ids 2 and 3 are registered members, so those ids resolve to real values.
            /// </summary>
            public static readonly FapiRulesetTypeStep_1_0 Reserved_step_3 = new FapiRulesetTypeStep_1_0(3, "Reserved step 3");

            /// <summary>
            /// The unknown entry comes first, then the four listed values in id order.
            /// </summary>
            public static readonly Steps<FapiRulesetTypeStep_1_0> Steps = new Steps<FapiRulesetTypeStep_1_0>(UnknownStepValue,

Product_Ruleset,
Service_Ruleset,
Reserved_step_2,
Reserved_step_3
            );
            /// <summary>
            /// Example: (FapiRulesetTypeStep_1_0)0 finds Product_Ruleset, and the same 0 cast to
            /// ActiveFapiRulesetStep_1_0 finds ProductRuleset, which is how a value crosses between
            /// the two sets.
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Expects the spaced form, such as "Service Ruleset"; "ServiceRuleset" is the other
            /// set's registered name.
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private, so the ruleset types cannot be extended outside this class.
            /// </summary>
            private FapiRulesetTypeStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Chip revisions for Detection 1.0: id 0 is "Not valid", then Version A to G at ids 1 to
        /// 7, so a letter's position in the alphabet equals its id (C is 3).
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class FelixChipRevisionStep_1_0 : Step
        {
            public static readonly FelixChipRevisionStep_1_0 UnknownStepValue = new FelixChipRevisionStep_1_0(-1, "UnknownStepValue - Detection 1.0 - FelixChipRevision");
            /// <summary>
            /// "Not valid" at id 0 and the unknown entry at -1 are separate objects, so a
            /// comparison against one of them does not match the other.
            /// </summary>
            public static readonly FelixChipRevisionStep_1_0 Not_valid = new FelixChipRevisionStep_1_0(0, "Not valid");
            public static readonly FelixChipRevisionStep_1_0 Version_A = new FelixChipRevisionStep_1_0(1, "Version A");
            public static readonly FelixChipRevisionStep_1_0 Version_B = new FelixChipRevisionStep_1_0(2, "Version B");
            public static readonly FelixChipRevisionStep_1_0 Version_C = new FelixChipRevisionStep_1_0(3, "Version C");
            public static readonly FelixChipRevisionStep_1_0 Version_D = new FelixChipRevisionStep_1_0(4, "Version D");
            public static readonly FelixChipRevisionStep_1_0 Version_E = new FelixChipRevisionStep_1_0(5, "Version E");
            public static readonly FelixChipRevisionStep_1_0 Version_F = new FelixChipRevisionStep_1_0(6, "Version F");
            /// <summary>
            /// Version_G is the top id, 7; id 8 matches no member.
            /// </summary>
            public static readonly FelixChipRevisionStep_1_0 Version_G = new FelixChipRevisionStep_1_0(7, "Version G");

            /// <summary>
            /// Registers the unknown entry and the eight listed revisions in id order.
            /// </summary>
            public static readonly Steps<FelixChipRevisionStep_1_0> Steps = new Steps<FelixChipRevisionStep_1_0>(UnknownStepValue,

Not_valid,
Version_A,
Version_B,
Version_C,
Version_D,
Version_E,
Version_F,
Version_G
            );
            /// <summary>
            /// Example: (FelixChipRevisionStep_1_0)3 looks up id 3, Version_C; 7 gives Version_G.
            /// </summary>
            public static explicit operator FelixChipRevisionStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names contain a space, e.g. "Version B", where the field is Version_B.
            /// </summary>
            public static explicit operator FelixChipRevisionStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private; the revisions are fixed to the fields above.
            /// </summary>
            private FelixChipRevisionStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Five shell types for Detection 1.0 at ids 0 to 4, with the same ids and names as
        /// ShellTypeStep_1_0. The two are distinct types, so converting one to the other means
        /// casting the id or name into the target type.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class HiShellTypeStep_1_0 : Step
        {
            public static readonly HiShellTypeStep_1_0 UnknownStepValue = new HiShellTypeStep_1_0(-1, "UnknownStepValue - Detection 1.0 - HiShellType");
            /// <summary>
            /// BTE holds id 0, so zero resolves to a listed shell type, not to the unknown entry.
            /// </summary>
            public static readonly HiShellTypeStep_1_0 BTE = new HiShellTypeStep_1_0(0, "BTE");
            public static readonly HiShellTypeStep_1_0 RIC = new HiShellTypeStep_1_0(1, "RIC");
            public static readonly HiShellTypeStep_1_0 ITE = new HiShellTypeStep_1_0(2, "ITE");
            public static readonly HiShellTypeStep_1_0 InstantFit = new HiShellTypeStep_1_0(3, "InstantFit");
            public static readonly HiShellTypeStep_1_0 NonExchangeableRIC = new HiShellTypeStep_1_0(4, "NonExchangeableRIC");

            /// <summary>
            /// Lists the unknown entry and all five shell types in id order.
            /// </summary>
            public static readonly Steps<HiShellTypeStep_1_0> Steps = new Steps<HiShellTypeStep_1_0>(UnknownStepValue,

BTE,
RIC,
ITE,
InstantFit,
NonExchangeableRIC
            );
            /// <summary>
            /// Example: (HiShellTypeStep_1_0)2 looks up id 2, which is ITE.
            /// </summary>
            public static explicit operator HiShellTypeStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names equal the field identifiers, e.g. "InstantFit".
            /// </summary>
            public static explicit operator HiShellTypeStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private; only the six fields above exist for this type.
            /// </summary>
            private HiShellTypeStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Identified side for Detection 1.0 with left at id 0 and right at id 1, the reverse of
        /// SystemSideStep_1_0, where Right is 0 and Left is 1. Passing an id from one set straight
        /// into the other's cast swaps the side; the names also differ in case, "left" here against
        /// "Left" there.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class IdentifiedSystemSideStep_1_0 : Step
        {
            public static readonly IdentifiedSystemSideStep_1_0 UnknownStepValue = new IdentifiedSystemSideStep_1_0(-1, "UnknownStepValue - Detection 1.0 - IdentifiedSystemSide");
            /// <summary>
            /// Left is id 0 here; in SystemSideStep_1_0 id 0 is Right.
            /// </summary>
            public static readonly IdentifiedSystemSideStep_1_0 Left = new IdentifiedSystemSideStep_1_0(0, "left");
            public static readonly IdentifiedSystemSideStep_1_0 Right = new IdentifiedSystemSideStep_1_0(1, "right");

            /// <summary>
            /// Registers the unknown entry, then left and right in id order.
            /// </summary>
            public static readonly Steps<IdentifiedSystemSideStep_1_0> Steps = new Steps<IdentifiedSystemSideStep_1_0>(UnknownStepValue,

Left,
Right
            );
            /// <summary>
            /// Example: (IdentifiedSystemSideStep_1_0)0 finds Left and 1 finds Right.
            /// </summary>
            public static explicit operator IdentifiedSystemSideStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Registered names are lower case, "left" and "right".
            /// </summary>
            public static explicit operator IdentifiedSystemSideStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private, so only these two sides and the unknown entry exist.
            /// </summary>
            private IdentifiedSystemSideStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Count of active programs for Detection 1.0: One to Six at ids 0 to 5, so each id is the
        /// count minus one.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class NumberOfActiveProgramsStep_1_0 : Step
        {
            public static readonly NumberOfActiveProgramsStep_1_0 UnknownStepValue = new NumberOfActiveProgramsStep_1_0(-1, "UnknownStepValue - Detection 1.0 - NumberOfActivePrograms");
            /// <summary>
            /// One has id 0; a count must be reduced by one before it is used as an id.
            /// </summary>
            public static readonly NumberOfActiveProgramsStep_1_0 One = new NumberOfActiveProgramsStep_1_0(0, "One");
            public static readonly NumberOfActiveProgramsStep_1_0 Two = new NumberOfActiveProgramsStep_1_0(1, "Two");
            public static readonly NumberOfActiveProgramsStep_1_0 Three = new NumberOfActiveProgramsStep_1_0(2, "Three");
            public static readonly NumberOfActiveProgramsStep_1_0 Four = new NumberOfActiveProgramsStep_1_0(3, "Four");
            public static readonly NumberOfActiveProgramsStep_1_0 Five = new NumberOfActiveProgramsStep_1_0(4, "Five");
            /// <summary>
            /// Six has id 5, so a raw count of 6 used as an id looks up 6, which matches no listed
            /// member.
            /// </summary>
            public static readonly NumberOfActiveProgramsStep_1_0 Six = new NumberOfActiveProgramsStep_1_0(5, "Six");

            /// <summary>
            /// Registers the unknown entry, then One to Six in id order.
            /// </summary>
            public static readonly Steps<NumberOfActiveProgramsStep_1_0> Steps = new Steps<NumberOfActiveProgramsStep_1_0>(UnknownStepValue,

One,
Two,
Three,
Four,
Five,
Six
            );
            /// <summary>
            /// Convert a count n with n − 1 first: three programs is
            /// (NumberOfActiveProgramsStep_1_0)2, which finds Three.
            /// </summary>
            public static explicit operator NumberOfActiveProgramsStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names are English words, "One" to "Six", not digits, so "3" is not a registered
            /// name.
            /// </summary>
            public static explicit operator NumberOfActiveProgramsStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private; the program counts are fixed at the six fields above.
            /// </summary>
            private NumberOfActiveProgramsStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Eighteen receiver presets for Detection 1.0, ids 0 to 17. With k the size id from
        /// ConfiguredReceiverSizeStep (S 1, M 2, P 3, HP 4), ids 1 to 8 give right 2k−1 and left
        /// 2k, so M gives 3 and 4. Ids 9 to 14 give the 4G S, M and P sizes right 2k+7 and left
        /// 2k+8, so P_4G gives 13 and 14; no HP_4G value exists. Ids 15 to 17 are blocked, no
        /// module and not known.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class ReceiverTypePresetStep_1_0 : Step
        {
            public static readonly ReceiverTypePresetStep_1_0 UnknownStepValue = new ReceiverTypePresetStep_1_0(-1, "UnknownStepValue - Detection 1.0 - ReceiverTypePreset");
            /// <summary>
            /// Id 0 is "short", the same name as the detected-receiver set's id 0.
            /// </summary>
            public static readonly ReceiverTypePresetStep_1_0 Short = new ReceiverTypePresetStep_1_0(0, "short");
            /// <summary>
            /// Plain size pairs start here: S (k = 1) right at 2·1−1 = 1.
            /// </summary>
            public static readonly ReceiverTypePresetStep_1_0 S_Right = new ReceiverTypePresetStep_1_0(1, "S_Right");
            public static readonly ReceiverTypePresetStep_1_0 S_Left = new ReceiverTypePresetStep_1_0(2, "S_Left");
            public static readonly ReceiverTypePresetStep_1_0 M_Right = new ReceiverTypePresetStep_1_0(3, "M_Right");
            public static readonly ReceiverTypePresetStep_1_0 M_Left = new ReceiverTypePresetStep_1_0(4, "M_Left");
            public static readonly ReceiverTypePresetStep_1_0 P_Right = new ReceiverTypePresetStep_1_0(5, "P_Right");
            public static readonly ReceiverTypePresetStep_1_0 P_Left = new ReceiverTypePresetStep_1_0(6, "P_Left");
            public static readonly ReceiverTypePresetStep_1_0 HP_Right = new ReceiverTypePresetStep_1_0(7, "HP_Right");
            public static readonly ReceiverTypePresetStep_1_0 HP_Left = new ReceiverTypePresetStep_1_0(8, "HP_Left");
            /// <summary>
            /// 4G pairs start here: S_4G (k = 1) right at 2·1+7 = 9.
            /// </summary>
            public static readonly ReceiverTypePresetStep_1_0 S_4G_Right = new ReceiverTypePresetStep_1_0(9, "S_4G_Right");
            public static readonly ReceiverTypePresetStep_1_0 S_4G_Left = new ReceiverTypePresetStep_1_0(10, "S_4G_Left");
            public static readonly ReceiverTypePresetStep_1_0 M_4G_Right = new ReceiverTypePresetStep_1_0(11, "M_4G_Right");
            public static readonly ReceiverTypePresetStep_1_0 M_4G_Left = new ReceiverTypePresetStep_1_0(12, "M_4G_Left");
            public static readonly ReceiverTypePresetStep_1_0 P_4G_Right = new ReceiverTypePresetStep_1_0(13, "P_4G_Right");
            public static readonly ReceiverTypePresetStep_1_0 P_4G_Left = new ReceiverTypePresetStep_1_0(14, "P_4G_Left");
            /// <summary>
            /// Blocked takes id 15, directly after P_4G_Left at 14.
            /// </summary>
            public static readonly ReceiverTypePresetStep_1_0 Blocked = new ReceiverTypePresetStep_1_0(15, "blocked");
            public static readonly ReceiverTypePresetStep_1_0 No_module = new ReceiverTypePresetStep_1_0(16, "no module");
            /// <summary>
            /// Named "not known", while the detected-receiver set uses "rec not known" for its id
            /// 17.
            /// </summary>
            public static readonly ReceiverTypePresetStep_1_0 Not_known = new ReceiverTypePresetStep_1_0(17, "not known");

            /// <summary>
            /// The unknown entry first, then all eighteen presets in id order; they must be
            /// declared above this line for static initialization to have run.
            /// </summary>
            public static readonly Steps<ReceiverTypePresetStep_1_0> Steps = new Steps<ReceiverTypePresetStep_1_0>(UnknownStepValue,

Short,
S_Right,
S_Left,
M_Right,
M_Left,
P_Right,
P_Left,
HP_Right,
HP_Left,
S_4G_Right,
S_4G_Left,
M_4G_Right,
M_4G_Left,
P_4G_Right,
P_4G_Left,
Blocked,
No_module,
Not_known
            );
            /// <summary>
            /// Example: (ReceiverTypePresetStep_1_0)10 looks up id 10, S_4G_Left, by 2·1+8.
            /// </summary>
            public static explicit operator ReceiverTypePresetStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Sized presets register their field spelling, e.g. "M_4G_Right", but the last entries
            /// use spaces and lower case, such as "no module".
            /// </summary>
            public static explicit operator ReceiverTypePresetStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private; the preset list is fixed to these fields.
            /// </summary>
            private ReceiverTypePresetStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Shell types for Detection 1.0 at ids 0 to 4, value for value the same as
        /// HiShellTypeStep_1_0 but kept as a separate type with its own Steps.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class ShellTypeStep_1_0 : Step
        {
            public static readonly ShellTypeStep_1_0 UnknownStepValue = new ShellTypeStep_1_0(-1, "UnknownStepValue - Detection 1.0 - ShellType");
            public static readonly ShellTypeStep_1_0 BTE = new ShellTypeStep_1_0(0, "BTE");
            public static readonly ShellTypeStep_1_0 RIC = new ShellTypeStep_1_0(1, "RIC");
            public static readonly ShellTypeStep_1_0 ITE = new ShellTypeStep_1_0(2, "ITE");
            public static readonly ShellTypeStep_1_0 InstantFit = new ShellTypeStep_1_0(3, "InstantFit");
            /// <summary>
            /// NonExchangeableRIC is the top id, 4; id 5 matches no member.
            /// </summary>
            public static readonly ShellTypeStep_1_0 NonExchangeableRIC = new ShellTypeStep_1_0(4, "NonExchangeableRIC");

            /// <summary>
            /// Registers the unknown entry and the five shell types in id order.
            /// </summary>
            public static readonly Steps<ShellTypeStep_1_0> Steps = new Steps<ShellTypeStep_1_0>(UnknownStepValue,

BTE,
RIC,
ITE,
InstantFit,
NonExchangeableRIC
            );
            /// <summary>
            /// Example: (ShellTypeStep_1_0)4 finds NonExchangeableRIC and 1 finds RIC.
            /// </summary>
            public static explicit operator ShellTypeStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names match the field identifiers, such as "BTE".
            /// </summary>
            public static explicit operator ShellTypeStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private; no further shell types can be created outside this class.
            /// </summary>
            private ShellTypeStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// System side for Detection 1.0: Right 0, Left 1, and Automatic Binaural Configuration at
        /// 2. The side order is the reverse of IdentifiedSystemSideStep_1_0, so ids cannot be
        /// passed between the two sets unchanged.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class SystemSideStep_1_0 : Step
        {
            public static readonly SystemSideStep_1_0 UnknownStepValue = new SystemSideStep_1_0(-1, "UnknownStepValue - Detection 1.0 - SystemSide");
            public static readonly SystemSideStep_1_0 Right = new SystemSideStep_1_0(0, "Right");
            public static readonly SystemSideStep_1_0 Left = new SystemSideStep_1_0(1, "Left");
            /// <summary>
            /// The only multi-word entry; the name cast needs "Automatic Binaural Configuration"
            /// with spaces, not the underscored field name.
            /// </summary>
            public static readonly SystemSideStep_1_0 Automatic_Binaural_Configuration = new SystemSideStep_1_0(2, "Automatic Binaural Configuration");

            /// <summary>
            /// The unknown entry first, then Right, Left and the automatic choice in id order.
            /// </summary>
            public static readonly Steps<SystemSideStep_1_0> Steps = new Steps<SystemSideStep_1_0>(UnknownStepValue,

Right,
Left,
Automatic_Binaural_Configuration
            );
            /// <summary>
            /// Example: (SystemSideStep_1_0)2 finds Automatic_Binaural_Configuration, which has no
            /// counterpart in the identified-side set.
            /// </summary>
            public static explicit operator SystemSideStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names are capitalized, "Right" and "Left", unlike the identified-side set's
            /// lower-case ones.
            /// </summary>
            public static explicit operator SystemSideStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private; these three choices and the unknown entry make up the set.
            /// </summary>
            private SystemSideStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Firmware exchange regions for Detection 1.0, ids 0 to 3: InActiveSlot, FirstVersionFw,
        /// SecondVersionFw, ActiveSlot. The unknown entry's name says FwExchangeRegion, without the
        /// CommandInput_ prefix the class name carries.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class CommandInput_FwExchangeRegionStep_1_0 : Step
        {
            public static readonly CommandInput_FwExchangeRegionStep_1_0 UnknownStepValue = new CommandInput_FwExchangeRegionStep_1_0(-1, "UnknownStepValue - Detection 1.0 - FwExchangeRegion");
            /// <summary>
            /// InActiveSlot holds id 0, so zero resolves to a listed region.
            /// </summary>
            public static readonly CommandInput_FwExchangeRegionStep_1_0 InActiveSlot = new CommandInput_FwExchangeRegionStep_1_0(0, "InActiveSlot");
            public static readonly CommandInput_FwExchangeRegionStep_1_0 FirstVersionFw = new CommandInput_FwExchangeRegionStep_1_0(1, "FirstVersionFw");
            public static readonly CommandInput_FwExchangeRegionStep_1_0 SecondVersionFw = new CommandInput_FwExchangeRegionStep_1_0(2, "SecondVersionFw");
            /// <summary>
            /// ActiveSlot sits at the top id, 3, at the opposite end from InActiveSlot.
            /// </summary>
            public static readonly CommandInput_FwExchangeRegionStep_1_0 ActiveSlot = new CommandInput_FwExchangeRegionStep_1_0(3, "ActiveSlot");

            /// <summary>
            /// Registers the unknown entry and the four regions in id order.
            /// </summary>
            public static readonly Steps<CommandInput_FwExchangeRegionStep_1_0> Steps = new Steps<CommandInput_FwExchangeRegionStep_1_0>(UnknownStepValue,

InActiveSlot,
FirstVersionFw,
SecondVersionFw,
ActiveSlot
            );
            /// <summary>
            /// Example: (CommandInput_FwExchangeRegionStep_1_0)3 finds ActiveSlot and 0 finds
            /// InActiveSlot.
            /// </summary>
            public static explicit operator CommandInput_FwExchangeRegionStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Registered names equal the field identifiers, e.g. "SecondVersionFw".
            /// </summary>
            public static explicit operator CommandInput_FwExchangeRegionStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private; the regions are fixed to the four fields above.
            /// </summary>
            private CommandInput_FwExchangeRegionStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Active-ruleset values for Detection 2.0, member for member the same as the 1.0 set, but
        /// a distinct type with its own Steps and an unknown name mentioning 2.0. A 1.0 value can't
        /// be assigned here; carry it over by casting its id or name into this type.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class ActiveFapiRulesetStep_2_0 : Step
        {
            /// <summary>
            /// The name names version 2.0, which separates it by name from the 1.0 unknown entry.
            /// </summary>
            public static readonly ActiveFapiRulesetStep_2_0 UnknownStepValue = new ActiveFapiRulesetStep_2_0(-1, "UnknownStepValue - Detection 2.0 - ActiveFapiRuleset");
            public static readonly ActiveFapiRulesetStep_2_0 ProductRuleset = new ActiveFapiRulesetStep_2_0(0, "ProductRuleset");
            public static readonly ActiveFapiRulesetStep_2_0 ServiceRuleset = new ActiveFapiRulesetStep_2_0(1, "ServiceRuleset");
            public static readonly ActiveFapiRulesetStep_2_0 Reserved_step_value_2 = new ActiveFapiRulesetStep_2_0(2, "Reserved step value 2");
            public static readonly ActiveFapiRulesetStep_2_0 Reserved_step_value_3 = new ActiveFapiRulesetStep_2_0(3, "Reserved step value 3");

            /// <summary>
            /// Must stay below the four members, as static initializers run in textual order.
            /// </summary>
            public static readonly Steps<ActiveFapiRulesetStep_2_0> Steps = new Steps<ActiveFapiRulesetStep_2_0>(UnknownStepValue,

ProductRuleset,
ServiceRuleset,
Reserved_step_value_2,
Reserved_step_value_3
            );
            /// <summary>
            /// Example: (ActiveFapiRulesetStep_2_0)2 finds Reserved_step_value_2, a listed member
            /// rather than the unknown entry.
            /// </summary>
            public static explicit operator ActiveFapiRulesetStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Same spelling rule as in 1.0: "ProductRuleset" without a space.
            /// </summary>
            public static explicit operator ActiveFapiRulesetStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private ActiveFapiRulesetStep_2_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// ARD types for Detection 2.0: classical at 0 and advanced at 1, as in 1.0, under a
        /// separate type.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class ArdTypeStep_2_0 : Step
        {
            public static readonly ArdTypeStep_2_0 UnknownStepValue = new ArdTypeStep_2_0(-1, "UnknownStepValue - Detection 2.0 - ArdType");
            public static readonly ArdTypeStep_2_0 Classical = new ArdTypeStep_2_0(0, "classical");
            public static readonly ArdTypeStep_2_0 Advanced = new ArdTypeStep_2_0(1, "advanced");

            /// <summary>
            /// Unknown entry first, then the two values in id order.
            /// </summary>
            public static readonly Steps<ArdTypeStep_2_0> Steps = new Steps<ArdTypeStep_2_0>(UnknownStepValue,

Classical,
Advanced
            );
            /// <summary>
            /// Example: (ArdTypeStep_2_0)0 finds Classical.
            /// </summary>
            public static explicit operator ArdTypeStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Lower-case names, "classical" or "advanced".
            /// </summary>
            public static explicit operator ArdTypeStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private ArdTypeStep_2_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Battery voltage for Detection 2.0, the first battery set in this class: eight bands at
        /// ids 0 to 7. Names rise in steps of one eighth, truncated: id k names (k+1)·12.5 percent,
        /// so id 4 gives 62.5 and is LowerThan62Percent.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class BatteryVoltageStep_2_0 : Step
        {
            public static readonly BatteryVoltageStep_2_0 UnknownStepValue = new BatteryVoltageStep_2_0(-1, "UnknownStepValue - Detection 2.0 - BatteryVoltage");
            /// <summary>
            /// The lowest band holds id 0, so zero is a real band and not the unknown entry.
            /// </summary>
            public static readonly BatteryVoltageStep_2_0 LowerThan12Percent = new BatteryVoltageStep_2_0(0, "LowerThan12Percent");
            public static readonly BatteryVoltageStep_2_0 LowerThan25Percent = new BatteryVoltageStep_2_0(1, "LowerThan25Percent");
            public static readonly BatteryVoltageStep_2_0 LowerThan37Percent = new BatteryVoltageStep_2_0(2, "LowerThan37Percent");
            public static readonly BatteryVoltageStep_2_0 LowerThan50Percent = new BatteryVoltageStep_2_0(3, "LowerThan50Percent");
            public static readonly BatteryVoltageStep_2_0 LowerThan62Percent = new BatteryVoltageStep_2_0(4, "LowerThan62Percent");
            public static readonly BatteryVoltageStep_2_0 LowerThan75Percent = new BatteryVoltageStep_2_0(5, "LowerThan75Percent");
            public static readonly BatteryVoltageStep_2_0 LowerThan87Percent = new BatteryVoltageStep_2_0(6, "LowerThan87Percent");
            /// <summary>
            /// The top band is id 7; no member has id 8.
            /// </summary>
            public static readonly BatteryVoltageStep_2_0 LowerThan100Percent = new BatteryVoltageStep_2_0(7, "LowerThan100Percent");

            /// <summary>
            /// Registers the unknown entry and all eight bands in rising order.
            /// </summary>
            public static readonly Steps<BatteryVoltageStep_2_0> Steps = new Steps<BatteryVoltageStep_2_0>(UnknownStepValue,

LowerThan12Percent,
LowerThan25Percent,
LowerThan37Percent,
LowerThan50Percent,
LowerThan62Percent,
LowerThan75Percent,
LowerThan87Percent,
LowerThan100Percent
            );
            /// <summary>
            /// Example: (BatteryVoltageStep_2_0)5 looks up id 5, LowerThan75Percent, as (5+1)·12.5
            /// = 75.
            /// </summary>
            public static explicit operator BatteryVoltageStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names equal the field identifiers, e.g. "LowerThan37Percent".
            /// </summary>
            public static explicit operator BatteryVoltageStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private; the eight bands are the whole set.
            /// </summary>
            private BatteryVoltageStep_2_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Receiver sizes for Detection 2.0: None, S, M, P, HP at ids 0 to 4, as in 1.0.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class ConfiguredReceiverSizeStep_2_0 : Step
        {
            public static readonly ConfiguredReceiverSizeStep_2_0 UnknownStepValue = new ConfiguredReceiverSizeStep_2_0(-1, "UnknownStepValue - Detection 2.0 - ConfiguredReceiverSize");
            public static readonly ConfiguredReceiverSizeStep_2_0 None = new ConfiguredReceiverSizeStep_2_0(0, "None");
            public static readonly ConfiguredReceiverSizeStep_2_0 S = new ConfiguredReceiverSizeStep_2_0(1, "S");
            public static readonly ConfiguredReceiverSizeStep_2_0 M = new ConfiguredReceiverSizeStep_2_0(2, "M");
            public static readonly ConfiguredReceiverSizeStep_2_0 P = new ConfiguredReceiverSizeStep_2_0(3, "P");
            public static readonly ConfiguredReceiverSizeStep_2_0 HP = new ConfiguredReceiverSizeStep_2_0(4, "HP");

            /// <summary>
            /// Unknown entry first, then None and the four sizes.
            /// </summary>
            public static readonly Steps<ConfiguredReceiverSizeStep_2_0> Steps = new Steps<ConfiguredReceiverSizeStep_2_0>(UnknownStepValue,

None,
S,
M,
P,
HP
            );
            /// <summary>
            /// Example: (ConfiguredReceiverSizeStep_2_0)4 finds HP.
            /// </summary>
            public static explicit operator ConfiguredReceiverSizeStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Bare letter names such as "M", plus "None".
            /// </summary>
            public static explicit operator ConfiguredReceiverSizeStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private ConfiguredReceiverSizeStep_2_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// PWM states for Detection 2.0, BAT_OK to BAT_DOWN at ids 0 to 5, unchanged from 1.0.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class CurrentPwmModeStep_2_0 : Step
        {
            public static readonly CurrentPwmModeStep_2_0 UnknownStepValue = new CurrentPwmModeStep_2_0(-1, "UnknownStepValue - Detection 2.0 - CurrentPwmMode");
            public static readonly CurrentPwmModeStep_2_0 BAT_OK = new CurrentPwmModeStep_2_0(0, "BAT_OK");
            public static readonly CurrentPwmModeStep_2_0 BAT_HYST0 = new CurrentPwmModeStep_2_0(1, "BAT_HYST0");
            public static readonly CurrentPwmModeStep_2_0 BAT_HYST1 = new CurrentPwmModeStep_2_0(2, "BAT_HYST1");
            public static readonly CurrentPwmModeStep_2_0 BAT_WEAK = new CurrentPwmModeStep_2_0(3, "BAT_WEAK");
            public static readonly CurrentPwmModeStep_2_0 BAT_LOW = new CurrentPwmModeStep_2_0(4, "BAT_LOW");
            public static readonly CurrentPwmModeStep_2_0 BAT_DOWN = new CurrentPwmModeStep_2_0(5, "BAT_DOWN");

            /// <summary>
            /// Registers the unknown entry and the six states in id order.
            /// </summary>
            public static readonly Steps<CurrentPwmModeStep_2_0> Steps = new Steps<CurrentPwmModeStep_2_0>(UnknownStepValue,

BAT_OK,
BAT_HYST0,
BAT_HYST1,
BAT_WEAK,
BAT_LOW,
BAT_DOWN
            );
            /// <summary>
            /// Example: (CurrentPwmModeStep_2_0)0 finds BAT_OK and 5 finds BAT_DOWN.
            /// </summary>
            public static explicit operator CurrentPwmModeStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names equal the field identifiers.
            /// </summary>
            public static explicit operator CurrentPwmModeStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CurrentPwmModeStep_2_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Detected receivers for Detection 2.0 with the 1.0 layout: receiver n right at 2n−1 and
        /// left at 2n for n = 1 to 7, then blocked, no module and rec not known at 15 to 17.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class DetectedReceiverTypeStep_2_0 : Step
        {
            public static readonly DetectedReceiverTypeStep_2_0 UnknownStepValue = new DetectedReceiverTypeStep_2_0(-1, "UnknownStepValue - Detection 2.0 - DetectedReceiverType");
            public static readonly DetectedReceiverTypeStep_2_0 Short = new DetectedReceiverTypeStep_2_0(0, "short");
            public static readonly DetectedReceiverTypeStep_2_0 Rec_right_01 = new DetectedReceiverTypeStep_2_0(1, "rec right 01");
            public static readonly DetectedReceiverTypeStep_2_0 Rec_left_01 = new DetectedReceiverTypeStep_2_0(2, "rec left 01");
            public static readonly DetectedReceiverTypeStep_2_0 Rec_right_02 = new DetectedReceiverTypeStep_2_0(3, "rec right 02");
            public static readonly DetectedReceiverTypeStep_2_0 Rec_left_02 = new DetectedReceiverTypeStep_2_0(4, "rec left 02");
            public static readonly DetectedReceiverTypeStep_2_0 Rec_right_03 = new DetectedReceiverTypeStep_2_0(5, "rec right 03");
            public static readonly DetectedReceiverTypeStep_2_0 Rec_left_03 = new DetectedReceiverTypeStep_2_0(6, "rec left 03");
            public static readonly DetectedReceiverTypeStep_2_0 Rec_right_04 = new DetectedReceiverTypeStep_2_0(7, "rec right 04");
            public static readonly DetectedReceiverTypeStep_2_0 Rec_left_04 = new DetectedReceiverTypeStep_2_0(8, "rec left 04");
            public static readonly DetectedReceiverTypeStep_2_0 Rec_right_05 = new DetectedReceiverTypeStep_2_0(9, "rec right 05");
            public static readonly DetectedReceiverTypeStep_2_0 Rec_left_05 = new DetectedReceiverTypeStep_2_0(10, "rec left 05");
            public static readonly DetectedReceiverTypeStep_2_0 Rec_right_06 = new DetectedReceiverTypeStep_2_0(11, "rec right 06");
            public static readonly DetectedReceiverTypeStep_2_0 Rec_left_06 = new DetectedReceiverTypeStep_2_0(12, "rec left 06");
            public static readonly DetectedReceiverTypeStep_2_0 Rec_right_07 = new DetectedReceiverTypeStep_2_0(13, "rec right 07");
            public static readonly DetectedReceiverTypeStep_2_0 Rec_left_07 = new DetectedReceiverTypeStep_2_0(14, "rec left 07");
            public static readonly DetectedReceiverTypeStep_2_0 Blocked = new DetectedReceiverTypeStep_2_0(15, "blocked");
            public static readonly DetectedReceiverTypeStep_2_0 No_module = new DetectedReceiverTypeStep_2_0(16, "no module");
            /// <summary>
            /// Id 17 is "rec not known", as in 1.0.
            /// </summary>
            public static readonly DetectedReceiverTypeStep_2_0 Rec_not_known = new DetectedReceiverTypeStep_2_0(17, "rec not known");

            /// <summary>
            /// The eighteen values follow the unknown entry in id order.
            /// </summary>
            public static readonly Steps<DetectedReceiverTypeStep_2_0> Steps = new Steps<DetectedReceiverTypeStep_2_0>(UnknownStepValue,

Short,
Rec_right_01,
Rec_left_01,
Rec_right_02,
Rec_left_02,
Rec_right_03,
Rec_left_03,
Rec_right_04,
Rec_left_04,
Rec_right_05,
Rec_left_05,
Rec_right_06,
Rec_left_06,
Rec_right_07,
Rec_left_07,
Blocked,
No_module,
Rec_not_known
            );
            /// <summary>
            /// Example: (DetectedReceiverTypeStep_2_0)13 finds Rec_right_07, since 2·7−1 = 13.
            /// </summary>
            public static explicit operator DetectedReceiverTypeStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Spaced lower-case names, such as "rec right 07".
            /// </summary>
            public static explicit operator DetectedReceiverTypeStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private DetectedReceiverTypeStep_2_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Ruleset types for Detection 2.0: product 0, service 1, reserved 2 and 3, with spaced
        /// names, separate from ActiveFapiRulesetStep_2_0.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class FapiRulesetTypeStep_2_0 : Step
        {
            public static readonly FapiRulesetTypeStep_2_0 UnknownStepValue = new FapiRulesetTypeStep_2_0(-1, "UnknownStepValue - Detection 2.0 - FapiRulesetType");
            public static readonly FapiRulesetTypeStep_2_0 Product_Ruleset = new FapiRulesetTypeStep_2_0(0, "Product Ruleset");
            public static readonly FapiRulesetTypeStep_2_0 Service_Ruleset = new FapiRulesetTypeStep_2_0(1, "Service Ruleset");
            public static readonly FapiRulesetTypeStep_2_0 Reserved_step_2 = new FapiRulesetTypeStep_2_0(2, "Reserved step 2");
            public static readonly FapiRulesetTypeStep_2_0 Reserved_step_3 = new FapiRulesetTypeStep_2_0(3, "Reserved step 3");

            /// <summary>
            /// Unknown entry first, then the four values.
            /// </summary>
            public static readonly Steps<FapiRulesetTypeStep_2_0> Steps = new Steps<FapiRulesetTypeStep_2_0>(UnknownStepValue,

Product_Ruleset,
Service_Ruleset,
Reserved_step_2,
Reserved_step_3
            );
            /// <summary>
            /// Example: (FapiRulesetTypeStep_2_0)1 finds Service_Ruleset.
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Spaced names such as "Reserved step 2".
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private FapiRulesetTypeStep_2_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Chip revisions for Detection 2.0: "Not valid" at 0 and Version A to G at 1 to 7, letter
        /// position equal to id.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class FelixChipRevisionStep_2_0 : Step
        {
            public static readonly FelixChipRevisionStep_2_0 UnknownStepValue = new FelixChipRevisionStep_2_0(-1, "UnknownStepValue - Detection 2.0 - FelixChipRevision");
            public static readonly FelixChipRevisionStep_2_0 Not_valid = new FelixChipRevisionStep_2_0(0, "Not valid");
            public static readonly FelixChipRevisionStep_2_0 Version_A = new FelixChipRevisionStep_2_0(1, "Version A");
            public static readonly FelixChipRevisionStep_2_0 Version_B = new FelixChipRevisionStep_2_0(2, "Version B");
            public static readonly FelixChipRevisionStep_2_0 Version_C = new FelixChipRevisionStep_2_0(3, "Version C");
            public static readonly FelixChipRevisionStep_2_0 Version_D = new FelixChipRevisionStep_2_0(4, "Version D");
            public static readonly FelixChipRevisionStep_2_0 Version_E = new FelixChipRevisionStep_2_0(5, "Version E");
            public static readonly FelixChipRevisionStep_2_0 Version_F = new FelixChipRevisionStep_2_0(6, "Version F");
            public static readonly FelixChipRevisionStep_2_0 Version_G = new FelixChipRevisionStep_2_0(7, "Version G");

            /// <summary>
            /// Registers the unknown entry and the eight revisions in id order.
            /// </summary>
            public static readonly Steps<FelixChipRevisionStep_2_0> Steps = new Steps<FelixChipRevisionStep_2_0>(UnknownStepValue,

Not_valid,
Version_A,
Version_B,
Version_C,
Version_D,
Version_E,
Version_F,
Version_G
            );
            /// <summary>
            /// Example: (FelixChipRevisionStep_2_0)1 finds Version_A.
            /// </summary>
            public static explicit operator FelixChipRevisionStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names like "Version E" with a space.
            /// </summary>
            public static explicit operator FelixChipRevisionStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private FelixChipRevisionStep_2_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Shell types for Detection 2.0, BTE to NonExchangeableRIC at ids 0 to 4, matching
        /// ShellTypeStep_2_0 but a separate type.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class HiShellTypeStep_2_0 : Step
        {
            public static readonly HiShellTypeStep_2_0 UnknownStepValue = new HiShellTypeStep_2_0(-1, "UnknownStepValue - Detection 2.0 - HiShellType");
            public static readonly HiShellTypeStep_2_0 BTE = new HiShellTypeStep_2_0(0, "BTE");
            public static readonly HiShellTypeStep_2_0 RIC = new HiShellTypeStep_2_0(1, "RIC");
            public static readonly HiShellTypeStep_2_0 ITE = new HiShellTypeStep_2_0(2, "ITE");
            public static readonly HiShellTypeStep_2_0 InstantFit = new HiShellTypeStep_2_0(3, "InstantFit");
            public static readonly HiShellTypeStep_2_0 NonExchangeableRIC = new HiShellTypeStep_2_0(4, "NonExchangeableRIC");

            /// <summary>
            /// Unknown entry first, then the five shell types.
            /// </summary>
            public static readonly Steps<HiShellTypeStep_2_0> Steps = new Steps<HiShellTypeStep_2_0>(UnknownStepValue,

BTE,
RIC,
ITE,
InstantFit,
NonExchangeableRIC
            );
            /// <summary>
            /// Example: (HiShellTypeStep_2_0)1 finds RIC.
            /// </summary>
            public static explicit operator HiShellTypeStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator HiShellTypeStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private HiShellTypeStep_2_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Identified side for Detection 2.0: left at 0 and right at 1, still the reverse of
        /// SystemSideStep_2_0.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class IdentifiedSystemSideStep_2_0 : Step
        {
            public static readonly IdentifiedSystemSideStep_2_0 UnknownStepValue = new IdentifiedSystemSideStep_2_0(-1, "UnknownStepValue - Detection 2.0 - IdentifiedSystemSide");
            public static readonly IdentifiedSystemSideStep_2_0 Left = new IdentifiedSystemSideStep_2_0(0, "left");
            public static readonly IdentifiedSystemSideStep_2_0 Right = new IdentifiedSystemSideStep_2_0(1, "right");

            /// <summary>
            /// Unknown entry first, then left and right.
            /// </summary>
            public static readonly Steps<IdentifiedSystemSideStep_2_0> Steps = new Steps<IdentifiedSystemSideStep_2_0>(UnknownStepValue,

Left,
Right
            );
            /// <summary>
            /// Example: (IdentifiedSystemSideStep_2_0)1 finds Right, whereas id 1 in
            /// SystemSideStep_2_0 is Left.
            /// </summary>
            public static explicit operator IdentifiedSystemSideStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator IdentifiedSystemSideStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private IdentifiedSystemSideStep_2_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Program counts for Detection 2.0, One to Six at ids 0 to 5, id equal to count minus one,
        /// e.g. Four is id 3.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class NumberOfActiveProgramsStep_2_0 : Step
        {
            public static readonly NumberOfActiveProgramsStep_2_0 UnknownStepValue = new NumberOfActiveProgramsStep_2_0(-1, "UnknownStepValue - Detection 2.0 - NumberOfActivePrograms");
            public static readonly NumberOfActiveProgramsStep_2_0 One = new NumberOfActiveProgramsStep_2_0(0, "One");
            public static readonly NumberOfActiveProgramsStep_2_0 Two = new NumberOfActiveProgramsStep_2_0(1, "Two");
            public static readonly NumberOfActiveProgramsStep_2_0 Three = new NumberOfActiveProgramsStep_2_0(2, "Three");
            public static readonly NumberOfActiveProgramsStep_2_0 Four = new NumberOfActiveProgramsStep_2_0(3, "Four");
            public static readonly NumberOfActiveProgramsStep_2_0 Five = new NumberOfActiveProgramsStep_2_0(4, "Five");
            public static readonly NumberOfActiveProgramsStep_2_0 Six = new NumberOfActiveProgramsStep_2_0(5, "Six");

            /// <summary>
            /// Unknown entry first, then One to Six.
            /// </summary>
            public static readonly Steps<NumberOfActiveProgramsStep_2_0> Steps = new Steps<NumberOfActiveProgramsStep_2_0>(UnknownStepValue,

One,
Two,
Three,
Four,
Five,
Six
            );
            /// <summary>
            /// Example: for a count of 1 pass 0, giving One; (NumberOfActiveProgramsStep_2_0)5
            /// gives Six.
            /// </summary>
            public static explicit operator NumberOfActiveProgramsStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator NumberOfActiveProgramsStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private NumberOfActiveProgramsStep_2_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Receiver presets for Detection 2.0 with the 1.0 layout: sizes k = 1 to 4 at 2k−1 and 2k,
        /// the 4G sizes k = 1 to 3 at 2k+7 and 2k+8, then blocked, no module and not known at 15 to
        /// 17.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class ReceiverTypePresetStep_2_0 : Step
        {
            public static readonly ReceiverTypePresetStep_2_0 UnknownStepValue = new ReceiverTypePresetStep_2_0(-1, "UnknownStepValue - Detection 2.0 - ReceiverTypePreset");
            public static readonly ReceiverTypePresetStep_2_0 Short = new ReceiverTypePresetStep_2_0(0, "short");
            public static readonly ReceiverTypePresetStep_2_0 S_Right = new ReceiverTypePresetStep_2_0(1, "S_Right");
            public static readonly ReceiverTypePresetStep_2_0 S_Left = new ReceiverTypePresetStep_2_0(2, "S_Left");
            public static readonly ReceiverTypePresetStep_2_0 M_Right = new ReceiverTypePresetStep_2_0(3, "M_Right");
            public static readonly ReceiverTypePresetStep_2_0 M_Left = new ReceiverTypePresetStep_2_0(4, "M_Left");
            public static readonly ReceiverTypePresetStep_2_0 P_Right = new ReceiverTypePresetStep_2_0(5, "P_Right");
            public static readonly ReceiverTypePresetStep_2_0 P_Left = new ReceiverTypePresetStep_2_0(6, "P_Left");
            public static readonly ReceiverTypePresetStep_2_0 HP_Right = new ReceiverTypePresetStep_2_0(7, "HP_Right");
            public static readonly ReceiverTypePresetStep_2_0 HP_Left = new ReceiverTypePresetStep_2_0(8, "HP_Left");
            public static readonly ReceiverTypePresetStep_2_0 S_4G_Right = new ReceiverTypePresetStep_2_0(9, "S_4G_Right");
            public static readonly ReceiverTypePresetStep_2_0 S_4G_Left = new ReceiverTypePresetStep_2_0(10, "S_4G_Left");
            public static readonly ReceiverTypePresetStep_2_0 M_4G_Right = new ReceiverTypePresetStep_2_0(11, "M_4G_Right");
            public static readonly ReceiverTypePresetStep_2_0 M_4G_Left = new ReceiverTypePresetStep_2_0(12, "M_4G_Left");
            public static readonly ReceiverTypePresetStep_2_0 P_4G_Right = new ReceiverTypePresetStep_2_0(13, "P_4G_Right");
            public static readonly ReceiverTypePresetStep_2_0 P_4G_Left = new ReceiverTypePresetStep_2_0(14, "P_4G_Left");
            public static readonly ReceiverTypePresetStep_2_0 Blocked = new ReceiverTypePresetStep_2_0(15, "blocked");
            public static readonly ReceiverTypePresetStep_2_0 No_module = new ReceiverTypePresetStep_2_0(16, "no module");
            public static readonly ReceiverTypePresetStep_2_0 Not_known = new ReceiverTypePresetStep_2_0(17, "not known");

            /// <summary>
            /// Registers the unknown entry and the eighteen presets in id order.
            /// </summary>
            public static readonly Steps<ReceiverTypePresetStep_2_0> Steps = new Steps<ReceiverTypePresetStep_2_0>(UnknownStepValue,

Short,
S_Right,
S_Left,
M_Right,
M_Left,
P_Right,
P_Left,
HP_Right,
HP_Left,
S_4G_Right,
S_4G_Left,
M_4G_Right,
M_4G_Left,
P_4G_Right,
P_4G_Left,
Blocked,
No_module,
Not_known
            );
            /// <summary>
            /// Example: (ReceiverTypePresetStep_2_0)7 finds HP_Right, since HP has k = 4 and 2·4−1
            /// = 7.
            /// </summary>
            public static explicit operator ReceiverTypePresetStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Mixed name styles, e.g. "P_Left" but "blocked".
            /// </summary>
            public static explicit operator ReceiverTypePresetStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private ReceiverTypePresetStep_2_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Shell types for Detection 2.0 at ids 0 to 4, the same values as HiShellTypeStep_2_0 in a
        /// separate type.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class ShellTypeStep_2_0 : Step
        {
            public static readonly ShellTypeStep_2_0 UnknownStepValue = new ShellTypeStep_2_0(-1, "UnknownStepValue - Detection 2.0 - ShellType");
            public static readonly ShellTypeStep_2_0 BTE = new ShellTypeStep_2_0(0, "BTE");
            public static readonly ShellTypeStep_2_0 RIC = new ShellTypeStep_2_0(1, "RIC");
            public static readonly ShellTypeStep_2_0 ITE = new ShellTypeStep_2_0(2, "ITE");
            public static readonly ShellTypeStep_2_0 InstantFit = new ShellTypeStep_2_0(3, "InstantFit");
            public static readonly ShellTypeStep_2_0 NonExchangeableRIC = new ShellTypeStep_2_0(4, "NonExchangeableRIC");

            /// <summary>
            /// Unknown entry first, then the five shell types.
            /// </summary>
            public static readonly Steps<ShellTypeStep_2_0> Steps = new Steps<ShellTypeStep_2_0>(UnknownStepValue,

BTE,
RIC,
ITE,
InstantFit,
NonExchangeableRIC
            );
            /// <summary>
            /// Example: (ShellTypeStep_2_0)3 finds InstantFit.
            /// </summary>
            public static explicit operator ShellTypeStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator ShellTypeStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private ShellTypeStep_2_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// System side for Detection 2.0: Right 0, Left 1, Automatic Binaural Configuration 2.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class SystemSideStep_2_0 : Step
        {
            public static readonly SystemSideStep_2_0 UnknownStepValue = new SystemSideStep_2_0(-1, "UnknownStepValue - Detection 2.0 - SystemSide");
            public static readonly SystemSideStep_2_0 Right = new SystemSideStep_2_0(0, "Right");
            public static readonly SystemSideStep_2_0 Left = new SystemSideStep_2_0(1, "Left");
            public static readonly SystemSideStep_2_0 Automatic_Binaural_Configuration = new SystemSideStep_2_0(2, "Automatic Binaural Configuration");

            /// <summary>
            /// Unknown entry first, then the three choices.
            /// </summary>
            public static readonly Steps<SystemSideStep_2_0> Steps = new Steps<SystemSideStep_2_0>(UnknownStepValue,

Right,
Left,
Automatic_Binaural_Configuration
            );
            /// <summary>
            /// Example: (SystemSideStep_2_0)1 finds Left, while id 1 in
            /// IdentifiedSystemSideStep_2_0 is right.
            /// </summary>
            public static explicit operator SystemSideStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SystemSideStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private SystemSideStep_2_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Firmware exchange regions for Detection 2.0, InActiveSlot to ActiveSlot at ids 0 to 3,
        /// as in 1.0.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class CommandInput_FwExchangeRegionStep_2_0 : Step
        {
            public static readonly CommandInput_FwExchangeRegionStep_2_0 UnknownStepValue = new CommandInput_FwExchangeRegionStep_2_0(-1, "UnknownStepValue - Detection 2.0 - FwExchangeRegion");
            public static readonly CommandInput_FwExchangeRegionStep_2_0 InActiveSlot = new CommandInput_FwExchangeRegionStep_2_0(0, "InActiveSlot");
            public static readonly CommandInput_FwExchangeRegionStep_2_0 FirstVersionFw = new CommandInput_FwExchangeRegionStep_2_0(1, "FirstVersionFw");
            public static readonly CommandInput_FwExchangeRegionStep_2_0 SecondVersionFw = new CommandInput_FwExchangeRegionStep_2_0(2, "SecondVersionFw");
            public static readonly CommandInput_FwExchangeRegionStep_2_0 ActiveSlot = new CommandInput_FwExchangeRegionStep_2_0(3, "ActiveSlot");

            /// <summary>
            /// Unknown entry first, then the four regions.
            /// </summary>
            public static readonly Steps<CommandInput_FwExchangeRegionStep_2_0> Steps = new Steps<CommandInput_FwExchangeRegionStep_2_0>(UnknownStepValue,

InActiveSlot,
FirstVersionFw,
SecondVersionFw,
ActiveSlot
            );
            /// <summary>
            /// Example: (CommandInput_FwExchangeRegionStep_2_0)1 finds FirstVersionFw.
            /// </summary>
            public static explicit operator CommandInput_FwExchangeRegionStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CommandInput_FwExchangeRegionStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CommandInput_FwExchangeRegionStep_2_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Active ruleset for Detection 4.0, with no Obsolete attribute, so using it raises no
        /// warning. Values match the 1.0 and 2.0 sets. Version 4.0 here defines eight sets: active
        /// ruleset, battery voltage, firmware mode, PWM mode, ruleset type, chip revision, system
        /// side and exchange region.
        /// </summary>
        public sealed class ActiveFapiRulesetStep_4_0 : Step
        {
            public static readonly ActiveFapiRulesetStep_4_0 UnknownStepValue = new ActiveFapiRulesetStep_4_0(-1, "UnknownStepValue - Detection 4.0 - ActiveFapiRuleset");
            public static readonly ActiveFapiRulesetStep_4_0 ProductRuleset = new ActiveFapiRulesetStep_4_0(0, "ProductRuleset");
            public static readonly ActiveFapiRulesetStep_4_0 ServiceRuleset = new ActiveFapiRulesetStep_4_0(1, "ServiceRuleset");
            public static readonly ActiveFapiRulesetStep_4_0 Reserved_step_value_2 = new ActiveFapiRulesetStep_4_0(2, "Reserved step value 2");
            public static readonly ActiveFapiRulesetStep_4_0 Reserved_step_value_3 = new ActiveFapiRulesetStep_4_0(3, "Reserved step value 3");

            /// <summary>
            /// Unknown entry first, then the four values; keep below the member fields.
            /// </summary>
            public static readonly Steps<ActiveFapiRulesetStep_4_0> Steps = new Steps<ActiveFapiRulesetStep_4_0>(UnknownStepValue,

ProductRuleset,
ServiceRuleset,
Reserved_step_value_2,
Reserved_step_value_3
            );
            /// <summary>
            /// Example: (ActiveFapiRulesetStep_4_0)1 finds ServiceRuleset.
            /// </summary>
            public static explicit operator ActiveFapiRulesetStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names without spaces, such as "ReservedStep"-style underscores turned to spaces:
            /// "Reserved step value 3".
            /// </summary>
            public static explicit operator ActiveFapiRulesetStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private ActiveFapiRulesetStep_4_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Battery voltage for Detection 4.0: the same eight bands at ids 0 to 7 as in 2.0, id k
        /// naming (k+1)·12.5 percent truncated.
        /// </summary>
        public sealed class BatteryVoltageStep_4_0 : Step
        {
            public static readonly BatteryVoltageStep_4_0 UnknownStepValue = new BatteryVoltageStep_4_0(-1, "UnknownStepValue - Detection 4.0 - BatteryVoltage");
            public static readonly BatteryVoltageStep_4_0 LowerThan12Percent = new BatteryVoltageStep_4_0(0, "LowerThan12Percent");
            public static readonly BatteryVoltageStep_4_0 LowerThan25Percent = new BatteryVoltageStep_4_0(1, "LowerThan25Percent");
            public static readonly BatteryVoltageStep_4_0 LowerThan37Percent = new BatteryVoltageStep_4_0(2, "LowerThan37Percent");
            public static readonly BatteryVoltageStep_4_0 LowerThan50Percent = new BatteryVoltageStep_4_0(3, "LowerThan50Percent");
            public static readonly BatteryVoltageStep_4_0 LowerThan62Percent = new BatteryVoltageStep_4_0(4, "LowerThan62Percent");
            public static readonly BatteryVoltageStep_4_0 LowerThan75Percent = new BatteryVoltageStep_4_0(5, "LowerThan75Percent");
            public static readonly BatteryVoltageStep_4_0 LowerThan87Percent = new BatteryVoltageStep_4_0(6, "LowerThan87Percent");
            public static readonly BatteryVoltageStep_4_0 LowerThan100Percent = new BatteryVoltageStep_4_0(7, "LowerThan100Percent");

            /// <summary>
            /// Registers the unknown entry and all eight bands in order.
            /// </summary>
            public static readonly Steps<BatteryVoltageStep_4_0> Steps = new Steps<BatteryVoltageStep_4_0>(UnknownStepValue,

LowerThan12Percent,
LowerThan25Percent,
LowerThan37Percent,
LowerThan50Percent,
LowerThan62Percent,
LowerThan75Percent,
LowerThan87Percent,
LowerThan100Percent
            );
            /// <summary>
            /// Example: (BatteryVoltageStep_4_0)0 finds LowerThan12Percent, the lowest band.
            /// </summary>
            public static explicit operator BatteryVoltageStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator BatteryVoltageStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private BatteryVoltageStep_4_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Firmware modes for Detection 4.0, the first such set in this class: BootRom,
        /// BootRomRecovery, BTA, HIFW and HIMT at ids 0 to 4.
        /// </summary>
        public sealed class CurrentFirmwareModeStep_4_0 : Step
        {
            public static readonly CurrentFirmwareModeStep_4_0 UnknownStepValue = new CurrentFirmwareModeStep_4_0(-1, "UnknownStepValue - Detection 4.0 - CurrentFirmwareMode");
            /// <summary>
            /// BootRom holds id 0, so a zero id resolves to it and not to the unknown entry.
            /// </summary>
            public static readonly CurrentFirmwareModeStep_4_0 BootRom = new CurrentFirmwareModeStep_4_0(0, "BootRom");
            public static readonly CurrentFirmwareModeStep_4_0 BootRomRecovery = new CurrentFirmwareModeStep_4_0(1, "BootRomRecovery");
            public static readonly CurrentFirmwareModeStep_4_0 BTA = new CurrentFirmwareModeStep_4_0(2, "BTA");
            public static readonly CurrentFirmwareModeStep_4_0 HIFW = new CurrentFirmwareModeStep_4_0(3, "HIFW");
            public static readonly CurrentFirmwareModeStep_4_0 HIMT = new CurrentFirmwareModeStep_4_0(4, "HIMT");

            /// <summary>
            /// Unknown entry first, then the five modes in id order.
            /// </summary>
            public static readonly Steps<CurrentFirmwareModeStep_4_0> Steps = new Steps<CurrentFirmwareModeStep_4_0>(UnknownStepValue,

BootRom,
BootRomRecovery,
BTA,
HIFW,
HIMT
            );
            /// <summary>
            /// Example: (CurrentFirmwareModeStep_4_0)3 finds HIFW.
            /// </summary>
            public static explicit operator CurrentFirmwareModeStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names equal the field identifiers, including the upper-case ones such as "HIMT".
            /// </summary>
            public static explicit operator CurrentFirmwareModeStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private; the five modes are the whole set.
            /// </summary>
            private CurrentFirmwareModeStep_4_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// PWM states for Detection 4.0, BAT_OK to BAT_DOWN at ids 0 to 5.
        /// </summary>
        public sealed class CurrentPwmModeStep_4_0 : Step
        {
            public static readonly CurrentPwmModeStep_4_0 UnknownStepValue = new CurrentPwmModeStep_4_0(-1, "UnknownStepValue - Detection 4.0 - CurrentPwmMode");
            public static readonly CurrentPwmModeStep_4_0 BAT_OK = new CurrentPwmModeStep_4_0(0, "BAT_OK");
            public static readonly CurrentPwmModeStep_4_0 BAT_HYST0 = new CurrentPwmModeStep_4_0(1, "BAT_HYST0");
            public static readonly CurrentPwmModeStep_4_0 BAT_HYST1 = new CurrentPwmModeStep_4_0(2, "BAT_HYST1");
            public static readonly CurrentPwmModeStep_4_0 BAT_WEAK = new CurrentPwmModeStep_4_0(3, "BAT_WEAK");
            public static readonly CurrentPwmModeStep_4_0 BAT_LOW = new CurrentPwmModeStep_4_0(4, "BAT_LOW");
            public static readonly CurrentPwmModeStep_4_0 BAT_DOWN = new CurrentPwmModeStep_4_0(5, "BAT_DOWN");

            /// <summary>
            /// Unknown entry first, then the six states.
            /// </summary>
            public static readonly Steps<CurrentPwmModeStep_4_0> Steps = new Steps<CurrentPwmModeStep_4_0>(UnknownStepValue,

BAT_OK,
BAT_HYST0,
BAT_HYST1,
BAT_WEAK,
BAT_LOW,
BAT_DOWN
            );
            /// <summary>
            /// Example: (CurrentPwmModeStep_4_0)2 finds BAT_HYST1; BAT_HYST0 is id 1.
            /// </summary>
            public static explicit operator CurrentPwmModeStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CurrentPwmModeStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CurrentPwmModeStep_4_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Ruleset types for Detection 4.0: product 0, service 1, reserved 2 and 3, spaced names.
        /// </summary>
        public sealed class FapiRulesetTypeStep_4_0 : Step
        {
            public static readonly FapiRulesetTypeStep_4_0 UnknownStepValue = new FapiRulesetTypeStep_4_0(-1, "UnknownStepValue - Detection 4.0 - FapiRulesetType");
            public static readonly FapiRulesetTypeStep_4_0 Product_Ruleset = new FapiRulesetTypeStep_4_0(0, "Product Ruleset");
            public static readonly FapiRulesetTypeStep_4_0 Service_Ruleset = new FapiRulesetTypeStep_4_0(1, "Service Ruleset");
            public static readonly FapiRulesetTypeStep_4_0 Reserved_step_2 = new FapiRulesetTypeStep_4_0(2, "Reserved step 2");
            public static readonly FapiRulesetTypeStep_4_0 Reserved_step_3 = new FapiRulesetTypeStep_4_0(3, "Reserved step 3");

            /// <summary>
            /// Unknown entry first, then the four values.
            /// </summary>
            public static readonly Steps<FapiRulesetTypeStep_4_0> Steps = new Steps<FapiRulesetTypeStep_4_0>(UnknownStepValue,

Product_Ruleset,
Service_Ruleset,
Reserved_step_2,
Reserved_step_3
            );
            /// <summary>
            /// Example: (FapiRulesetTypeStep_4_0)3 finds Reserved_step_3.
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FapiRulesetTypeStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private FapiRulesetTypeStep_4_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Chip revisions for Detection 4.0: "Not valid" at 0, Version A to G at 1 to 7.
        /// </summary>
        public sealed class FelixChipRevisionStep_4_0 : Step
        {
            public static readonly FelixChipRevisionStep_4_0 UnknownStepValue = new FelixChipRevisionStep_4_0(-1, "UnknownStepValue - Detection 4.0 - FelixChipRevision");
            public static readonly FelixChipRevisionStep_4_0 Not_valid = new FelixChipRevisionStep_4_0(0, "Not valid");
            public static readonly FelixChipRevisionStep_4_0 Version_A = new FelixChipRevisionStep_4_0(1, "Version A");
            public static readonly FelixChipRevisionStep_4_0 Version_B = new FelixChipRevisionStep_4_0(2, "Version B");
            public static readonly FelixChipRevisionStep_4_0 Version_C = new FelixChipRevisionStep_4_0(3, "Version C");
            public static readonly FelixChipRevisionStep_4_0 Version_D = new FelixChipRevisionStep_4_0(4, "Version D");
            public static readonly FelixChipRevisionStep_4_0 Version_E = new FelixChipRevisionStep_4_0(5, "Version E");
            public static readonly FelixChipRevisionStep_4_0 Version_F = new FelixChipRevisionStep_4_0(6, "Version F");
            public static readonly FelixChipRevisionStep_4_0 Version_G = new FelixChipRevisionStep_4_0(7, "Version G");

            /// <summary>
            /// Registers the unknown entry and the eight revisions.
            /// </summary>
            public static readonly Steps<FelixChipRevisionStep_4_0> Steps = new Steps<FelixChipRevisionStep_4_0>(UnknownStepValue,

Not_valid,
Version_A,
Version_B,
Version_C,
Version_D,
Version_E,
Version_F,
Version_G
            );
            /// <summary>
            /// Example: (FelixChipRevisionStep_4_0)4 finds Version_D.
            /// </summary>
            public static explicit operator FelixChipRevisionStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FelixChipRevisionStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private FelixChipRevisionStep_4_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// System side for Detection 4.0: Right 0, Left 1, automatic configuration 2. No
        /// identified-side set is defined at 4.0 here.
        /// </summary>
        public sealed class SystemSideStep_4_0 : Step
        {
            public static readonly SystemSideStep_4_0 UnknownStepValue = new SystemSideStep_4_0(-1, "UnknownStepValue - Detection 4.0 - SystemSide");
            public static readonly SystemSideStep_4_0 Right = new SystemSideStep_4_0(0, "Right");
            public static readonly SystemSideStep_4_0 Left = new SystemSideStep_4_0(1, "Left");
            public static readonly SystemSideStep_4_0 Automatic_Binaural_Configuration = new SystemSideStep_4_0(2, "Automatic Binaural Configuration");

            /// <summary>
            /// Unknown entry first, then the three choices.
            /// </summary>
            public static readonly Steps<SystemSideStep_4_0> Steps = new Steps<SystemSideStep_4_0>(UnknownStepValue,

Right,
Left,
Automatic_Binaural_Configuration
            );
            /// <summary>
            /// Example: (SystemSideStep_4_0)0 finds Right.
            /// </summary>
            public static explicit operator SystemSideStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SystemSideStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private SystemSideStep_4_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Firmware exchange regions for Detection 4.0, ids 0 to 3 as in the earlier sets.
        /// </summary>
        public sealed class CommandInput_FwExchangeRegionStep_4_0 : Step
        {
            public static readonly CommandInput_FwExchangeRegionStep_4_0 UnknownStepValue = new CommandInput_FwExchangeRegionStep_4_0(-1, "UnknownStepValue - Detection 4.0 - FwExchangeRegion");
            public static readonly CommandInput_FwExchangeRegionStep_4_0 InActiveSlot = new CommandInput_FwExchangeRegionStep_4_0(0, "InActiveSlot");
            public static readonly CommandInput_FwExchangeRegionStep_4_0 FirstVersionFw = new CommandInput_FwExchangeRegionStep_4_0(1, "FirstVersionFw");
            public static readonly CommandInput_FwExchangeRegionStep_4_0 SecondVersionFw = new CommandInput_FwExchangeRegionStep_4_0(2, "SecondVersionFw");
            public static readonly CommandInput_FwExchangeRegionStep_4_0 ActiveSlot = new CommandInput_FwExchangeRegionStep_4_0(3, "ActiveSlot");

            /// <summary>
            /// Unknown entry first, then the four regions.
            /// </summary>
            public static readonly Steps<CommandInput_FwExchangeRegionStep_4_0> Steps = new Steps<CommandInput_FwExchangeRegionStep_4_0>(UnknownStepValue,

InActiveSlot,
FirstVersionFw,
SecondVersionFw,
ActiveSlot
            );
            /// <summary>
            /// Example: (CommandInput_FwExchangeRegionStep_4_0)2 finds SecondVersionFw.
            /// </summary>
            public static explicit operator CommandInput_FwExchangeRegionStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CommandInput_FwExchangeRegionStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CommandInput_FwExchangeRegionStep_4_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Active ruleset for Detection 4.1, with no Obsolete attribute. Ids and names match the
        /// 4.0 set, but the type differs, so a 4.0 value can't be assigned here. Version 4.1
        /// defines the same eight kinds of set as 4.0.
        /// </summary>
        public sealed class ActiveFapiRulesetStep_4_1 : Step
        {
            public static readonly ActiveFapiRulesetStep_4_1 UnknownStepValue = new ActiveFapiRulesetStep_4_1(-1, "UnknownStepValue - Detection 4.1 - ActiveFapiRuleset");
            public static readonly ActiveFapiRulesetStep_4_1 ProductRuleset = new ActiveFapiRulesetStep_4_1(0, "ProductRuleset");
            public static readonly ActiveFapiRulesetStep_4_1 ServiceRuleset = new ActiveFapiRulesetStep_4_1(1, "ServiceRuleset");
            public static readonly ActiveFapiRulesetStep_4_1 Reserved_step_value_2 = new ActiveFapiRulesetStep_4_1(2, "Reserved step value 2");
            public static readonly ActiveFapiRulesetStep_4_1 Reserved_step_value_3 = new ActiveFapiRulesetStep_4_1(3, "Reserved step value 3");

            /// <summary>
            /// Unknown entry first, then the four values.
            /// </summary>
            public static readonly Steps<ActiveFapiRulesetStep_4_1> Steps = new Steps<ActiveFapiRulesetStep_4_1>(UnknownStepValue,

ProductRuleset,
ServiceRuleset,
Reserved_step_value_2,
Reserved_step_value_3
            );
            /// <summary>
            /// Example: (ActiveFapiRulesetStep_4_1)0 finds ProductRuleset.
            /// </summary>
            public static explicit operator ActiveFapiRulesetStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator ActiveFapiRulesetStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private ActiveFapiRulesetStep_4_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Battery voltage for Detection 4.1: eight bands at ids 0 to 7 as in 4.0.
        /// </summary>
        public sealed class BatteryVoltageStep_4_1 : Step
        {
            public static readonly BatteryVoltageStep_4_1 UnknownStepValue = new BatteryVoltageStep_4_1(-1, "UnknownStepValue - Detection 4.1 - BatteryVoltage");
            public static readonly BatteryVoltageStep_4_1 LowerThan12Percent = new BatteryVoltageStep_4_1(0, "LowerThan12Percent");
            public static readonly BatteryVoltageStep_4_1 LowerThan25Percent = new BatteryVoltageStep_4_1(1, "LowerThan25Percent");
            public static readonly BatteryVoltageStep_4_1 LowerThan37Percent = new BatteryVoltageStep_4_1(2, "LowerThan37Percent");
            public static readonly BatteryVoltageStep_4_1 LowerThan50Percent = new BatteryVoltageStep_4_1(3, "LowerThan50Percent");
            public static readonly BatteryVoltageStep_4_1 LowerThan62Percent = new BatteryVoltageStep_4_1(4, "LowerThan62Percent");
            public static readonly BatteryVoltageStep_4_1 LowerThan75Percent = new BatteryVoltageStep_4_1(5, "LowerThan75Percent");
            public static readonly BatteryVoltageStep_4_1 LowerThan87Percent = new BatteryVoltageStep_4_1(6, "LowerThan87Percent");
            public static readonly BatteryVoltageStep_4_1 LowerThan100Percent = new BatteryVoltageStep_4_1(7, "LowerThan100Percent");

            /// <summary>
            /// Registers the unknown entry and the eight bands.
            /// </summary>
            public static readonly Steps<BatteryVoltageStep_4_1> Steps = new Steps<BatteryVoltageStep_4_1>(UnknownStepValue,

LowerThan12Percent,
LowerThan25Percent,
LowerThan37Percent,
LowerThan50Percent,
LowerThan62Percent,
LowerThan75Percent,
LowerThan87Percent,
LowerThan100Percent
            );
            /// <summary>
            /// Example: (BatteryVoltageStep_4_1)6 finds LowerThan87Percent, since (6+1)·12.5 =
            /// 87.5.
            /// </summary>
            public static explicit operator BatteryVoltageStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator BatteryVoltageStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private BatteryVoltageStep_4_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Firmware modes for Detection 4.1, BootRom to HIMT at ids 0 to 4.
        /// </summary>
        public sealed class CurrentFirmwareModeStep_4_1 : Step
        {
            public static readonly CurrentFirmwareModeStep_4_1 UnknownStepValue = new CurrentFirmwareModeStep_4_1(-1, "UnknownStepValue - Detection 4.1 - CurrentFirmwareMode");
            public static readonly CurrentFirmwareModeStep_4_1 BootRom = new CurrentFirmwareModeStep_4_1(0, "BootRom");
            public static readonly CurrentFirmwareModeStep_4_1 BootRomRecovery = new CurrentFirmwareModeStep_4_1(1, "BootRomRecovery");
            public static readonly CurrentFirmwareModeStep_4_1 BTA = new CurrentFirmwareModeStep_4_1(2, "BTA");
            public static readonly CurrentFirmwareModeStep_4_1 HIFW = new CurrentFirmwareModeStep_4_1(3, "HIFW");
            public static readonly CurrentFirmwareModeStep_4_1 HIMT = new CurrentFirmwareModeStep_4_1(4, "HIMT");

            /// <summary>
            /// Unknown entry first, then the five modes.
            /// </summary>
            public static readonly Steps<CurrentFirmwareModeStep_4_1> Steps = new Steps<CurrentFirmwareModeStep_4_1>(UnknownStepValue,

BootRom,
BootRomRecovery,
BTA,
HIFW,
HIMT
            );
            /// <summary>
            /// Example: (CurrentFirmwareModeStep_4_1)1 finds BootRomRecovery.
            /// </summary>
            public static explicit operator CurrentFirmwareModeStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CurrentFirmwareModeStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CurrentFirmwareModeStep_4_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// PWM states for Detection 4.1, ids 0 to 5.
        /// </summary>
        public sealed class CurrentPwmModeStep_4_1 : Step
        {
            public static readonly CurrentPwmModeStep_4_1 UnknownStepValue = new CurrentPwmModeStep_4_1(-1, "UnknownStepValue - Detection 4.1 - CurrentPwmMode");
            public static readonly CurrentPwmModeStep_4_1 BAT_OK = new CurrentPwmModeStep_4_1(0, "BAT_OK");
            public static readonly CurrentPwmModeStep_4_1 BAT_HYST0 = new CurrentPwmModeStep_4_1(1, "BAT_HYST0");
            public static readonly CurrentPwmModeStep_4_1 BAT_HYST1 = new CurrentPwmModeStep_4_1(2, "BAT_HYST1");
            public static readonly CurrentPwmModeStep_4_1 BAT_WEAK = new CurrentPwmModeStep_4_1(3, "BAT_WEAK");
            public static readonly CurrentPwmModeStep_4_1 BAT_LOW = new CurrentPwmModeStep_4_1(4, "BAT_LOW");
            public static readonly CurrentPwmModeStep_4_1 BAT_DOWN = new CurrentPwmModeStep_4_1(5, "BAT_DOWN");

            /// <summary>
            /// Unknown entry first, then the six states.
            /// </summary>
            public static readonly Steps<CurrentPwmModeStep_4_1> Steps = new Steps<CurrentPwmModeStep_4_1>(UnknownStepValue,

BAT_OK,
BAT_HYST0,
BAT_HYST1,
BAT_WEAK,
BAT_LOW,
BAT_DOWN
            );
            /// <summary>
            /// Example: (CurrentPwmModeStep_4_1)3 finds BAT_WEAK.
            /// </summary>
            public static explicit operator CurrentPwmModeStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CurrentPwmModeStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CurrentPwmModeStep_4_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Ruleset types for Detection 4.1 with spaced names, ids 0 to 3.
        /// </summary>
        public sealed class FapiRulesetTypeStep_4_1 : Step
        {
            public static readonly FapiRulesetTypeStep_4_1 UnknownStepValue = new FapiRulesetTypeStep_4_1(-1, "UnknownStepValue - Detection 4.1 - FapiRulesetType");
            public static readonly FapiRulesetTypeStep_4_1 Product_Ruleset = new FapiRulesetTypeStep_4_1(0, "Product Ruleset");
            public static readonly FapiRulesetTypeStep_4_1 Service_Ruleset = new FapiRulesetTypeStep_4_1(1, "Service Ruleset");
            public static readonly FapiRulesetTypeStep_4_1 Reserved_step_2 = new FapiRulesetTypeStep_4_1(2, "Reserved step 2");
            public static readonly FapiRulesetTypeStep_4_1 Reserved_step_3 = new FapiRulesetTypeStep_4_1(3, "Reserved step 3");

            /// <summary>
            /// Unknown entry first, then the four values.
            /// </summary>
            public static readonly Steps<FapiRulesetTypeStep_4_1> Steps = new Steps<FapiRulesetTypeStep_4_1>(UnknownStepValue,

Product_Ruleset,
Service_Ruleset,
Reserved_step_2,
Reserved_step_3
            );
            /// <summary>
            /// Example: (FapiRulesetTypeStep_4_1)0 finds Product_Ruleset.
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FapiRulesetTypeStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private FapiRulesetTypeStep_4_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Chip revisions for Detection 4.1: "Not valid" at 0, then A to G at 1 to 7.
        /// </summary>
        public sealed class FelixChipRevisionStep_4_1 : Step
        {
            public static readonly FelixChipRevisionStep_4_1 UnknownStepValue = new FelixChipRevisionStep_4_1(-1, "UnknownStepValue - Detection 4.1 - FelixChipRevision");
            public static readonly FelixChipRevisionStep_4_1 Not_valid = new FelixChipRevisionStep_4_1(0, "Not valid");
            public static readonly FelixChipRevisionStep_4_1 Version_A = new FelixChipRevisionStep_4_1(1, "Version A");
            public static readonly FelixChipRevisionStep_4_1 Version_B = new FelixChipRevisionStep_4_1(2, "Version B");
            public static readonly FelixChipRevisionStep_4_1 Version_C = new FelixChipRevisionStep_4_1(3, "Version C");
            public static readonly FelixChipRevisionStep_4_1 Version_D = new FelixChipRevisionStep_4_1(4, "Version D");
            public static readonly FelixChipRevisionStep_4_1 Version_E = new FelixChipRevisionStep_4_1(5, "Version E");
            public static readonly FelixChipRevisionStep_4_1 Version_F = new FelixChipRevisionStep_4_1(6, "Version F");
            public static readonly FelixChipRevisionStep_4_1 Version_G = new FelixChipRevisionStep_4_1(7, "Version G");

            /// <summary>
            /// Registers the unknown entry and eight revisions.
            /// </summary>
            public static readonly Steps<FelixChipRevisionStep_4_1> Steps = new Steps<FelixChipRevisionStep_4_1>(UnknownStepValue,

Not_valid,
Version_A,
Version_B,
Version_C,
Version_D,
Version_E,
Version_F,
Version_G
            );
            /// <summary>
            /// Example: (FelixChipRevisionStep_4_1)5 finds Version_E.
            /// </summary>
            public static explicit operator FelixChipRevisionStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FelixChipRevisionStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private FelixChipRevisionStep_4_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// System side for Detection 4.1: Right 0, Left 1, automatic configuration 2.
        /// </summary>
        public sealed class SystemSideStep_4_1 : Step
        {
            public static readonly SystemSideStep_4_1 UnknownStepValue = new SystemSideStep_4_1(-1, "UnknownStepValue - Detection 4.1 - SystemSide");
            public static readonly SystemSideStep_4_1 Right = new SystemSideStep_4_1(0, "Right");
            public static readonly SystemSideStep_4_1 Left = new SystemSideStep_4_1(1, "Left");
            public static readonly SystemSideStep_4_1 Automatic_Binaural_Configuration = new SystemSideStep_4_1(2, "Automatic Binaural Configuration");

            /// <summary>
            /// Unknown entry first, then the three choices.
            /// </summary>
            public static readonly Steps<SystemSideStep_4_1> Steps = new Steps<SystemSideStep_4_1>(UnknownStepValue,

Right,
Left,
Automatic_Binaural_Configuration
            );
            /// <summary>
            /// Example: (SystemSideStep_4_1)2 finds Automatic_Binaural_Configuration.
            /// </summary>
            public static explicit operator SystemSideStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SystemSideStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private SystemSideStep_4_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Firmware exchange regions for Detection 4.1, ids 0 to 3.
        /// </summary>
        public sealed class CommandInput_FwExchangeRegionStep_4_1 : Step
        {
            public static readonly CommandInput_FwExchangeRegionStep_4_1 UnknownStepValue = new CommandInput_FwExchangeRegionStep_4_1(-1, "UnknownStepValue - Detection 4.1 - FwExchangeRegion");
            public static readonly CommandInput_FwExchangeRegionStep_4_1 InActiveSlot = new CommandInput_FwExchangeRegionStep_4_1(0, "InActiveSlot");
            public static readonly CommandInput_FwExchangeRegionStep_4_1 FirstVersionFw = new CommandInput_FwExchangeRegionStep_4_1(1, "FirstVersionFw");
            public static readonly CommandInput_FwExchangeRegionStep_4_1 SecondVersionFw = new CommandInput_FwExchangeRegionStep_4_1(2, "SecondVersionFw");
            public static readonly CommandInput_FwExchangeRegionStep_4_1 ActiveSlot = new CommandInput_FwExchangeRegionStep_4_1(3, "ActiveSlot");

            /// <summary>
            /// Unknown entry first, then the four regions.
            /// </summary>
            public static readonly Steps<CommandInput_FwExchangeRegionStep_4_1> Steps = new Steps<CommandInput_FwExchangeRegionStep_4_1>(UnknownStepValue,

InActiveSlot,
FirstVersionFw,
SecondVersionFw,
ActiveSlot
            );
            /// <summary>
            /// Example: (CommandInput_FwExchangeRegionStep_4_1)0 finds InActiveSlot.
            /// </summary>
            public static explicit operator CommandInput_FwExchangeRegionStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CommandInput_FwExchangeRegionStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CommandInput_FwExchangeRegionStep_4_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Active ruleset for Detection 4.2, with no Obsolete attribute and the same ids and names
        /// as the 4.x sets before it. Version 4.2 again defines the same eight kinds of set.
        /// </summary>
        public sealed class ActiveFapiRulesetStep_4_2 : Step
        {
            public static readonly ActiveFapiRulesetStep_4_2 UnknownStepValue = new ActiveFapiRulesetStep_4_2(-1, "UnknownStepValue - Detection 4.2 - ActiveFapiRuleset");
            public static readonly ActiveFapiRulesetStep_4_2 ProductRuleset = new ActiveFapiRulesetStep_4_2(0, "ProductRuleset");
            public static readonly ActiveFapiRulesetStep_4_2 ServiceRuleset = new ActiveFapiRulesetStep_4_2(1, "ServiceRuleset");
            public static readonly ActiveFapiRulesetStep_4_2 Reserved_step_value_2 = new ActiveFapiRulesetStep_4_2(2, "Reserved step value 2");
            public static readonly ActiveFapiRulesetStep_4_2 Reserved_step_value_3 = new ActiveFapiRulesetStep_4_2(3, "Reserved step value 3");

            /// <summary>
            /// Unknown entry first, then the four values.
            /// </summary>
            public static readonly Steps<ActiveFapiRulesetStep_4_2> Steps = new Steps<ActiveFapiRulesetStep_4_2>(UnknownStepValue,

ProductRuleset,
ServiceRuleset,
Reserved_step_value_2,
Reserved_step_value_3
            );
            /// <summary>
            /// Example: (ActiveFapiRulesetStep_4_2)3 finds Reserved_step_value_3.
            /// </summary>
            public static explicit operator ActiveFapiRulesetStep_4_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator ActiveFapiRulesetStep_4_2(string name)
            {
                return Steps.GetStepByName(name);
            }
            private ActiveFapiRulesetStep_4_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Battery voltage for Detection 4.2: eight bands at ids 0 to 7.
        /// </summary>
        public sealed class BatteryVoltageStep_4_2 : Step
        {
            public static readonly BatteryVoltageStep_4_2 UnknownStepValue = new BatteryVoltageStep_4_2(-1, "UnknownStepValue - Detection 4.2 - BatteryVoltage");
            public static readonly BatteryVoltageStep_4_2 LowerThan12Percent = new BatteryVoltageStep_4_2(0, "LowerThan12Percent");
            public static readonly BatteryVoltageStep_4_2 LowerThan25Percent = new BatteryVoltageStep_4_2(1, "LowerThan25Percent");
            public static readonly BatteryVoltageStep_4_2 LowerThan37Percent = new BatteryVoltageStep_4_2(2, "LowerThan37Percent");
            public static readonly BatteryVoltageStep_4_2 LowerThan50Percent = new BatteryVoltageStep_4_2(3, "LowerThan50Percent");
            public static readonly BatteryVoltageStep_4_2 LowerThan62Percent = new BatteryVoltageStep_4_2(4, "LowerThan62Percent");
            public static readonly BatteryVoltageStep_4_2 LowerThan75Percent = new BatteryVoltageStep_4_2(5, "LowerThan75Percent");
            public static readonly BatteryVoltageStep_4_2 LowerThan87Percent = new BatteryVoltageStep_4_2(6, "LowerThan87Percent");
            public static readonly BatteryVoltageStep_4_2 LowerThan100Percent = new BatteryVoltageStep_4_2(7, "LowerThan100Percent");

            /// <summary>
            /// Registers the unknown entry and the eight bands.
            /// </summary>
            public static readonly Steps<BatteryVoltageStep_4_2> Steps = new Steps<BatteryVoltageStep_4_2>(UnknownStepValue,

LowerThan12Percent,
LowerThan25Percent,
LowerThan37Percent,
LowerThan50Percent,
LowerThan62Percent,
LowerThan75Percent,
LowerThan87Percent,
LowerThan100Percent
            );
            /// <summary>
            /// Example: (BatteryVoltageStep_4_2)2 finds LowerThan37Percent, since (2+1)·12.5 =
            /// 37.5.
            /// </summary>
            public static explicit operator BatteryVoltageStep_4_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator BatteryVoltageStep_4_2(string name)
            {
                return Steps.GetStepByName(name);
            }
            private BatteryVoltageStep_4_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Firmware modes for Detection 4.2, BootRom to HIMT at ids 0 to 4.
        /// </summary>
        public sealed class CurrentFirmwareModeStep_4_2 : Step
        {
            public static readonly CurrentFirmwareModeStep_4_2 UnknownStepValue = new CurrentFirmwareModeStep_4_2(-1, "UnknownStepValue - Detection 4.2 - CurrentFirmwareMode");
            public static readonly CurrentFirmwareModeStep_4_2 BootRom = new CurrentFirmwareModeStep_4_2(0, "BootRom");
            public static readonly CurrentFirmwareModeStep_4_2 BootRomRecovery = new CurrentFirmwareModeStep_4_2(1, "BootRomRecovery");
            public static readonly CurrentFirmwareModeStep_4_2 BTA = new CurrentFirmwareModeStep_4_2(2, "BTA");
            public static readonly CurrentFirmwareModeStep_4_2 HIFW = new CurrentFirmwareModeStep_4_2(3, "HIFW");
            public static readonly CurrentFirmwareModeStep_4_2 HIMT = new CurrentFirmwareModeStep_4_2(4, "HIMT");

            /// <summary>
            /// Unknown entry first, then the five modes.
            /// </summary>
            public static readonly Steps<CurrentFirmwareModeStep_4_2> Steps = new Steps<CurrentFirmwareModeStep_4_2>(UnknownStepValue,

BootRom,
BootRomRecovery,
BTA,
HIFW,
HIMT
            );
            /// <summary>
            /// Example: (CurrentFirmwareModeStep_4_2)2 finds BTA.
            /// </summary>
            public static explicit operator CurrentFirmwareModeStep_4_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CurrentFirmwareModeStep_4_2(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CurrentFirmwareModeStep_4_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// PWM states for Detection 4.2, ids 0 to 5.
        /// </summary>
        public sealed class CurrentPwmModeStep_4_2 : Step
        {
            public static readonly CurrentPwmModeStep_4_2 UnknownStepValue = new CurrentPwmModeStep_4_2(-1, "UnknownStepValue - Detection 4.2 - CurrentPwmMode");
            public static readonly CurrentPwmModeStep_4_2 BAT_OK = new CurrentPwmModeStep_4_2(0, "BAT_OK");
            public static readonly CurrentPwmModeStep_4_2 BAT_HYST0 = new CurrentPwmModeStep_4_2(1, "BAT_HYST0");
            public static readonly CurrentPwmModeStep_4_2 BAT_HYST1 = new CurrentPwmModeStep_4_2(2, "BAT_HYST1");
            public static readonly CurrentPwmModeStep_4_2 BAT_WEAK = new CurrentPwmModeStep_4_2(3, "BAT_WEAK");
            public static readonly CurrentPwmModeStep_4_2 BAT_LOW = new CurrentPwmModeStep_4_2(4, "BAT_LOW");
            public static readonly CurrentPwmModeStep_4_2 BAT_DOWN = new CurrentPwmModeStep_4_2(5, "BAT_DOWN");

            /// <summary>
            /// Unknown entry first, then the six states.
            /// </summary>
            public static readonly Steps<CurrentPwmModeStep_4_2> Steps = new Steps<CurrentPwmModeStep_4_2>(UnknownStepValue,

BAT_OK,
BAT_HYST0,
BAT_HYST1,
BAT_WEAK,
BAT_LOW,
BAT_DOWN
            );
            /// <summary>
            /// Example: (CurrentPwmModeStep_4_2)5 finds BAT_DOWN.
            /// </summary>
            public static explicit operator CurrentPwmModeStep_4_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CurrentPwmModeStep_4_2(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CurrentPwmModeStep_4_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Ruleset types for Detection 4.2, ids 0 to 3, spaced names.
        /// </summary>
        public sealed class FapiRulesetTypeStep_4_2 : Step
        {
            public static readonly FapiRulesetTypeStep_4_2 UnknownStepValue = new FapiRulesetTypeStep_4_2(-1, "UnknownStepValue - Detection 4.2 - FapiRulesetType");
            public static readonly FapiRulesetTypeStep_4_2 Product_Ruleset = new FapiRulesetTypeStep_4_2(0, "Product Ruleset");
            public static readonly FapiRulesetTypeStep_4_2 Service_Ruleset = new FapiRulesetTypeStep_4_2(1, "Service Ruleset");
            public static readonly FapiRulesetTypeStep_4_2 Reserved_step_2 = new FapiRulesetTypeStep_4_2(2, "Reserved step 2");
            public static readonly FapiRulesetTypeStep_4_2 Reserved_step_3 = new FapiRulesetTypeStep_4_2(3, "Reserved step 3");

            /// <summary>
            /// Unknown entry first, then the four values.
            /// </summary>
            public static readonly Steps<FapiRulesetTypeStep_4_2> Steps = new Steps<FapiRulesetTypeStep_4_2>(UnknownStepValue,

Product_Ruleset,
Service_Ruleset,
Reserved_step_2,
Reserved_step_3
            );
            /// <summary>
            /// Example: (FapiRulesetTypeStep_4_2)2 finds Reserved_step_2.
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_4_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FapiRulesetTypeStep_4_2(string name)
            {
                return Steps.GetStepByName(name);
            }
            private FapiRulesetTypeStep_4_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Chip revisions for Detection 4.2, "Not valid" at 0 and A to G at 1 to 7.
        /// </summary>
        public sealed class FelixChipRevisionStep_4_2 : Step
        {
            public static readonly FelixChipRevisionStep_4_2 UnknownStepValue = new FelixChipRevisionStep_4_2(-1, "UnknownStepValue - Detection 4.2 - FelixChipRevision");
            public static readonly FelixChipRevisionStep_4_2 Not_valid = new FelixChipRevisionStep_4_2(0, "Not valid");
            public static readonly FelixChipRevisionStep_4_2 Version_A = new FelixChipRevisionStep_4_2(1, "Version A");
            public static readonly FelixChipRevisionStep_4_2 Version_B = new FelixChipRevisionStep_4_2(2, "Version B");
            public static readonly FelixChipRevisionStep_4_2 Version_C = new FelixChipRevisionStep_4_2(3, "Version C");
            public static readonly FelixChipRevisionStep_4_2 Version_D = new FelixChipRevisionStep_4_2(4, "Version D");
            public static readonly FelixChipRevisionStep_4_2 Version_E = new FelixChipRevisionStep_4_2(5, "Version E");
            public static readonly FelixChipRevisionStep_4_2 Version_F = new FelixChipRevisionStep_4_2(6, "Version F");
            public static readonly FelixChipRevisionStep_4_2 Version_G = new FelixChipRevisionStep_4_2(7, "Version G");

            /// <summary>
            /// Registers the unknown entry and the eight revisions.
            /// </summary>
            public static readonly Steps<FelixChipRevisionStep_4_2> Steps = new Steps<FelixChipRevisionStep_4_2>(UnknownStepValue,

Not_valid,
Version_A,
Version_B,
Version_C,
Version_D,
Version_E,
Version_F,
Version_G
            );
            /// <summary>
            /// Example: (FelixChipRevisionStep_4_2)6 finds Version_F.
            /// </summary>
            public static explicit operator FelixChipRevisionStep_4_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FelixChipRevisionStep_4_2(string name)
            {
                return Steps.GetStepByName(name);
            }
            private FelixChipRevisionStep_4_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// System side for Detection 4.2: Right 0, Left 1, automatic configuration 2.
        /// </summary>
        public sealed class SystemSideStep_4_2 : Step
        {
            public static readonly SystemSideStep_4_2 UnknownStepValue = new SystemSideStep_4_2(-1, "UnknownStepValue - Detection 4.2 - SystemSide");
            public static readonly SystemSideStep_4_2 Right = new SystemSideStep_4_2(0, "Right");
            public static readonly SystemSideStep_4_2 Left = new SystemSideStep_4_2(1, "Left");
            public static readonly SystemSideStep_4_2 Automatic_Binaural_Configuration = new SystemSideStep_4_2(2, "Automatic Binaural Configuration");

            /// <summary>
            /// Unknown entry first, then the three choices.
            /// </summary>
            public static readonly Steps<SystemSideStep_4_2> Steps = new Steps<SystemSideStep_4_2>(UnknownStepValue,

Right,
Left,
Automatic_Binaural_Configuration
            );
            /// <summary>
            /// Example: (SystemSideStep_4_2)1 finds Left.
            /// </summary>
            public static explicit operator SystemSideStep_4_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SystemSideStep_4_2(string name)
            {
                return Steps.GetStepByName(name);
            }
            private SystemSideStep_4_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Firmware exchange regions for Detection 4.2, ids 0 to 3.
        /// </summary>
        public sealed class CommandInput_FwExchangeRegionStep_4_2 : Step
        {
            public static readonly CommandInput_FwExchangeRegionStep_4_2 UnknownStepValue = new CommandInput_FwExchangeRegionStep_4_2(-1, "UnknownStepValue - Detection 4.2 - FwExchangeRegion");
            public static readonly CommandInput_FwExchangeRegionStep_4_2 InActiveSlot = new CommandInput_FwExchangeRegionStep_4_2(0, "InActiveSlot");
            public static readonly CommandInput_FwExchangeRegionStep_4_2 FirstVersionFw = new CommandInput_FwExchangeRegionStep_4_2(1, "FirstVersionFw");
            public static readonly CommandInput_FwExchangeRegionStep_4_2 SecondVersionFw = new CommandInput_FwExchangeRegionStep_4_2(2, "SecondVersionFw");
            public static readonly CommandInput_FwExchangeRegionStep_4_2 ActiveSlot = new CommandInput_FwExchangeRegionStep_4_2(3, "ActiveSlot");

            /// <summary>
            /// Unknown entry first, then the four regions.
            /// </summary>
            public static readonly Steps<CommandInput_FwExchangeRegionStep_4_2> Steps = new Steps<CommandInput_FwExchangeRegionStep_4_2>(UnknownStepValue,

InActiveSlot,
FirstVersionFw,
SecondVersionFw,
ActiveSlot
            );
            /// <summary>
            /// Example: (CommandInput_FwExchangeRegionStep_4_2)3 finds ActiveSlot.
            /// </summary>
            public static explicit operator CommandInput_FwExchangeRegionStep_4_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CommandInput_FwExchangeRegionStep_4_2(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CommandInput_FwExchangeRegionStep_4_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Active ruleset for Detection 6.1; like 1.0 and 2.0 it carries the Obsolete warning,
        /// unlike the 4.x sets above. Version 6.1 defines the same eight kinds of set as 4.x.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class ActiveFapiRulesetStep_6_1 : Step
        {
            public static readonly ActiveFapiRulesetStep_6_1 UnknownStepValue = new ActiveFapiRulesetStep_6_1(-1, "UnknownStepValue - Detection 6.1 - ActiveFapiRuleset");
            public static readonly ActiveFapiRulesetStep_6_1 ProductRuleset = new ActiveFapiRulesetStep_6_1(0, "ProductRuleset");
            public static readonly ActiveFapiRulesetStep_6_1 ServiceRuleset = new ActiveFapiRulesetStep_6_1(1, "ServiceRuleset");
            public static readonly ActiveFapiRulesetStep_6_1 Reserved_step_value_2 = new ActiveFapiRulesetStep_6_1(2, "Reserved step value 2");
            public static readonly ActiveFapiRulesetStep_6_1 Reserved_step_value_3 = new ActiveFapiRulesetStep_6_1(3, "Reserved step value 3");

            /// <summary>
            /// Unknown entry first, then the four values.
            /// </summary>
            public static readonly Steps<ActiveFapiRulesetStep_6_1> Steps = new Steps<ActiveFapiRulesetStep_6_1>(UnknownStepValue,

ProductRuleset,
ServiceRuleset,
Reserved_step_value_2,
Reserved_step_value_3
            );
            /// <summary>
            /// Example: (ActiveFapiRulesetStep_6_1)1 finds ServiceRuleset.
            /// </summary>
            public static explicit operator ActiveFapiRulesetStep_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator ActiveFapiRulesetStep_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private ActiveFapiRulesetStep_6_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Battery voltage for Detection 6.1: eight bands at ids 0 to 7, marked obsolete.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class BatteryVoltageStep_6_1 : Step
        {
            public static readonly BatteryVoltageStep_6_1 UnknownStepValue = new BatteryVoltageStep_6_1(-1, "UnknownStepValue - Detection 6.1 - BatteryVoltage");
            public static readonly BatteryVoltageStep_6_1 LowerThan12Percent = new BatteryVoltageStep_6_1(0, "LowerThan12Percent");
            public static readonly BatteryVoltageStep_6_1 LowerThan25Percent = new BatteryVoltageStep_6_1(1, "LowerThan25Percent");
            public static readonly BatteryVoltageStep_6_1 LowerThan37Percent = new BatteryVoltageStep_6_1(2, "LowerThan37Percent");
            public static readonly BatteryVoltageStep_6_1 LowerThan50Percent = new BatteryVoltageStep_6_1(3, "LowerThan50Percent");
            public static readonly BatteryVoltageStep_6_1 LowerThan62Percent = new BatteryVoltageStep_6_1(4, "LowerThan62Percent");
            public static readonly BatteryVoltageStep_6_1 LowerThan75Percent = new BatteryVoltageStep_6_1(5, "LowerThan75Percent");
            public static readonly BatteryVoltageStep_6_1 LowerThan87Percent = new BatteryVoltageStep_6_1(6, "LowerThan87Percent");
            public static readonly BatteryVoltageStep_6_1 LowerThan100Percent = new BatteryVoltageStep_6_1(7, "LowerThan100Percent");

            /// <summary>
            /// Registers the unknown entry and the eight bands.
            /// </summary>
            public static readonly Steps<BatteryVoltageStep_6_1> Steps = new Steps<BatteryVoltageStep_6_1>(UnknownStepValue,

LowerThan12Percent,
LowerThan25Percent,
LowerThan37Percent,
LowerThan50Percent,
LowerThan62Percent,
LowerThan75Percent,
LowerThan87Percent,
LowerThan100Percent
            );
            /// <summary>
            /// Example: (BatteryVoltageStep_6_1)7 finds LowerThan100Percent, the top band.
            /// </summary>
            public static explicit operator BatteryVoltageStep_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator BatteryVoltageStep_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private BatteryVoltageStep_6_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Firmware modes for Detection 6.1, ids 0 to 4, marked obsolete.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class CurrentFirmwareModeStep_6_1 : Step
        {
            public static readonly CurrentFirmwareModeStep_6_1 UnknownStepValue = new CurrentFirmwareModeStep_6_1(-1, "UnknownStepValue - Detection 6.1 - CurrentFirmwareMode");
            public static readonly CurrentFirmwareModeStep_6_1 BootRom = new CurrentFirmwareModeStep_6_1(0, "BootRom");
            public static readonly CurrentFirmwareModeStep_6_1 BootRomRecovery = new CurrentFirmwareModeStep_6_1(1, "BootRomRecovery");
            public static readonly CurrentFirmwareModeStep_6_1 BTA = new CurrentFirmwareModeStep_6_1(2, "BTA");
            public static readonly CurrentFirmwareModeStep_6_1 HIFW = new CurrentFirmwareModeStep_6_1(3, "HIFW");
            public static readonly CurrentFirmwareModeStep_6_1 HIMT = new CurrentFirmwareModeStep_6_1(4, "HIMT");

            /// <summary>
            /// Unknown entry first, then the five modes.
            /// </summary>
            public static readonly Steps<CurrentFirmwareModeStep_6_1> Steps = new Steps<CurrentFirmwareModeStep_6_1>(UnknownStepValue,

BootRom,
BootRomRecovery,
BTA,
HIFW,
HIMT
            );
            /// <summary>
            /// Example: (CurrentFirmwareModeStep_6_1)4 finds HIMT.
            /// </summary>
            public static explicit operator CurrentFirmwareModeStep_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CurrentFirmwareModeStep_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CurrentFirmwareModeStep_6_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// PWM states for Detection 6.1, ids 0 to 5, marked obsolete.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class CurrentPwmModeStep_6_1 : Step
        {
            public static readonly CurrentPwmModeStep_6_1 UnknownStepValue = new CurrentPwmModeStep_6_1(-1, "UnknownStepValue - Detection 6.1 - CurrentPwmMode");
            public static readonly CurrentPwmModeStep_6_1 BAT_OK = new CurrentPwmModeStep_6_1(0, "BAT_OK");
            public static readonly CurrentPwmModeStep_6_1 BAT_HYST0 = new CurrentPwmModeStep_6_1(1, "BAT_HYST0");
            public static readonly CurrentPwmModeStep_6_1 BAT_HYST1 = new CurrentPwmModeStep_6_1(2, "BAT_HYST1");
            public static readonly CurrentPwmModeStep_6_1 BAT_WEAK = new CurrentPwmModeStep_6_1(3, "BAT_WEAK");
            public static readonly CurrentPwmModeStep_6_1 BAT_LOW = new CurrentPwmModeStep_6_1(4, "BAT_LOW");
            public static readonly CurrentPwmModeStep_6_1 BAT_DOWN = new CurrentPwmModeStep_6_1(5, "BAT_DOWN");

            /// <summary>
            /// Unknown entry first, then the six states.
            /// </summary>
            public static readonly Steps<CurrentPwmModeStep_6_1> Steps = new Steps<CurrentPwmModeStep_6_1>(UnknownStepValue,

BAT_OK,
BAT_HYST0,
BAT_HYST1,
BAT_WEAK,
BAT_LOW,
BAT_DOWN
            );
            /// <summary>
            /// Example: (CurrentPwmModeStep_6_1)1 finds BAT_HYST0.
            /// </summary>
            public static explicit operator CurrentPwmModeStep_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CurrentPwmModeStep_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CurrentPwmModeStep_6_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Ruleset types for Detection 6.1, ids 0 to 3, marked obsolete.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class FapiRulesetTypeStep_6_1 : Step
        {
            public static readonly FapiRulesetTypeStep_6_1 UnknownStepValue = new FapiRulesetTypeStep_6_1(-1, "UnknownStepValue - Detection 6.1 - FapiRulesetType");
            public static readonly FapiRulesetTypeStep_6_1 Product_Ruleset = new FapiRulesetTypeStep_6_1(0, "Product Ruleset");
            public static readonly FapiRulesetTypeStep_6_1 Service_Ruleset = new FapiRulesetTypeStep_6_1(1, "Service Ruleset");
            public static readonly FapiRulesetTypeStep_6_1 Reserved_step_2 = new FapiRulesetTypeStep_6_1(2, "Reserved step 2");
            public static readonly FapiRulesetTypeStep_6_1 Reserved_step_3 = new FapiRulesetTypeStep_6_1(3, "Reserved step 3");

            /// <summary>
            /// Unknown entry first, then the four values.
            /// </summary>
            public static readonly Steps<FapiRulesetTypeStep_6_1> Steps = new Steps<FapiRulesetTypeStep_6_1>(UnknownStepValue,

Product_Ruleset,
Service_Ruleset,
Reserved_step_2,
Reserved_step_3
            );
            /// <summary>
            /// Example: (FapiRulesetTypeStep_6_1)1 finds Service_Ruleset.
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FapiRulesetTypeStep_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private FapiRulesetTypeStep_6_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Chip revisions for Detection 6.1, "Not valid" at 0 and A to G at 1 to 7, marked
        /// obsolete.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class FelixChipRevisionStep_6_1 : Step
        {
            public static readonly FelixChipRevisionStep_6_1 UnknownStepValue = new FelixChipRevisionStep_6_1(-1, "UnknownStepValue - Detection 6.1 - FelixChipRevision");
            public static readonly FelixChipRevisionStep_6_1 Not_valid = new FelixChipRevisionStep_6_1(0, "Not valid");
            public static readonly FelixChipRevisionStep_6_1 Version_A = new FelixChipRevisionStep_6_1(1, "Version A");
            public static readonly FelixChipRevisionStep_6_1 Version_B = new FelixChipRevisionStep_6_1(2, "Version B");
            public static readonly FelixChipRevisionStep_6_1 Version_C = new FelixChipRevisionStep_6_1(3, "Version C");
            public static readonly FelixChipRevisionStep_6_1 Version_D = new FelixChipRevisionStep_6_1(4, "Version D");
            public static readonly FelixChipRevisionStep_6_1 Version_E = new FelixChipRevisionStep_6_1(5, "Version E");
            public static readonly FelixChipRevisionStep_6_1 Version_F = new FelixChipRevisionStep_6_1(6, "Version F");
            public static readonly FelixChipRevisionStep_6_1 Version_G = new FelixChipRevisionStep_6_1(7, "Version G");

            /// <summary>
            /// Registers the unknown entry and the eight revisions.
            /// </summary>
            public static readonly Steps<FelixChipRevisionStep_6_1> Steps = new Steps<FelixChipRevisionStep_6_1>(UnknownStepValue,

Not_valid,
Version_A,
Version_B,
Version_C,
Version_D,
Version_E,
Version_F,
Version_G
            );
            /// <summary>
            /// Example: (FelixChipRevisionStep_6_1)2 finds Version_B.
            /// </summary>
            public static explicit operator FelixChipRevisionStep_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FelixChipRevisionStep_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private FelixChipRevisionStep_6_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// System side for Detection 6.1: Right 0, Left 1, automatic configuration 2, marked
        /// obsolete.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class SystemSideStep_6_1 : Step
        {
            public static readonly SystemSideStep_6_1 UnknownStepValue = new SystemSideStep_6_1(-1, "UnknownStepValue - Detection 6.1 - SystemSide");
            public static readonly SystemSideStep_6_1 Right = new SystemSideStep_6_1(0, "Right");
            public static readonly SystemSideStep_6_1 Left = new SystemSideStep_6_1(1, "Left");
            public static readonly SystemSideStep_6_1 Automatic_Binaural_Configuration = new SystemSideStep_6_1(2, "Automatic Binaural Configuration");

            /// <summary>
            /// Unknown entry first, then the three choices.
            /// </summary>
            public static readonly Steps<SystemSideStep_6_1> Steps = new Steps<SystemSideStep_6_1>(UnknownStepValue,

Right,
Left,
Automatic_Binaural_Configuration
            );
            /// <summary>
            /// Example: (SystemSideStep_6_1)0 finds Right.
            /// </summary>
            public static explicit operator SystemSideStep_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SystemSideStep_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private SystemSideStep_6_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Firmware exchange regions for Detection 6.1, ids 0 to 3, marked obsolete.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class CommandInput_FwExchangeRegionStep_6_1 : Step
        {
            public static readonly CommandInput_FwExchangeRegionStep_6_1 UnknownStepValue = new CommandInput_FwExchangeRegionStep_6_1(-1, "UnknownStepValue - Detection 6.1 - FwExchangeRegion");
            public static readonly CommandInput_FwExchangeRegionStep_6_1 InActiveSlot = new CommandInput_FwExchangeRegionStep_6_1(0, "InActiveSlot");
            public static readonly CommandInput_FwExchangeRegionStep_6_1 FirstVersionFw = new CommandInput_FwExchangeRegionStep_6_1(1, "FirstVersionFw");
            public static readonly CommandInput_FwExchangeRegionStep_6_1 SecondVersionFw = new CommandInput_FwExchangeRegionStep_6_1(2, "SecondVersionFw");
            public static readonly CommandInput_FwExchangeRegionStep_6_1 ActiveSlot = new CommandInput_FwExchangeRegionStep_6_1(3, "ActiveSlot");

            /// <summary>
            /// Unknown entry first, then the four regions.
            /// </summary>
            public static readonly Steps<CommandInput_FwExchangeRegionStep_6_1> Steps = new Steps<CommandInput_FwExchangeRegionStep_6_1>(UnknownStepValue,

InActiveSlot,
FirstVersionFw,
SecondVersionFw,
ActiveSlot
            );
            /// <summary>
            /// Example: (CommandInput_FwExchangeRegionStep_6_1)2 finds SecondVersionFw.
            /// </summary>
            public static explicit operator CommandInput_FwExchangeRegionStep_6_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CommandInput_FwExchangeRegionStep_6_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CommandInput_FwExchangeRegionStep_6_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Active ruleset for Detection 6.2, marked obsolete. Version 6.2 defines the 6.1 kinds
        /// plus two firmware-programming-mode sets, ten in all.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class ActiveFapiRulesetStep_6_2 : Step
        {
            public static readonly ActiveFapiRulesetStep_6_2 UnknownStepValue = new ActiveFapiRulesetStep_6_2(-1, "UnknownStepValue - Detection 6.2 - ActiveFapiRuleset");
            public static readonly ActiveFapiRulesetStep_6_2 ProductRuleset = new ActiveFapiRulesetStep_6_2(0, "ProductRuleset");
            public static readonly ActiveFapiRulesetStep_6_2 ServiceRuleset = new ActiveFapiRulesetStep_6_2(1, "ServiceRuleset");
            public static readonly ActiveFapiRulesetStep_6_2 Reserved_step_value_2 = new ActiveFapiRulesetStep_6_2(2, "Reserved step value 2");
            public static readonly ActiveFapiRulesetStep_6_2 Reserved_step_value_3 = new ActiveFapiRulesetStep_6_2(3, "Reserved step value 3");

            /// <summary>
            /// Unknown entry first, then the four values.
            /// </summary>
            public static readonly Steps<ActiveFapiRulesetStep_6_2> Steps = new Steps<ActiveFapiRulesetStep_6_2>(UnknownStepValue,

ProductRuleset,
ServiceRuleset,
Reserved_step_value_2,
Reserved_step_value_3
            );
            /// <summary>
            /// Example: (ActiveFapiRulesetStep_6_2)0 finds ProductRuleset.
            /// </summary>
            public static explicit operator ActiveFapiRulesetStep_6_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator ActiveFapiRulesetStep_6_2(string name)
            {
                return Steps.GetStepByName(name);
            }
            private ActiveFapiRulesetStep_6_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Battery voltage for Detection 6.2: eight bands at ids 0 to 7, the last eight-band set in
        /// this class.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class BatteryVoltageStep_6_2 : Step
        {
            public static readonly BatteryVoltageStep_6_2 UnknownStepValue = new BatteryVoltageStep_6_2(-1, "UnknownStepValue - Detection 6.2 - BatteryVoltage");
            public static readonly BatteryVoltageStep_6_2 LowerThan12Percent = new BatteryVoltageStep_6_2(0, "LowerThan12Percent");
            public static readonly BatteryVoltageStep_6_2 LowerThan25Percent = new BatteryVoltageStep_6_2(1, "LowerThan25Percent");
            public static readonly BatteryVoltageStep_6_2 LowerThan37Percent = new BatteryVoltageStep_6_2(2, "LowerThan37Percent");
            public static readonly BatteryVoltageStep_6_2 LowerThan50Percent = new BatteryVoltageStep_6_2(3, "LowerThan50Percent");
            public static readonly BatteryVoltageStep_6_2 LowerThan62Percent = new BatteryVoltageStep_6_2(4, "LowerThan62Percent");
            public static readonly BatteryVoltageStep_6_2 LowerThan75Percent = new BatteryVoltageStep_6_2(5, "LowerThan75Percent");
            public static readonly BatteryVoltageStep_6_2 LowerThan87Percent = new BatteryVoltageStep_6_2(6, "LowerThan87Percent");
            public static readonly BatteryVoltageStep_6_2 LowerThan100Percent = new BatteryVoltageStep_6_2(7, "LowerThan100Percent");

            /// <summary>
            /// Registers the unknown entry and the eight bands.
            /// </summary>
            public static readonly Steps<BatteryVoltageStep_6_2> Steps = new Steps<BatteryVoltageStep_6_2>(UnknownStepValue,

LowerThan12Percent,
LowerThan25Percent,
LowerThan37Percent,
LowerThan50Percent,
LowerThan62Percent,
LowerThan75Percent,
LowerThan87Percent,
LowerThan100Percent
            );
            /// <summary>
            /// Example: (BatteryVoltageStep_6_2)3 finds LowerThan50Percent, since (3+1)·12.5 = 50.
            /// </summary>
            public static explicit operator BatteryVoltageStep_6_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator BatteryVoltageStep_6_2(string name)
            {
                return Steps.GetStepByName(name);
            }
            private BatteryVoltageStep_6_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Firmware modes for Detection 6.2, BootRom to HIMT at ids 0 to 4.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class CurrentFirmwareModeStep_6_2 : Step
        {
            public static readonly CurrentFirmwareModeStep_6_2 UnknownStepValue = new CurrentFirmwareModeStep_6_2(-1, "UnknownStepValue - Detection 6.2 - CurrentFirmwareMode");
            public static readonly CurrentFirmwareModeStep_6_2 BootRom = new CurrentFirmwareModeStep_6_2(0, "BootRom");
            public static readonly CurrentFirmwareModeStep_6_2 BootRomRecovery = new CurrentFirmwareModeStep_6_2(1, "BootRomRecovery");
            public static readonly CurrentFirmwareModeStep_6_2 BTA = new CurrentFirmwareModeStep_6_2(2, "BTA");
            public static readonly CurrentFirmwareModeStep_6_2 HIFW = new CurrentFirmwareModeStep_6_2(3, "HIFW");
            public static readonly CurrentFirmwareModeStep_6_2 HIMT = new CurrentFirmwareModeStep_6_2(4, "HIMT");

            /// <summary>
            /// Unknown entry first, then the five modes.
            /// </summary>
            public static readonly Steps<CurrentFirmwareModeStep_6_2> Steps = new Steps<CurrentFirmwareModeStep_6_2>(UnknownStepValue,

BootRom,
BootRomRecovery,
BTA,
HIFW,
HIMT
            );
            /// <summary>
            /// Example: (CurrentFirmwareModeStep_6_2)0 finds BootRom.
            /// </summary>
            public static explicit operator CurrentFirmwareModeStep_6_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CurrentFirmwareModeStep_6_2(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CurrentFirmwareModeStep_6_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// PWM states for Detection 6.2, ids 0 to 5.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class CurrentPwmModeStep_6_2 : Step
        {
            public static readonly CurrentPwmModeStep_6_2 UnknownStepValue = new CurrentPwmModeStep_6_2(-1, "UnknownStepValue - Detection 6.2 - CurrentPwmMode");
            public static readonly CurrentPwmModeStep_6_2 BAT_OK = new CurrentPwmModeStep_6_2(0, "BAT_OK");
            public static readonly CurrentPwmModeStep_6_2 BAT_HYST0 = new CurrentPwmModeStep_6_2(1, "BAT_HYST0");
            public static readonly CurrentPwmModeStep_6_2 BAT_HYST1 = new CurrentPwmModeStep_6_2(2, "BAT_HYST1");
            public static readonly CurrentPwmModeStep_6_2 BAT_WEAK = new CurrentPwmModeStep_6_2(3, "BAT_WEAK");
            public static readonly CurrentPwmModeStep_6_2 BAT_LOW = new CurrentPwmModeStep_6_2(4, "BAT_LOW");
            public static readonly CurrentPwmModeStep_6_2 BAT_DOWN = new CurrentPwmModeStep_6_2(5, "BAT_DOWN");

            /// <summary>
            /// Unknown entry first, then the six states.
            /// </summary>
            public static readonly Steps<CurrentPwmModeStep_6_2> Steps = new Steps<CurrentPwmModeStep_6_2>(UnknownStepValue,

BAT_OK,
BAT_HYST0,
BAT_HYST1,
BAT_WEAK,
BAT_LOW,
BAT_DOWN
            );
            /// <summary>
            /// Example: (CurrentPwmModeStep_6_2)4 finds BAT_LOW.
            /// </summary>
            public static explicit operator CurrentPwmModeStep_6_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CurrentPwmModeStep_6_2(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CurrentPwmModeStep_6_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Ruleset types for Detection 6.2, ids 0 to 3.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class FapiRulesetTypeStep_6_2 : Step
        {
            public static readonly FapiRulesetTypeStep_6_2 UnknownStepValue = new FapiRulesetTypeStep_6_2(-1, "UnknownStepValue - Detection 6.2 - FapiRulesetType");
            public static readonly FapiRulesetTypeStep_6_2 Product_Ruleset = new FapiRulesetTypeStep_6_2(0, "Product Ruleset");
            public static readonly FapiRulesetTypeStep_6_2 Service_Ruleset = new FapiRulesetTypeStep_6_2(1, "Service Ruleset");
            public static readonly FapiRulesetTypeStep_6_2 Reserved_step_2 = new FapiRulesetTypeStep_6_2(2, "Reserved step 2");
            public static readonly FapiRulesetTypeStep_6_2 Reserved_step_3 = new FapiRulesetTypeStep_6_2(3, "Reserved step 3");

            /// <summary>
            /// Unknown entry first, then the four values.
            /// </summary>
            public static readonly Steps<FapiRulesetTypeStep_6_2> Steps = new Steps<FapiRulesetTypeStep_6_2>(UnknownStepValue,

Product_Ruleset,
Service_Ruleset,
Reserved_step_2,
Reserved_step_3
            );
            /// <summary>
            /// Example: (FapiRulesetTypeStep_6_2)0 finds Product_Ruleset.
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_6_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FapiRulesetTypeStep_6_2(string name)
            {
                return Steps.GetStepByName(name);
            }
            private FapiRulesetTypeStep_6_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Chip revisions for Detection 6.2, the last chip-revision set in this class; "Not valid"
        /// at 0 and A to G at 1 to 7.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class FelixChipRevisionStep_6_2 : Step
        {
            public static readonly FelixChipRevisionStep_6_2 UnknownStepValue = new FelixChipRevisionStep_6_2(-1, "UnknownStepValue - Detection 6.2 - FelixChipRevision");
            public static readonly FelixChipRevisionStep_6_2 Not_valid = new FelixChipRevisionStep_6_2(0, "Not valid");
            public static readonly FelixChipRevisionStep_6_2 Version_A = new FelixChipRevisionStep_6_2(1, "Version A");
            public static readonly FelixChipRevisionStep_6_2 Version_B = new FelixChipRevisionStep_6_2(2, "Version B");
            public static readonly FelixChipRevisionStep_6_2 Version_C = new FelixChipRevisionStep_6_2(3, "Version C");
            public static readonly FelixChipRevisionStep_6_2 Version_D = new FelixChipRevisionStep_6_2(4, "Version D");
            public static readonly FelixChipRevisionStep_6_2 Version_E = new FelixChipRevisionStep_6_2(5, "Version E");
            public static readonly FelixChipRevisionStep_6_2 Version_F = new FelixChipRevisionStep_6_2(6, "Version F");
            public static readonly FelixChipRevisionStep_6_2 Version_G = new FelixChipRevisionStep_6_2(7, "Version G");

            /// <summary>
            /// Registers the unknown entry and the eight revisions.
            /// </summary>
            public static readonly Steps<FelixChipRevisionStep_6_2> Steps = new Steps<FelixChipRevisionStep_6_2>(UnknownStepValue,

Not_valid,
Version_A,
Version_B,
Version_C,
Version_D,
Version_E,
Version_F,
Version_G
            );
            /// <summary>
            /// Example: (FelixChipRevisionStep_6_2)7 finds Version_G.
            /// </summary>
            public static explicit operator FelixChipRevisionStep_6_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FelixChipRevisionStep_6_2(string name)
            {
                return Steps.GetStepByName(name);
            }
            private FelixChipRevisionStep_6_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Firmware programming modes for Detection 6.2: Idle 0, then LowPrioProg 1, MedPrioProg 2
        /// and HighPrioProg 3, so the ids rise in the same order as the Low, Med, High in the names
        /// and a numeric comparison of ids follows that order.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class FwProgrammingModeStep_6_2 : Step
        {
            /// <summary>
            /// Its name is the same string as CommandInput_FwProgrammingModeStep_6_2's unknown
            /// entry, so these two unknown entries are told apart only by type, not by name.
            /// </summary>
            public static readonly FwProgrammingModeStep_6_2 UnknownStepValue = new FwProgrammingModeStep_6_2(-1, "UnknownStepValue - Detection 6.2 - FwProgrammingMode");
            /// <summary>
            /// Idle holds id 0, below every programming level.
            /// </summary>
            public static readonly FwProgrammingModeStep_6_2 Idle = new FwProgrammingModeStep_6_2(0, "Idle");
            public static readonly FwProgrammingModeStep_6_2 LowPrioProg = new FwProgrammingModeStep_6_2(1, "LowPrioProg");
            public static readonly FwProgrammingModeStep_6_2 MedPrioProg = new FwProgrammingModeStep_6_2(2, "MedPrioProg");
            public static readonly FwProgrammingModeStep_6_2 HighPrioProg = new FwProgrammingModeStep_6_2(3, "HighPrioProg");

            /// <summary>
            /// Unknown entry first, then the four modes in id order.
            /// </summary>
            public static readonly Steps<FwProgrammingModeStep_6_2> Steps = new Steps<FwProgrammingModeStep_6_2>(UnknownStepValue,

Idle,
LowPrioProg,
MedPrioProg,
HighPrioProg
            );
            /// <summary>
            /// Example: (FwProgrammingModeStep_6_2)2 finds MedPrioProg.
            /// </summary>
            public static explicit operator FwProgrammingModeStep_6_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names equal the field identifiers, e.g. "HighPrioProg".
            /// </summary>
            public static explicit operator FwProgrammingModeStep_6_2(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private; the four modes are the whole set.
            /// </summary>
            private FwProgrammingModeStep_6_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// System side for Detection 6.2: Right 0, Left 1, automatic configuration 2.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class SystemSideStep_6_2 : Step
        {
            public static readonly SystemSideStep_6_2 UnknownStepValue = new SystemSideStep_6_2(-1, "UnknownStepValue - Detection 6.2 - SystemSide");
            public static readonly SystemSideStep_6_2 Right = new SystemSideStep_6_2(0, "Right");
            public static readonly SystemSideStep_6_2 Left = new SystemSideStep_6_2(1, "Left");
            public static readonly SystemSideStep_6_2 Automatic_Binaural_Configuration = new SystemSideStep_6_2(2, "Automatic Binaural Configuration");

            /// <summary>
            /// Unknown entry first, then the three choices.
            /// </summary>
            public static readonly Steps<SystemSideStep_6_2> Steps = new Steps<SystemSideStep_6_2>(UnknownStepValue,

Right,
Left,
Automatic_Binaural_Configuration
            );
            /// <summary>
            /// Example: (SystemSideStep_6_2)2 finds Automatic_Binaural_Configuration.
            /// </summary>
            public static explicit operator SystemSideStep_6_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SystemSideStep_6_2(string name)
            {
                return Steps.GetStepByName(name);
            }
            private SystemSideStep_6_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Firmware exchange regions for Detection 6.2, ids 0 to 3.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class CommandInput_FwExchangeRegionStep_6_2 : Step
        {
            public static readonly CommandInput_FwExchangeRegionStep_6_2 UnknownStepValue = new CommandInput_FwExchangeRegionStep_6_2(-1, "UnknownStepValue - Detection 6.2 - FwExchangeRegion");
            public static readonly CommandInput_FwExchangeRegionStep_6_2 InActiveSlot = new CommandInput_FwExchangeRegionStep_6_2(0, "InActiveSlot");
            public static readonly CommandInput_FwExchangeRegionStep_6_2 FirstVersionFw = new CommandInput_FwExchangeRegionStep_6_2(1, "FirstVersionFw");
            public static readonly CommandInput_FwExchangeRegionStep_6_2 SecondVersionFw = new CommandInput_FwExchangeRegionStep_6_2(2, "SecondVersionFw");
            public static readonly CommandInput_FwExchangeRegionStep_6_2 ActiveSlot = new CommandInput_FwExchangeRegionStep_6_2(3, "ActiveSlot");

            /// <summary>
            /// Unknown entry first, then the four regions.
            /// </summary>
            public static readonly Steps<CommandInput_FwExchangeRegionStep_6_2> Steps = new Steps<CommandInput_FwExchangeRegionStep_6_2>(UnknownStepValue,

InActiveSlot,
FirstVersionFw,
SecondVersionFw,
ActiveSlot
            );
            /// <summary>
            /// Example: (CommandInput_FwExchangeRegionStep_6_2)1 finds FirstVersionFw.
            /// </summary>
            public static explicit operator CommandInput_FwExchangeRegionStep_6_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CommandInput_FwExchangeRegionStep_6_2(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CommandInput_FwExchangeRegionStep_6_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Programming-mode values for Detection 6.2 with the same ids and names as
        /// FwProgrammingModeStep_6_2, Idle 0 to HighPrioProg 3, in a separate type; move values
        /// between them by casting the id or name.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!", false)]
        public sealed class CommandInput_FwProgrammingModeStep_6_2 : Step
        {
            public static readonly CommandInput_FwProgrammingModeStep_6_2 UnknownStepValue = new CommandInput_FwProgrammingModeStep_6_2(-1, "UnknownStepValue - Detection 6.2 - FwProgrammingMode");
            public static readonly CommandInput_FwProgrammingModeStep_6_2 Idle = new CommandInput_FwProgrammingModeStep_6_2(0, "Idle");
            public static readonly CommandInput_FwProgrammingModeStep_6_2 LowPrioProg = new CommandInput_FwProgrammingModeStep_6_2(1, "LowPrioProg");
            public static readonly CommandInput_FwProgrammingModeStep_6_2 MedPrioProg = new CommandInput_FwProgrammingModeStep_6_2(2, "MedPrioProg");
            public static readonly CommandInput_FwProgrammingModeStep_6_2 HighPrioProg = new CommandInput_FwProgrammingModeStep_6_2(3, "HighPrioProg");

            /// <summary>
            /// Unknown entry first, then the four modes.
            /// </summary>
            public static readonly Steps<CommandInput_FwProgrammingModeStep_6_2> Steps = new Steps<CommandInput_FwProgrammingModeStep_6_2>(UnknownStepValue,

Idle,
LowPrioProg,
MedPrioProg,
HighPrioProg
            );
            /// <summary>
            /// Example: (CommandInput_FwProgrammingModeStep_6_2)3 finds HighPrioProg.
            /// </summary>
            public static explicit operator CommandInput_FwProgrammingModeStep_6_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names as in the sibling set, e.g. "LowPrioProg".
            /// </summary>
            public static explicit operator CommandInput_FwProgrammingModeStep_6_2(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CommandInput_FwProgrammingModeStep_6_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Active ruleset for Detection 7.0, with no Obsolete attribute. Version 7.0 defines nine
        /// sets: the 6.2 kinds, except that battery values come as BatteryVoltageStateStep_7_0 and
        /// no chip-revision set is defined.
        /// </summary>
        public sealed class ActiveFapiRulesetStep_7_0 : Step
        {
            public static readonly ActiveFapiRulesetStep_7_0 UnknownStepValue = new ActiveFapiRulesetStep_7_0(-1, "UnknownStepValue - Detection 7.0 - ActiveFapiRuleset");
            public static readonly ActiveFapiRulesetStep_7_0 ProductRuleset = new ActiveFapiRulesetStep_7_0(0, "ProductRuleset");
            public static readonly ActiveFapiRulesetStep_7_0 ServiceRuleset = new ActiveFapiRulesetStep_7_0(1, "ServiceRuleset");
            public static readonly ActiveFapiRulesetStep_7_0 Reserved_step_value_2 = new ActiveFapiRulesetStep_7_0(2, "Reserved step value 2");
            public static readonly ActiveFapiRulesetStep_7_0 Reserved_step_value_3 = new ActiveFapiRulesetStep_7_0(3, "Reserved step value 3");

            /// <summary>
            /// Unknown entry first, then the four values.
            /// </summary>
            public static readonly Steps<ActiveFapiRulesetStep_7_0> Steps = new Steps<ActiveFapiRulesetStep_7_0>(UnknownStepValue,

ProductRuleset,
ServiceRuleset,
Reserved_step_value_2,
Reserved_step_value_3
            );
            /// <summary>
            /// Example: (ActiveFapiRulesetStep_7_0)2 finds Reserved_step_value_2.
            /// </summary>
            public static explicit operator ActiveFapiRulesetStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator ActiveFapiRulesetStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private ActiveFapiRulesetStep_7_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Battery values for Detection 7.0 under a new type name: sixteen members at ids 0 to 15
        /// rather than eight. Ids 1 to 15 run from LowerThan1Percent up to LowerThan100Percent, and
        /// id 0 is LowerThan12Percent. Ids from the eight-band sets don't carry over: id 3 is
        /// LowerThan50Percent there but LowerThan4Percent here.
        /// </summary>
        public sealed class BatteryVoltageStateStep_7_0 : Step
        {
            public static readonly BatteryVoltageStateStep_7_0 UnknownStepValue = new BatteryVoltageStateStep_7_0(-1, "UnknownStepValue - Detection 7.0 - BatteryVoltageState");
            /// <summary>
            /// Id 0, named LowerThan12Percent, is a listed member, so a zero id resolves here and
            /// not to the unknown entry.
            /// </summary>
            public static readonly BatteryVoltageStateStep_7_0 LowerThan12Percent = new BatteryVoltageStateStep_7_0(0, "LowerThan12Percent");
            public static readonly BatteryVoltageStateStep_7_0 LowerThan1Percent = new BatteryVoltageStateStep_7_0(1, "LowerThan1Percent");
            public static readonly BatteryVoltageStateStep_7_0 LowerThan2Percent = new BatteryVoltageStateStep_7_0(2, "LowerThan2Percent");
            public static readonly BatteryVoltageStateStep_7_0 LowerThan4Percent = new BatteryVoltageStateStep_7_0(3, "LowerThan4Percent");
            public static readonly BatteryVoltageStateStep_7_0 LowerThan6Percent = new BatteryVoltageStateStep_7_0(4, "LowerThan6Percent");
            public static readonly BatteryVoltageStateStep_7_0 LowerThan8Percent = new BatteryVoltageStateStep_7_0(5, "LowerThan8Percent");
            public static readonly BatteryVoltageStateStep_7_0 LowerThan10Percent = new BatteryVoltageStateStep_7_0(6, "LowerThan10Percent");
            public static readonly BatteryVoltageStateStep_7_0 LowerThan20Percent = new BatteryVoltageStateStep_7_0(7, "LowerThan20Percent");
            public static readonly BatteryVoltageStateStep_7_0 LowerThan30Percent = new BatteryVoltageStateStep_7_0(8, "LowerThan30Percent");
            public static readonly BatteryVoltageStateStep_7_0 LowerThan40Percent = new BatteryVoltageStateStep_7_0(9, "LowerThan40Percent");
            public static readonly BatteryVoltageStateStep_7_0 LowerThan50Percent = new BatteryVoltageStateStep_7_0(10, "LowerThan50Percent");
            public static readonly BatteryVoltageStateStep_7_0 LowerThan60Percent = new BatteryVoltageStateStep_7_0(11, "LowerThan60Percent");
            public static readonly BatteryVoltageStateStep_7_0 LowerThan70Percent = new BatteryVoltageStateStep_7_0(12, "LowerThan70Percent");
            public static readonly BatteryVoltageStateStep_7_0 LowerThan80Percent = new BatteryVoltageStateStep_7_0(13, "LowerThan80Percent");
            public static readonly BatteryVoltageStateStep_7_0 LowerThan90Percent = new BatteryVoltageStateStep_7_0(14, "LowerThan90Percent");
            /// <summary>
            /// The top id is 15; no member has id 16.
            /// </summary>
            public static readonly BatteryVoltageStateStep_7_0 LowerThan100Percent = new BatteryVoltageStateStep_7_0(15, "LowerThan100Percent");

            /// <summary>
            /// Registers the unknown entry and all sixteen members in id order; all must be
            /// declared above for static initialization to have run.
            /// </summary>
            public static readonly Steps<BatteryVoltageStateStep_7_0> Steps = new Steps<BatteryVoltageStateStep_7_0>(UnknownStepValue,

LowerThan12Percent,
LowerThan1Percent,
LowerThan2Percent,
LowerThan4Percent,
LowerThan6Percent,
LowerThan8Percent,
LowerThan10Percent,
LowerThan20Percent,
LowerThan30Percent,
LowerThan40Percent,
LowerThan50Percent,
LowerThan60Percent,
LowerThan70Percent,
LowerThan80Percent,
LowerThan90Percent,
LowerThan100Percent
            );
            /// <summary>
            /// Example: (BatteryVoltageStateStep_7_0)7 looks up id 7, LowerThan20Percent.
            /// </summary>
            public static explicit operator BatteryVoltageStateStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names equal the field identifiers, e.g. "LowerThan8Percent".
            /// </summary>
            public static explicit operator BatteryVoltageStateStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private; the sixteen members are the whole set.
            /// </summary>
            private BatteryVoltageStateStep_7_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Firmware modes for Detection 7.0, BootRom to HIMT at ids 0 to 4.
        /// </summary>
        public sealed class CurrentFirmwareModeStep_7_0 : Step
        {
            public static readonly CurrentFirmwareModeStep_7_0 UnknownStepValue = new CurrentFirmwareModeStep_7_0(-1, "UnknownStepValue - Detection 7.0 - CurrentFirmwareMode");
            public static readonly CurrentFirmwareModeStep_7_0 BootRom = new CurrentFirmwareModeStep_7_0(0, "BootRom");
            public static readonly CurrentFirmwareModeStep_7_0 BootRomRecovery = new CurrentFirmwareModeStep_7_0(1, "BootRomRecovery");
            public static readonly CurrentFirmwareModeStep_7_0 BTA = new CurrentFirmwareModeStep_7_0(2, "BTA");
            public static readonly CurrentFirmwareModeStep_7_0 HIFW = new CurrentFirmwareModeStep_7_0(3, "HIFW");
            public static readonly CurrentFirmwareModeStep_7_0 HIMT = new CurrentFirmwareModeStep_7_0(4, "HIMT");

            /// <summary>
            /// Unknown entry first, then the five modes.
            /// </summary>
            public static readonly Steps<CurrentFirmwareModeStep_7_0> Steps = new Steps<CurrentFirmwareModeStep_7_0>(UnknownStepValue,

BootRom,
BootRomRecovery,
BTA,
HIFW,
HIMT
            );
            /// <summary>
            /// Example: (CurrentFirmwareModeStep_7_0)2 finds BTA.
            /// </summary>
            public static explicit operator CurrentFirmwareModeStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CurrentFirmwareModeStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CurrentFirmwareModeStep_7_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// PWM states for Detection 7.0, BAT_OK to BAT_DOWN at ids 0 to 5.
        /// </summary>
        public sealed class CurrentPwmModeStep_7_0 : Step
        {
            public static readonly CurrentPwmModeStep_7_0 UnknownStepValue = new CurrentPwmModeStep_7_0(-1, "UnknownStepValue - Detection 7.0 - CurrentPwmMode");
            public static readonly CurrentPwmModeStep_7_0 BAT_OK = new CurrentPwmModeStep_7_0(0, "BAT_OK");
            public static readonly CurrentPwmModeStep_7_0 BAT_HYST0 = new CurrentPwmModeStep_7_0(1, "BAT_HYST0");
            public static readonly CurrentPwmModeStep_7_0 BAT_HYST1 = new CurrentPwmModeStep_7_0(2, "BAT_HYST1");
            public static readonly CurrentPwmModeStep_7_0 BAT_WEAK = new CurrentPwmModeStep_7_0(3, "BAT_WEAK");
            public static readonly CurrentPwmModeStep_7_0 BAT_LOW = new CurrentPwmModeStep_7_0(4, "BAT_LOW");
            public static readonly CurrentPwmModeStep_7_0 BAT_DOWN = new CurrentPwmModeStep_7_0(5, "BAT_DOWN");

            /// <summary>
            /// Unknown entry first, then the six states.
            /// </summary>
            public static readonly Steps<CurrentPwmModeStep_7_0> Steps = new Steps<CurrentPwmModeStep_7_0>(UnknownStepValue,

BAT_OK,
BAT_HYST0,
BAT_HYST1,
BAT_WEAK,
BAT_LOW,
BAT_DOWN
            );
            /// <summary>
            /// Example: (CurrentPwmModeStep_7_0)3 finds BAT_WEAK.
            /// </summary>
            public static explicit operator CurrentPwmModeStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CurrentPwmModeStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CurrentPwmModeStep_7_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Ruleset types for Detection 7.0, ids 0 to 3 with spaced names.
        /// </summary>
        public sealed class FapiRulesetTypeStep_7_0 : Step
        {
            public static readonly FapiRulesetTypeStep_7_0 UnknownStepValue = new FapiRulesetTypeStep_7_0(-1, "UnknownStepValue - Detection 7.0 - FapiRulesetType");
            public static readonly FapiRulesetTypeStep_7_0 Product_Ruleset = new FapiRulesetTypeStep_7_0(0, "Product Ruleset");
            public static readonly FapiRulesetTypeStep_7_0 Service_Ruleset = new FapiRulesetTypeStep_7_0(1, "Service Ruleset");
            public static readonly FapiRulesetTypeStep_7_0 Reserved_step_2 = new FapiRulesetTypeStep_7_0(2, "Reserved step 2");
            public static readonly FapiRulesetTypeStep_7_0 Reserved_step_3 = new FapiRulesetTypeStep_7_0(3, "Reserved step 3");

            /// <summary>
            /// Unknown entry first, then the four values.
            /// </summary>
            public static readonly Steps<FapiRulesetTypeStep_7_0> Steps = new Steps<FapiRulesetTypeStep_7_0>(UnknownStepValue,

Product_Ruleset,
Service_Ruleset,
Reserved_step_2,
Reserved_step_3
            );
            /// <summary>
            /// Example: (FapiRulesetTypeStep_7_0)1 finds Service_Ruleset.
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FapiRulesetTypeStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private FapiRulesetTypeStep_7_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Firmware programming modes for Detection 7.0, no longer marked obsolete: Idle 0, then
        /// Low, Med, High priority at 1 to 3.
        /// </summary>
        public sealed class FwProgrammingModeStep_7_0 : Step
        {
            /// <summary>
            /// Shares its name string with CommandInput_FwProgrammingModeStep_7_0's unknown entry;
            /// only the type separates them.
            /// </summary>
            public static readonly FwProgrammingModeStep_7_0 UnknownStepValue = new FwProgrammingModeStep_7_0(-1, "UnknownStepValue - Detection 7.0 - FwProgrammingMode");
            public static readonly FwProgrammingModeStep_7_0 Idle = new FwProgrammingModeStep_7_0(0, "Idle");
            public static readonly FwProgrammingModeStep_7_0 LowPrioProg = new FwProgrammingModeStep_7_0(1, "LowPrioProg");
            public static readonly FwProgrammingModeStep_7_0 MedPrioProg = new FwProgrammingModeStep_7_0(2, "MedPrioProg");
            public static readonly FwProgrammingModeStep_7_0 HighPrioProg = new FwProgrammingModeStep_7_0(3, "HighPrioProg");

            /// <summary>
            /// Unknown entry first, then the four modes.
            /// </summary>
            public static readonly Steps<FwProgrammingModeStep_7_0> Steps = new Steps<FwProgrammingModeStep_7_0>(UnknownStepValue,

Idle,
LowPrioProg,
MedPrioProg,
HighPrioProg
            );
            /// <summary>
            /// Example: (FwProgrammingModeStep_7_0)1 finds LowPrioProg.
            /// </summary>
            public static explicit operator FwProgrammingModeStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FwProgrammingModeStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private FwProgrammingModeStep_7_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// System side for Detection 7.0: Right 0, Left 1, automatic configuration 2.
        /// </summary>
        public sealed class SystemSideStep_7_0 : Step
        {
            public static readonly SystemSideStep_7_0 UnknownStepValue = new SystemSideStep_7_0(-1, "UnknownStepValue - Detection 7.0 - SystemSide");
            public static readonly SystemSideStep_7_0 Right = new SystemSideStep_7_0(0, "Right");
            public static readonly SystemSideStep_7_0 Left = new SystemSideStep_7_0(1, "Left");
            public static readonly SystemSideStep_7_0 Automatic_Binaural_Configuration = new SystemSideStep_7_0(2, "Automatic Binaural Configuration");

            /// <summary>
            /// Unknown entry first, then the three choices.
            /// </summary>
            public static readonly Steps<SystemSideStep_7_0> Steps = new Steps<SystemSideStep_7_0>(UnknownStepValue,

Right,
Left,
Automatic_Binaural_Configuration
            );
            /// <summary>
            /// Example: (SystemSideStep_7_0)1 finds Left.
            /// </summary>
            public static explicit operator SystemSideStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SystemSideStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private SystemSideStep_7_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Firmware exchange regions for Detection 7.0, InActiveSlot to ActiveSlot at ids 0 to 3.
        /// </summary>
        public sealed class CommandInput_FwExchangeRegionStep_7_0 : Step
        {
            public static readonly CommandInput_FwExchangeRegionStep_7_0 UnknownStepValue = new CommandInput_FwExchangeRegionStep_7_0(-1, "UnknownStepValue - Detection 7.0 - FwExchangeRegion");
            public static readonly CommandInput_FwExchangeRegionStep_7_0 InActiveSlot = new CommandInput_FwExchangeRegionStep_7_0(0, "InActiveSlot");
            public static readonly CommandInput_FwExchangeRegionStep_7_0 FirstVersionFw = new CommandInput_FwExchangeRegionStep_7_0(1, "FirstVersionFw");
            public static readonly CommandInput_FwExchangeRegionStep_7_0 SecondVersionFw = new CommandInput_FwExchangeRegionStep_7_0(2, "SecondVersionFw");
            public static readonly CommandInput_FwExchangeRegionStep_7_0 ActiveSlot = new CommandInput_FwExchangeRegionStep_7_0(3, "ActiveSlot");

            /// <summary>
            /// Unknown entry first, then the four regions.
            /// </summary>
            public static readonly Steps<CommandInput_FwExchangeRegionStep_7_0> Steps = new Steps<CommandInput_FwExchangeRegionStep_7_0>(UnknownStepValue,

InActiveSlot,
FirstVersionFw,
SecondVersionFw,
ActiveSlot
            );
            /// <summary>
            /// Example: (CommandInput_FwExchangeRegionStep_7_0)0 finds InActiveSlot.
            /// </summary>
            public static explicit operator CommandInput_FwExchangeRegionStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CommandInput_FwExchangeRegionStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private CommandInput_FwExchangeRegionStep_7_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Programming-mode values for Detection 7.0, matching FwProgrammingModeStep_7_0 id for id
        /// and name for name in a separate type.
        /// </summary>
        public sealed class CommandInput_FwProgrammingModeStep_7_0 : Step
        {
            public static readonly CommandInput_FwProgrammingModeStep_7_0 UnknownStepValue = new CommandInput_FwProgrammingModeStep_7_0(-1, "UnknownStepValue - Detection 7.0 - FwProgrammingMode");
            public static readonly CommandInput_FwProgrammingModeStep_7_0 Idle = new CommandInput_FwProgrammingModeStep_7_0(0, "Idle");
            public static readonly CommandInput_FwProgrammingModeStep_7_0 LowPrioProg = new CommandInput_FwProgrammingModeStep_7_0(1, "LowPrioProg");
            public static readonly CommandInput_FwProgrammingModeStep_7_0 MedPrioProg = new CommandInput_FwProgrammingModeStep_7_0(2, "MedPrioProg");
            public static readonly CommandInput_FwProgrammingModeStep_7_0 HighPrioProg = new CommandInput_FwProgrammingModeStep_7_0(3, "HighPrioProg");

            /// <summary>
            /// Unknown entry first, then the four modes.
            /// </summary>
            public static readonly Steps<CommandInput_FwProgrammingModeStep_7_0> Steps = new Steps<CommandInput_FwProgrammingModeStep_7_0>(UnknownStepValue,

Idle,
LowPrioProg,
MedPrioProg,
HighPrioProg
            );
            /// <summary>
            /// Example: (CommandInput_FwProgrammingModeStep_7_0)0 finds Idle.
            /// </summary>
            public static explicit operator CommandInput_FwProgrammingModeStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names equal the field identifiers, e.g. "MedPrioProg".
            /// </summary>
            public static explicit operator CommandInput_FwProgrammingModeStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Private; the four modes and the unknown entry are the whole set.
            /// </summary>
            private CommandInput_FwProgrammingModeStep_7_0(int id, string name) : base(id, name)
            {
            }
        }

    }
}
