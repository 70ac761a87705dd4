/*
 * Defines closed, enum-like value sets for the FAPI VersionInfo fields, kept per service version
 * (2.3, 2.4, 3.1, 4.0, 5.0), each built on Step: active firmware mode, ruleset type, chip
 * revision, and for 4.0 also the firmware package domain and type. Every nested class creates all
 * of its instances once in a static constructor and registers them in a Steps<T> table held in its
 * static Steps field, together with an entry at id -1 passed separately. Callers turn a raw int or
 * a name into an instance with an explicit cast, which forwards to that table. The classes share
 * no state, so equal ids in two versions give different objects of different types.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Only a container: it has an empty constructor and the nested step types, which are reached
    /// as VersionInfo.FapiRulesetTypeStep_5_0 and so on without creating a VersionInfo.
    /// </summary>
    public class VersionInfo
    {
        /// <summary>
        /// Sets nothing; no nested type reads a VersionInfo instance, so creating one has no effect
        /// on the step tables.
        /// </summary>
        public VersionInfo()
        { }

        /**
        * Firmware runs represented by single bit to distinguish, what firmware mode is active.
        */
        public sealed class ActiveFirmwareModeStep_2_3 : Step
        {
            /// <summary>
            /// A cast such as (ActiveFirmwareModeStep_2_3)3 runs this and returns what
            /// Steps.GetStepByID gives for 3; the step registered with id 3 is HIFW. Touching Steps
            /// first runs the static constructor, so the table is always filled before the lookup.
            /// </summary>
            public static explicit operator ActiveFirmwareModeStep_2_3(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The name must match the string given to the constructor, for example
            /// "BootRomRecovery"; how the match is made, and what comes back when nothing matches,
            /// is decided inside Steps.GetStepByName.
            /// </summary>
            public static explicit operator ActiveFirmwareModeStep_2_3(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Built with id -1, outside the 0 to 7 range of the listed steps, and handed to the
            /// Steps constructor as its own first argument rather than inside the array.
            /// </summary>
            public static readonly ActiveFirmwareModeStep_2_3 UnknownStepValue;

            /// <summary>
            /// These readonly fields are set only inside the static constructor, by assignment
            /// expressions nested in the array initializer, so each field and its array slot hold
            /// the same object.
            /// </summary>
            public static readonly ActiveFirmwareModeStep_2_3 BootRom;
            public static readonly ActiveFirmwareModeStep_2_3 BootRomRecovery;
            public static readonly ActiveFirmwareModeStep_2_3 BTA;
            public static readonly ActiveFirmwareModeStep_2_3 HIFW;
            public static readonly ActiveFirmwareModeStep_2_3 HIMT;
            /// <summary>
            /// Ids 5 to 7 still get named instances, so together with 0 to 4 the listed ids cover
            /// every value from 0 to 7, all that three bits can hold.
            /// </summary>
            public static readonly ActiveFirmwareModeStep_2_3 Reserved_step_5;
            public static readonly ActiveFirmwareModeStep_2_3 Reserved_step_6;
            public static readonly ActiveFirmwareModeStep_2_3 Reserved_step_7;
            /// <summary>
            /// The table behind both explicit casts; after the static constructor it holds the
            /// unknown entry plus the eight listed steps.
            /// </summary>
            public static readonly Steps<ActiveFirmwareModeStep_2_3> Steps;

            /// <summary>
            /// C# runs this once, before the first use of any static member of the type, so no
            /// caller can see these fields or the table while they are still null.
            /// </summary>
            static ActiveFirmwareModeStep_2_3()
            {
                // Arguments are evaluated left to right: UnknownStepValue is created first, then
                // the array entries in id order 0 to 7. Each "Field = new ..." is an expression
                // whose value is the new object, which is what lets one statement set a readonly
                // field and place that object in the array.
                Steps = new Steps<ActiveFirmwareModeStep_2_3>(
                    UnknownStepValue = new ActiveFirmwareModeStep_2_3(-1, "UnknownStepValue - VersionInfo 2.3 - ActiveFirmwareMode"),
                    new ActiveFirmwareModeStep_2_3[]
                    {
                                        BootRom = new ActiveFirmwareModeStep_2_3(0, "BootRom"),
                                        BootRomRecovery = new ActiveFirmwareModeStep_2_3(1, "BootRomRecovery"),
                                        BTA = new ActiveFirmwareModeStep_2_3(2, "BTA"),
                                        HIFW = new ActiveFirmwareModeStep_2_3(3, "HIFW"),
                                        HIMT = new ActiveFirmwareModeStep_2_3(4, "HIMT"),
                                        Reserved_step_5 = new ActiveFirmwareModeStep_2_3(5, "Reserved step 5"),
                                        Reserved_step_6 = new ActiveFirmwareModeStep_2_3(6, "Reserved step 6"),
                                        Reserved_step_7 = new ActiveFirmwareModeStep_2_3(7, "Reserved step 7")
                    });
            }
            /// <summary>
            /// Private, so no code outside this class can create more values; the set stays the
            /// nine objects made in the static constructor, and sealed keeps subclasses from adding
            /// others.
            /// </summary>
            private ActiveFirmwareModeStep_2_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Same pattern as the mode class, but with four listed ids, 0 to 3, which is every value
        /// two bits can hold, plus the entry at -1.
        /// </summary>
        public sealed class FapiRulesetTypeStep_2_3 : Step
        {
            /// <summary>
            /// For example (FapiRulesetTypeStep_2_3)1 asks the table for id 1, under which
            /// Service_Ruleset is registered.
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_2_3(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Registered names contain spaces, such as "Product Ruleset", while the field is
            /// spelled Product_Ruleset, so the field's spelling is a different string from the one
            /// handed to GetStepByName.
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_2_3(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Its name carries the version and field, "VersionInfo 2.3 - FapiRulesetType", so
            /// unknown entries from different classes print differently in logs or messages.
            /// </summary>
            public static readonly FapiRulesetTypeStep_2_3 UnknownStepValue;

            public static readonly FapiRulesetTypeStep_2_3 Product_Ruleset;
            public static readonly FapiRulesetTypeStep_2_3 Service_Ruleset;
            /// <summary>
            /// Ids 2 and 3 are named reserved steps, so both still resolve to a registered instance
            /// of this type.
            /// </summary>
            public static readonly FapiRulesetTypeStep_2_3 Reserved_step_2;
            public static readonly FapiRulesetTypeStep_2_3 Reserved_step_3;
            /// <summary>
            /// Filled once in the static constructor with five objects: the unknown entry and four
            /// listed steps.
            /// </summary>
            public static readonly Steps<FapiRulesetTypeStep_2_3> Steps;

            /// <summary>
            /// Runs before the casts or any field is first used, so the forwarded lookups never see
            /// an unset Steps.
            /// </summary>
            static FapiRulesetTypeStep_2_3()
            {
                // The unknown entry is built before the array, so it exists by the time the four
                // listed steps are created and registered.
                Steps = new Steps<FapiRulesetTypeStep_2_3>(
                    UnknownStepValue = new FapiRulesetTypeStep_2_3(-1, "UnknownStepValue - VersionInfo 2.3 - FapiRulesetType"),
                    new FapiRulesetTypeStep_2_3[]
                    {
                                        Product_Ruleset = new FapiRulesetTypeStep_2_3(0, "Product Ruleset"),
                                        Service_Ruleset = new FapiRulesetTypeStep_2_3(1, "Service Ruleset"),
                                        Reserved_step_2 = new FapiRulesetTypeStep_2_3(2, "Reserved step 2"),
                                        Reserved_step_3 = new FapiRulesetTypeStep_2_3(3, "Reserved step 3")
                    });
            }
            /// <summary>
            /// Private, keeping the value set fixed at the five objects created above.
            /// </summary>
            private FapiRulesetTypeStep_2_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Chip revision values for version 2.3: id 0 is a real entry named "Not valid", and ids 1
        /// to 7 are letters A to G.
        /// </summary>
        public sealed class FelixChipRevisionStep_2_3 : Step
        {
            /// <summary>
            /// (FelixChipRevisionStep_2_3)2 asks for id 2, registered as Version_B; the letter is
            /// always one less than its position in the alphabet, counted from A at id 1.
            /// </summary>
            public static explicit operator FelixChipRevisionStep_2_3(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The name string uses a space, as in "Version A", not the field's underscore.
            /// </summary>
            public static explicit operator FelixChipRevisionStep_2_3(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Distinct from Not_valid: this object has id -1 and is passed separately, while
            /// Not_valid is a listed step with id 0.
            /// </summary>
            public static readonly FelixChipRevisionStep_2_3 UnknownStepValue;

            /// <summary>
            /// Id 0 is taken by a named step, so a raw 0 resolves to Not_valid rather than to the
            /// unknown entry.
            /// </summary>
            public static readonly FelixChipRevisionStep_2_3 Not_valid;
            public static readonly FelixChipRevisionStep_2_3 Version_A;
            public static readonly FelixChipRevisionStep_2_3 Version_B;
            public static readonly FelixChipRevisionStep_2_3 Version_C;
            public static readonly FelixChipRevisionStep_2_3 Version_D;
            public static readonly FelixChipRevisionStep_2_3 Version_E;
            public static readonly FelixChipRevisionStep_2_3 Version_F;
            public static readonly FelixChipRevisionStep_2_3 Version_G;
            /// <summary>
            /// Holds the unknown entry plus eight listed revisions, ids 0 to 7.
            /// </summary>
            public static readonly Steps<FelixChipRevisionStep_2_3> Steps;

            /// <summary>
            /// Static constructor: sets every readonly field of this class and builds the table in
            /// one statement, in id order.
            /// </summary>
            static FelixChipRevisionStep_2_3()
            {
                // The array order matches the ids 0 to 7, so the element at index n has id n.
                Steps = new Steps<FelixChipRevisionStep_2_3>(
                    UnknownStepValue = new FelixChipRevisionStep_2_3(-1, "UnknownStepValue - VersionInfo 2.3 - FelixChipRevision"),
                    new FelixChipRevisionStep_2_3[]
                    {
                                        Not_valid = new FelixChipRevisionStep_2_3(0, "Not valid"),
                                        Version_A = new FelixChipRevisionStep_2_3(1, "Version A"),
                                        Version_B = new FelixChipRevisionStep_2_3(2, "Version B"),
                                        Version_C = new FelixChipRevisionStep_2_3(3, "Version C"),
                                        Version_D = new FelixChipRevisionStep_2_3(4, "Version D"),
                                        Version_E = new FelixChipRevisionStep_2_3(5, "Version E"),
                                        Version_F = new FelixChipRevisionStep_2_3(6, "Version F"),
                                        Version_G = new FelixChipRevisionStep_2_3(7, "Version G")
                    });
            }
            /// <summary>
            /// Private and sealed together fix the instances of this type at nine.
            /// </summary>
            private FelixChipRevisionStep_2_3(int id, string name) : base(id, name) { }
        }

        /**
        * Firmware runs represented by single bit to distinguish, what firmware mode is active.
        */
        public sealed class ActiveFirmwareModeStep_2_4 : Step
        {
            /// <summary>
            /// Version 2.4 repeats the 2.3 mode ids 0 to 7, but this is a separate type, so a 2.3
            /// value cannot be assigned here; going across versions has to pass through an int or
            /// name cast.
            /// </summary>
            public static explicit operator ActiveFirmwareModeStep_2_4(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Looks up by the strings registered below, such as "HIMT" or "Reserved step 6".
            /// </summary>
            public static explicit operator ActiveFirmwareModeStep_2_4(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Its name includes "VersionInfo 2.4", which tells it apart from the 2.3 unknown entry
            /// of the same field.
            /// </summary>
            public static readonly ActiveFirmwareModeStep_2_4 UnknownStepValue;

            /// <summary>
            /// Set by the static constructor; reading it from another type's initializer also
            /// triggers that constructor first.
            /// </summary>
            public static readonly ActiveFirmwareModeStep_2_4 BootRom;
            public static readonly ActiveFirmwareModeStep_2_4 BootRomRecovery;
            public static readonly ActiveFirmwareModeStep_2_4 BTA;
            public static readonly ActiveFirmwareModeStep_2_4 HIFW;
            public static readonly ActiveFirmwareModeStep_2_4 HIMT;
            public static readonly ActiveFirmwareModeStep_2_4 Reserved_step_5;
            public static readonly ActiveFirmwareModeStep_2_4 Reserved_step_6;
            public static readonly ActiveFirmwareModeStep_2_4 Reserved_step_7;
            /// <summary>
            /// Table for this class only; it shares no entries with the 2.3 mode table.
            /// </summary>
            public static readonly Steps<ActiveFirmwareModeStep_2_4> Steps;

            /// <summary>
            /// Runs once per type, so the 2.4 table is built independently of whether the 2.3 class
            /// was ever touched.
            /// </summary>
            static ActiveFirmwareModeStep_2_4()
            {
                // Unknown entry first, then ids 0 to 7 in order; each nested assignment both sets
                // a field and fills an array slot.
                Steps = new Steps<ActiveFirmwareModeStep_2_4>(
                    UnknownStepValue = new ActiveFirmwareModeStep_2_4(-1, "UnknownStepValue - VersionInfo 2.4 - ActiveFirmwareMode"),
                    new ActiveFirmwareModeStep_2_4[]
                    {
                                        BootRom = new ActiveFirmwareModeStep_2_4(0, "BootRom"),
                                        BootRomRecovery = new ActiveFirmwareModeStep_2_4(1, "BootRomRecovery"),
                                        BTA = new ActiveFirmwareModeStep_2_4(2, "BTA"),
                                        HIFW = new ActiveFirmwareModeStep_2_4(3, "HIFW"),
                                        HIMT = new ActiveFirmwareModeStep_2_4(4, "HIMT"),
                                        Reserved_step_5 = new ActiveFirmwareModeStep_2_4(5, "Reserved step 5"),
                                        Reserved_step_6 = new ActiveFirmwareModeStep_2_4(6, "Reserved step 6"),
                                        Reserved_step_7 = new ActiveFirmwareModeStep_2_4(7, "Reserved step 7")
                    });
            }
            /// <summary>
            /// Private, so the nine objects built here are the only values of this type.
            /// </summary>
            private ActiveFirmwareModeStep_2_4(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Version 2.4 ruleset type with ids 0 to 3 and the unknown entry at -1.
        /// </summary>
        public sealed class FapiRulesetTypeStep_2_4 : Step
        {
            /// <summary>
            /// (FapiRulesetTypeStep_2_4)0 asks for id 0, registered as Product_Ruleset.
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_2_4(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Expects the spaced name, such as "Service Ruleset".
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_2_4(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Named "UnknownStepValue - VersionInfo 2.4 - FapiRulesetType".
            /// </summary>
            public static readonly FapiRulesetTypeStep_2_4 UnknownStepValue;

            public static readonly FapiRulesetTypeStep_2_4 Product_Ruleset;
            public static readonly FapiRulesetTypeStep_2_4 Service_Ruleset;
            public static readonly FapiRulesetTypeStep_2_4 Reserved_step_2;
            public static readonly FapiRulesetTypeStep_2_4 Reserved_step_3;
            /// <summary>
            /// Five entries after the static constructor: unknown plus four listed.
            /// </summary>
            public static readonly Steps<FapiRulesetTypeStep_2_4> Steps;

            /// <summary>
            /// Creates and registers all five objects before any cast can run.
            /// </summary>
            static FapiRulesetTypeStep_2_4()
            {
                Steps = new Steps<FapiRulesetTypeStep_2_4>(
                    UnknownStepValue = new FapiRulesetTypeStep_2_4(-1, "UnknownStepValue - VersionInfo 2.4 - FapiRulesetType"),
                    new FapiRulesetTypeStep_2_4[]
                    {
                                        Product_Ruleset = new FapiRulesetTypeStep_2_4(0, "Product Ruleset"),
                                        Service_Ruleset = new FapiRulesetTypeStep_2_4(1, "Service Ruleset"),
                                        Reserved_step_2 = new FapiRulesetTypeStep_2_4(2, "Reserved step 2"),
                                        Reserved_step_3 = new FapiRulesetTypeStep_2_4(3, "Reserved step 3")
                    });
            }
            /// <summary>
            /// Private, so the five objects above are the full value set.
            /// </summary>
            private FapiRulesetTypeStep_2_4(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Version 2.4 chip revision: ids 0 to 7, with 0 as Not_valid and 1 to 7 as Version_A to
        /// Version_G.
        /// </summary>
        public sealed class FelixChipRevisionStep_2_4 : Step
        {
            /// <summary>
            /// (FelixChipRevisionStep_2_4)7 asks for id 7, registered as Version_G.
            /// </summary>
            public static explicit operator FelixChipRevisionStep_2_4(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Matches spaced strings such as "Version G".
            /// </summary>
            public static explicit operator FelixChipRevisionStep_2_4(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Id -1, passed apart from the array; not the same object as Not_valid at id 0.
            /// </summary>
            public static readonly FelixChipRevisionStep_2_4 UnknownStepValue;

            public static readonly FelixChipRevisionStep_2_4 Not_valid;
            public static readonly FelixChipRevisionStep_2_4 Version_A;
            public static readonly FelixChipRevisionStep_2_4 Version_B;
            public static readonly FelixChipRevisionStep_2_4 Version_C;
            public static readonly FelixChipRevisionStep_2_4 Version_D;
            public static readonly FelixChipRevisionStep_2_4 Version_E;
            public static readonly FelixChipRevisionStep_2_4 Version_F;
            public static readonly FelixChipRevisionStep_2_4 Version_G;
            /// <summary>
            /// Nine entries once built: unknown plus ids 0 to 7.
            /// </summary>
            public static readonly Steps<FelixChipRevisionStep_2_4> Steps;

            /// <summary>
            /// Fills every field in one statement; the static-constructor guarantee keeps them from
            /// being read while still null.
            /// </summary>
            static FelixChipRevisionStep_2_4()
            {
                Steps = new Steps<FelixChipRevisionStep_2_4>(
                    UnknownStepValue = new FelixChipRevisionStep_2_4(-1, "UnknownStepValue - VersionInfo 2.4 - FelixChipRevision"),
                    new FelixChipRevisionStep_2_4[]
                    {
                                        Not_valid = new FelixChipRevisionStep_2_4(0, "Not valid"),
                                        Version_A = new FelixChipRevisionStep_2_4(1, "Version A"),
                                        Version_B = new FelixChipRevisionStep_2_4(2, "Version B"),
                                        Version_C = new FelixChipRevisionStep_2_4(3, "Version C"),
                                        Version_D = new FelixChipRevisionStep_2_4(4, "Version D"),
                                        Version_E = new FelixChipRevisionStep_2_4(5, "Version E"),
                                        Version_F = new FelixChipRevisionStep_2_4(6, "Version F"),
                                        Version_G = new FelixChipRevisionStep_2_4(7, "Version G")
                    });
            }
            /// <summary>
            /// Private, so only the static constructor creates values.
            /// </summary>
            private FelixChipRevisionStep_2_4(int id, string name) : base(id, name) { }
        }

        /**
        * Firmware runs represented by single bit to distinguish, what firmware mode is active.
        */
        public sealed class ActiveFirmwareModeStep_3_1 : Step
        {
            /// <summary>
            /// Version 3.1 mode cast; for example a raw 4 gives the step registered with id 4,
            /// HIMT.
            /// </summary>
            public static explicit operator ActiveFirmwareModeStep_3_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Uses names like "BTA" and "Reserved step 5" as registered below.
            /// </summary>
            public static explicit operator ActiveFirmwareModeStep_3_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Its name carries "VersionInfo 3.1 - ActiveFirmwareMode".
            /// </summary>
            public static readonly ActiveFirmwareModeStep_3_1 UnknownStepValue;

            public static readonly ActiveFirmwareModeStep_3_1 BootRom;
            public static readonly ActiveFirmwareModeStep_3_1 BootRomRecovery;
            public static readonly ActiveFirmwareModeStep_3_1 BTA;
            public static readonly ActiveFirmwareModeStep_3_1 HIFW;
            public static readonly ActiveFirmwareModeStep_3_1 HIMT;
            public static readonly ActiveFirmwareModeStep_3_1 Reserved_step_5;
            public static readonly ActiveFirmwareModeStep_3_1 Reserved_step_6;
            public static readonly ActiveFirmwareModeStep_3_1 Reserved_step_7;
            /// <summary>
            /// Table with the unknown entry and ids 0 to 7.
            /// </summary>
            public static readonly Steps<ActiveFirmwareModeStep_3_1> Steps;

            /// <summary>
            /// Builds all nine objects once, in id order after the unknown entry.
            /// </summary>
            static ActiveFirmwareModeStep_3_1()
            {
                Steps = new Steps<ActiveFirmwareModeStep_3_1>(
                    UnknownStepValue = new ActiveFirmwareModeStep_3_1(-1, "UnknownStepValue - VersionInfo 3.1 - ActiveFirmwareMode"),
                    new ActiveFirmwareModeStep_3_1[]
                    {
                                        BootRom = new ActiveFirmwareModeStep_3_1(0, "BootRom"),
                                        BootRomRecovery = new ActiveFirmwareModeStep_3_1(1, "BootRomRecovery"),
                                        BTA = new ActiveFirmwareModeStep_3_1(2, "BTA"),
                                        HIFW = new ActiveFirmwareModeStep_3_1(3, "HIFW"),
                                        HIMT = new ActiveFirmwareModeStep_3_1(4, "HIMT"),
                                        Reserved_step_5 = new ActiveFirmwareModeStep_3_1(5, "Reserved step 5"),
                                        Reserved_step_6 = new ActiveFirmwareModeStep_3_1(6, "Reserved step 6"),
                                        Reserved_step_7 = new ActiveFirmwareModeStep_3_1(7, "Reserved step 7")
                    });
            }
            /// <summary>
            /// Private, fixing this type's value set.
            /// </summary>
            private ActiveFirmwareModeStep_3_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Version 3.1 ruleset type: ids 0 and 1 are the product and service rulesets, and 2 and 3
        /// are reserved.
        /// </summary>
        public sealed class FapiRulesetTypeStep_3_1 : Step
        {
            /// <summary>
            /// (FapiRulesetTypeStep_3_1)3 asks for id 3, registered as Reserved_step_3.
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_3_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Looks up spaced names such as "Reserved step 2".
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_3_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Named with "VersionInfo 3.1 - FapiRulesetType".
            /// </summary>
            public static readonly FapiRulesetTypeStep_3_1 UnknownStepValue;

            public static readonly FapiRulesetTypeStep_3_1 Product_Ruleset;
            public static readonly FapiRulesetTypeStep_3_1 Service_Ruleset;
            public static readonly FapiRulesetTypeStep_3_1 Reserved_step_2;
            public static readonly FapiRulesetTypeStep_3_1 Reserved_step_3;
            /// <summary>
            /// Holds five entries after construction.
            /// </summary>
            public static readonly Steps<FapiRulesetTypeStep_3_1> Steps;

            /// <summary>
            /// Creates the five objects and the table before any member is first used.
            /// </summary>
            static FapiRulesetTypeStep_3_1()
            {
                Steps = new Steps<FapiRulesetTypeStep_3_1>(
                    UnknownStepValue = new FapiRulesetTypeStep_3_1(-1, "UnknownStepValue - VersionInfo 3.1 - FapiRulesetType"),
                    new FapiRulesetTypeStep_3_1[]
                    {
                                        Product_Ruleset = new FapiRulesetTypeStep_3_1(0, "Product Ruleset"),
                                        Service_Ruleset = new FapiRulesetTypeStep_3_1(1, "Service Ruleset"),
                                        Reserved_step_2 = new FapiRulesetTypeStep_3_1(2, "Reserved step 2"),
                                        Reserved_step_3 = new FapiRulesetTypeStep_3_1(3, "Reserved step 3")
                    });
            }
            /// <summary>
            /// Private, so no other values of this type exist.
            /// </summary>
            private FapiRulesetTypeStep_3_1(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Version 3.1 chip revision, listing the same ids and names as 2.3 and 2.4 under its own
        /// type.
        /// </summary>
        public sealed class FelixChipRevisionStep_3_1 : Step
        {
            /// <summary>
            /// (FelixChipRevisionStep_3_1)1 asks for id 1, registered as Version_A.
            /// </summary>
            public static explicit operator FelixChipRevisionStep_3_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Matches strings such as "Not valid" or "Version C".
            /// </summary>
            public static explicit operator FelixChipRevisionStep_3_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Id -1 and a name tagged "VersionInfo 3.1 - FelixChipRevision".
            /// </summary>
            public static readonly FelixChipRevisionStep_3_1 UnknownStepValue;

            public static readonly FelixChipRevisionStep_3_1 Not_valid;
            public static readonly FelixChipRevisionStep_3_1 Version_A;
            public static readonly FelixChipRevisionStep_3_1 Version_B;
            public static readonly FelixChipRevisionStep_3_1 Version_C;
            public static readonly FelixChipRevisionStep_3_1 Version_D;
            public static readonly FelixChipRevisionStep_3_1 Version_E;
            public static readonly FelixChipRevisionStep_3_1 Version_F;
            public static readonly FelixChipRevisionStep_3_1 Version_G;
            /// <summary>
            /// Nine entries after construction.
            /// </summary>
            public static readonly Steps<FelixChipRevisionStep_3_1> Steps;

            /// <summary>
            /// Builds every field and the table in one statement, in id order.
            /// </summary>
            static FelixChipRevisionStep_3_1()
            {
                Steps = new Steps<FelixChipRevisionStep_3_1>(
                    UnknownStepValue = new FelixChipRevisionStep_3_1(-1, "UnknownStepValue - VersionInfo 3.1 - FelixChipRevision"),
                    new FelixChipRevisionStep_3_1[]
                    {
                                        Not_valid = new FelixChipRevisionStep_3_1(0, "Not valid"),
                                        Version_A = new FelixChipRevisionStep_3_1(1, "Version A"),
                                        Version_B = new FelixChipRevisionStep_3_1(2, "Version B"),
                                        Version_C = new FelixChipRevisionStep_3_1(3, "Version C"),
                                        Version_D = new FelixChipRevisionStep_3_1(4, "Version D"),
                                        Version_E = new FelixChipRevisionStep_3_1(5, "Version E"),
                                        Version_F = new FelixChipRevisionStep_3_1(6, "Version F"),
                                        Version_G = new FelixChipRevisionStep_3_1(7, "Version G")
                    });
            }
            /// <summary>
            /// Private constructor; the set is fixed at nine objects.
            /// </summary>
            private FelixChipRevisionStep_3_1(int id, string name) : base(id, name) { }
        }

        /**
        * Firmware runs represented by single bit to distinguish, what firmware mode is active.
        */
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class ActiveFirmwareModeStep_4_0 : Step
        {
            /// <summary>
            /// The class is marked Obsolete, so the compiler warns wherever it is referenced; the
            /// cast still forwards to GetStepByID as in the other versions.
            /// </summary>
            public static explicit operator ActiveFirmwareModeStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Same name-based lookup, using strings such as "HIFW".
            /// </summary>
            public static explicit operator ActiveFirmwareModeStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Named with "VersionInfo 4.0 - ActiveFirmwareMode".
            /// </summary>
            public static readonly ActiveFirmwareModeStep_4_0 UnknownStepValue;

            public static readonly ActiveFirmwareModeStep_4_0 BootRom;
            public static readonly ActiveFirmwareModeStep_4_0 BootRomRecovery;
            public static readonly ActiveFirmwareModeStep_4_0 BTA;
            public static readonly ActiveFirmwareModeStep_4_0 HIFW;
            public static readonly ActiveFirmwareModeStep_4_0 HIMT;
            public static readonly ActiveFirmwareModeStep_4_0 Reserved_step_5;
            public static readonly ActiveFirmwareModeStep_4_0 Reserved_step_6;
            public static readonly ActiveFirmwareModeStep_4_0 Reserved_step_7;
            /// <summary>
            /// Table with the unknown entry plus ids 0 to 7.
            /// </summary>
            public static readonly Steps<ActiveFirmwareModeStep_4_0> Steps;

            /// <summary>
            /// Runs once before any static member is used, whether or not the caller's compiler
            /// warned about the Obsolete mark.
            /// </summary>
            static ActiveFirmwareModeStep_4_0()
            {
                Steps = new Steps<ActiveFirmwareModeStep_4_0>(
                    UnknownStepValue = new ActiveFirmwareModeStep_4_0(-1, "UnknownStepValue - VersionInfo 4.0 - ActiveFirmwareMode"),
                    new ActiveFirmwareModeStep_4_0[]
                    {
                                        BootRom = new ActiveFirmwareModeStep_4_0(0, "BootRom"),
                                        BootRomRecovery = new ActiveFirmwareModeStep_4_0(1, "BootRomRecovery"),
                                        BTA = new ActiveFirmwareModeStep_4_0(2, "BTA"),
                                        HIFW = new ActiveFirmwareModeStep_4_0(3, "HIFW"),
                                        HIMT = new ActiveFirmwareModeStep_4_0(4, "HIMT"),
                                        Reserved_step_5 = new ActiveFirmwareModeStep_4_0(5, "Reserved step 5"),
                                        Reserved_step_6 = new ActiveFirmwareModeStep_4_0(6, "Reserved step 6"),
                                        Reserved_step_7 = new ActiveFirmwareModeStep_4_0(7, "Reserved step 7")
                    });
            }
            /// <summary>
            /// Private, so the nine objects are the whole value set.
            /// </summary>
            private ActiveFirmwareModeStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Obsolete causes compiler warnings at each reference but does not change runtime
        /// behaviour.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FapiRulesetTypeStep_4_0 : Step
        {
            /// <summary>
            /// (FapiRulesetTypeStep_4_0)1 asks for id 1, registered as Service_Ruleset.
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Expects the spaced names, such as "Product Ruleset".
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Named with "VersionInfo 4.0 - FapiRulesetType".
            /// </summary>
            public static readonly FapiRulesetTypeStep_4_0 UnknownStepValue;

            public static readonly FapiRulesetTypeStep_4_0 Product_Ruleset;
            public static readonly FapiRulesetTypeStep_4_0 Service_Ruleset;
            public static readonly FapiRulesetTypeStep_4_0 Reserved_step_2;
            public static readonly FapiRulesetTypeStep_4_0 Reserved_step_3;
            /// <summary>
            /// Five entries once built.
            /// </summary>
            public static readonly Steps<FapiRulesetTypeStep_4_0> Steps;

            /// <summary>
            /// Creates all five objects and registers them in one statement.
            /// </summary>
            static FapiRulesetTypeStep_4_0()
            {
                Steps = new Steps<FapiRulesetTypeStep_4_0>(
                    UnknownStepValue = new FapiRulesetTypeStep_4_0(-1, "UnknownStepValue - VersionInfo 4.0 - FapiRulesetType"),
                    new FapiRulesetTypeStep_4_0[]
                    {
                                        Product_Ruleset = new FapiRulesetTypeStep_4_0(0, "Product Ruleset"),
                                        Service_Ruleset = new FapiRulesetTypeStep_4_0(1, "Service Ruleset"),
                                        Reserved_step_2 = new FapiRulesetTypeStep_4_0(2, "Reserved step 2"),
                                        Reserved_step_3 = new FapiRulesetTypeStep_4_0(3, "Reserved step 3")
                    });
            }
            /// <summary>
            /// Private, fixing the value set at five.
            /// </summary>
            private FapiRulesetTypeStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Also marked Obsolete; ids and names match the other chip revision classes.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FelixChipRevisionStep_4_0 : Step
        {
            /// <summary>
            /// (FelixChipRevisionStep_4_0)5 asks for id 5, registered as Version_E.
            /// </summary>
            public static explicit operator FelixChipRevisionStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Matches spaced strings such as "Version E".
            /// </summary>
            public static explicit operator FelixChipRevisionStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Id -1, separate from Not_valid at id 0.
            /// </summary>
            public static readonly FelixChipRevisionStep_4_0 UnknownStepValue;

            public static readonly FelixChipRevisionStep_4_0 Not_valid;
            public static readonly FelixChipRevisionStep_4_0 Version_A;
            public static readonly FelixChipRevisionStep_4_0 Version_B;
            public static readonly FelixChipRevisionStep_4_0 Version_C;
            public static readonly FelixChipRevisionStep_4_0 Version_D;
            public static readonly FelixChipRevisionStep_4_0 Version_E;
            public static readonly FelixChipRevisionStep_4_0 Version_F;
            public static readonly FelixChipRevisionStep_4_0 Version_G;
            /// <summary>
            /// Nine entries after construction.
            /// </summary>
            public static readonly Steps<FelixChipRevisionStep_4_0> Steps;

            /// <summary>
            /// Builds the nine objects in id order after the unknown entry.
            /// </summary>
            static FelixChipRevisionStep_4_0()
            {
                Steps = new Steps<FelixChipRevisionStep_4_0>(
                    UnknownStepValue = new FelixChipRevisionStep_4_0(-1, "UnknownStepValue - VersionInfo 4.0 - FelixChipRevision"),
                    new FelixChipRevisionStep_4_0[]
                    {
                                        Not_valid = new FelixChipRevisionStep_4_0(0, "Not valid"),
                                        Version_A = new FelixChipRevisionStep_4_0(1, "Version A"),
                                        Version_B = new FelixChipRevisionStep_4_0(2, "Version B"),
                                        Version_C = new FelixChipRevisionStep_4_0(3, "Version C"),
                                        Version_D = new FelixChipRevisionStep_4_0(4, "Version D"),
                                        Version_E = new FelixChipRevisionStep_4_0(5, "Version E"),
                                        Version_F = new FelixChipRevisionStep_4_0(6, "Version F"),
                                        Version_G = new FelixChipRevisionStep_4_0(7, "Version G")
                    });
            }
            /// <summary>
            /// Private, so no further values can be made.
            /// </summary>
            private FelixChipRevisionStep_4_0(int id, string name) : base(id, name) { }
        }

        /**
        * The HA Firmware package version domain that was flashed. The FAPI can distinguish between S-Brand, W-Brand and unknown domains.
        */
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class HAFirmwarePackageVersionDomainStep_4_0 : Step
        {
            /// <summary>
            /// A raw 2 gives the step registered with id 2, W_Brand. Ids 0 to 2 are listed; id 3,
            /// which would still fit in two bits, has no entry here, so its result depends on
            /// GetStepByID.
            /// </summary>
            public static explicit operator HAFirmwarePackageVersionDomainStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Registered names are "Unknown", "S Brand" and "W Brand"; the last two use a space
            /// where the fields use an underscore.
            /// </summary>
            public static explicit operator HAFirmwarePackageVersionDomainStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Not the same as the listed Unknown step: this one has id -1 and a name starting
            /// "UnknownStepValue", while Unknown has id 0 and the name "Unknown".
            /// </summary>
            public static readonly HAFirmwarePackageVersionDomainStep_4_0 UnknownStepValue;

            /// <summary>
            /// A real entry at id 0, so a raw 0 resolves to this object and not to
            /// UnknownStepValue.
            /// </summary>
            public static readonly HAFirmwarePackageVersionDomainStep_4_0 Unknown;
            public static readonly HAFirmwarePackageVersionDomainStep_4_0 S_Brand;
            public static readonly HAFirmwarePackageVersionDomainStep_4_0 W_Brand;
            /// <summary>
            /// Four entries after construction: the -1 entry and ids 0 to 2.
            /// </summary>
            public static readonly Steps<HAFirmwarePackageVersionDomainStep_4_0> Steps;

            /// <summary>
            /// Creates the four objects once, before any member is first used.
            /// </summary>
            static HAFirmwarePackageVersionDomainStep_4_0()
            {
                // The array lists three steps, ids 0 to 2, in order.
                Steps = new Steps<HAFirmwarePackageVersionDomainStep_4_0>(
                    UnknownStepValue = new HAFirmwarePackageVersionDomainStep_4_0(-1, "UnknownStepValue - VersionInfo 4.0 - HAFirmwarePackageVersionDomain"),
                    new HAFirmwarePackageVersionDomainStep_4_0[]
                    {
                                        Unknown = new HAFirmwarePackageVersionDomainStep_4_0(0, "Unknown"),
                                        S_Brand = new HAFirmwarePackageVersionDomainStep_4_0(1, "S Brand"),
                                        W_Brand = new HAFirmwarePackageVersionDomainStep_4_0(2, "W Brand")
                    });
            }
            /// <summary>
            /// Private, so the value set stays at four objects.
            /// </summary>
            private HAFirmwarePackageVersionDomainStep_4_0(int id, string name) : base(id, name) { }
        }

        /**
        * The HA Firmware package version type that was flashed. The FAPI can distinguish between product, manufacturing and R&D test packages.
        */
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class HAFirmwarePackageVersionTypeStep_4_0 : Step
        {
            /// <summary>
            /// (HAFirmwarePackageVersionTypeStep_4_0)2 asks for id 2, registered as
            /// Manufacturing_Test; ids 0 to 3 are all listed.
            /// </summary>
            public static explicit operator HAFirmwarePackageVersionTypeStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The name for id 1 is "Mission Mode (product)", with spaces and parentheses, while
            /// the field is Mission_Mode__product_.
            /// </summary>
            public static explicit operator HAFirmwarePackageVersionTypeStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Id -1, distinct from the listed Unknown step at id 0.
            /// </summary>
            public static readonly HAFirmwarePackageVersionTypeStep_4_0 UnknownStepValue;

            /// <summary>
            /// Listed entry at id 0 with the name "Unknown".
            /// </summary>
            public static readonly HAFirmwarePackageVersionTypeStep_4_0 Unknown;
            /// <summary>
            /// The double and trailing underscores in the field name stand where the registered
            /// name has a space, parentheses and a closing parenthesis.
            /// </summary>
            public static readonly HAFirmwarePackageVersionTypeStep_4_0 Mission_Mode__product_;
            public static readonly HAFirmwarePackageVersionTypeStep_4_0 Manufacturing_Test;
            /// <summary>
            /// Id 3, registered as "RnD Test".
            /// </summary>
            public static readonly HAFirmwarePackageVersionTypeStep_4_0 RnD_Test;
            /// <summary>
            /// Five entries after construction.
            /// </summary>
            public static readonly Steps<HAFirmwarePackageVersionTypeStep_4_0> Steps;

            /// <summary>
            /// Builds the unknown entry first, then ids 0 to 3.
            /// </summary>
            static HAFirmwarePackageVersionTypeStep_4_0()
            {
                Steps = new Steps<HAFirmwarePackageVersionTypeStep_4_0>(
                    UnknownStepValue = new HAFirmwarePackageVersionTypeStep_4_0(-1, "UnknownStepValue - VersionInfo 4.0 - HAFirmwarePackageVersionType"),
                    new HAFirmwarePackageVersionTypeStep_4_0[]
                    {
                                        Unknown = new HAFirmwarePackageVersionTypeStep_4_0(0, "Unknown"),
                                        Mission_Mode__product_ = new HAFirmwarePackageVersionTypeStep_4_0(1, "Mission Mode (product)"),
                                        Manufacturing_Test = new HAFirmwarePackageVersionTypeStep_4_0(2, "Manufacturing Test"),
                                        RnD_Test = new HAFirmwarePackageVersionTypeStep_4_0(3, "RnD Test")
                    });
            }
            /// <summary>
            /// Private, fixing the value set at five.
            /// </summary>
            private HAFirmwarePackageVersionTypeStep_4_0(int id, string name) : base(id, name) { }
        }

        /**
        * Firmware runs represented by single bit to distinguish, what firmware mode is active.
        */
        public sealed class ActiveFirmwareModeStep_5_0 : Step
        {
            /// <summary>
            /// Version 5.0 mode cast, not marked Obsolete; for example a raw 0 gives BootRom.
            /// </summary>
            public static explicit operator ActiveFirmwareModeStep_5_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Matches names such as "BootRom" as registered below.
            /// </summary>
            public static explicit operator ActiveFirmwareModeStep_5_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Named with "VersionInfo 5.0 - ActiveFirmwareMode".
            /// </summary>
            public static readonly ActiveFirmwareModeStep_5_0 UnknownStepValue;

            public static readonly ActiveFirmwareModeStep_5_0 BootRom;
            public static readonly ActiveFirmwareModeStep_5_0 BootRomRecovery;
            public static readonly ActiveFirmwareModeStep_5_0 BTA;
            public static readonly ActiveFirmwareModeStep_5_0 HIFW;
            public static readonly ActiveFirmwareModeStep_5_0 HIMT;
            public static readonly ActiveFirmwareModeStep_5_0 Reserved_step_5;
            public static readonly ActiveFirmwareModeStep_5_0 Reserved_step_6;
            public static readonly ActiveFirmwareModeStep_5_0 Reserved_step_7;
            /// <summary>
            /// Nine entries: unknown plus ids 0 to 7.
            /// </summary>
            public static readonly Steps<ActiveFirmwareModeStep_5_0> Steps;

            /// <summary>
            /// Runs once, before any static member is used, filling every field and the table.
            /// </summary>
            static ActiveFirmwareModeStep_5_0()
            {
                Steps = new Steps<ActiveFirmwareModeStep_5_0>(
                    UnknownStepValue = new ActiveFirmwareModeStep_5_0(-1, "UnknownStepValue - VersionInfo 5.0 - ActiveFirmwareMode"),
                    new ActiveFirmwareModeStep_5_0[]
                    {
                                        BootRom = new ActiveFirmwareModeStep_5_0(0, "BootRom"),
                                        BootRomRecovery = new ActiveFirmwareModeStep_5_0(1, "BootRomRecovery"),
                                        BTA = new ActiveFirmwareModeStep_5_0(2, "BTA"),
                                        HIFW = new ActiveFirmwareModeStep_5_0(3, "HIFW"),
                                        HIMT = new ActiveFirmwareModeStep_5_0(4, "HIMT"),
                                        Reserved_step_5 = new ActiveFirmwareModeStep_5_0(5, "Reserved step 5"),
                                        Reserved_step_6 = new ActiveFirmwareModeStep_5_0(6, "Reserved step 6"),
                                        Reserved_step_7 = new ActiveFirmwareModeStep_5_0(7, "Reserved step 7")
                    });
            }
            /// <summary>
            /// Private, so the nine objects are the only values.
            /// </summary>
            private ActiveFirmwareModeStep_5_0(int id, string name) : base(id, name) { }
        }

        /**
        * Standard FAPI Ruleset type should be product ruleset. This type of FAPI ruleset is used for normal
        * HSP production. Called Product Ruleset.
        * The Service Ruleset will be used of Service and Maintenance.
        */
        public sealed class FapiRulesetTypeStep_5_0 : Step
        {
            /// <summary>
            /// (FapiRulesetTypeStep_5_0)0 asks for id 0, registered as Product_Ruleset.
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_5_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Expects spaced names such as "Service Ruleset".
            /// </summary>
            public static explicit operator FapiRulesetTypeStep_5_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Named with "VersionInfo 5.0 - FapiRulesetType".
            /// </summary>
            public static readonly FapiRulesetTypeStep_5_0 UnknownStepValue;

            public static readonly FapiRulesetTypeStep_5_0 Product_Ruleset;
            public static readonly FapiRulesetTypeStep_5_0 Service_Ruleset;
            public static readonly FapiRulesetTypeStep_5_0 Reserved_step_2;
            public static readonly FapiRulesetTypeStep_5_0 Reserved_step_3;
            /// <summary>
            /// Five entries once built.
            /// </summary>
            public static readonly Steps<FapiRulesetTypeStep_5_0> Steps;

            /// <summary>
            /// Creates the unknown entry, then ids 0 to 3, in one statement.
            /// </summary>
            static FapiRulesetTypeStep_5_0()
            {
                Steps = new Steps<FapiRulesetTypeStep_5_0>(
                    UnknownStepValue = new FapiRulesetTypeStep_5_0(-1, "UnknownStepValue - VersionInfo 5.0 - FapiRulesetType"),
                    new FapiRulesetTypeStep_5_0[]
                    {
                                        Product_Ruleset = new FapiRulesetTypeStep_5_0(0, "Product Ruleset"),
                                        Service_Ruleset = new FapiRulesetTypeStep_5_0(1, "Service Ruleset"),
                                        Reserved_step_2 = new FapiRulesetTypeStep_5_0(2, "Reserved step 2"),
                                        Reserved_step_3 = new FapiRulesetTypeStep_5_0(3, "Reserved step 3")
                    });
            }
            /// <summary>
            /// Private, fixing the value set at five.
            /// </summary>
            private FapiRulesetTypeStep_5_0(int id, string name) : base(id, name) { }
        }

        /**
        * According to the Felix release notes page 30, Table 15.
        * R&D release so this table is not up to date any more.
        */
        public sealed class FelixChipRevisionStep_5_0 : Step
        {
            /// <summary>
            /// (FelixChipRevisionStep_5_0)6 asks for id 6, registered as Version_F.
            /// </summary>
            public static explicit operator FelixChipRevisionStep_5_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Matches spaced strings such as "Version F".
            /// </summary>
            public static explicit operator FelixChipRevisionStep_5_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Id -1 and a name tagged "VersionInfo 5.0 - FelixChipRevision"; Not_valid at id 0 is
            /// a different object.
            /// </summary>
            public static readonly FelixChipRevisionStep_5_0 UnknownStepValue;

            public static readonly FelixChipRevisionStep_5_0 Not_valid;
            public static readonly FelixChipRevisionStep_5_0 Version_A;
            public static readonly FelixChipRevisionStep_5_0 Version_B;
            public static readonly FelixChipRevisionStep_5_0 Version_C;
            public static readonly FelixChipRevisionStep_5_0 Version_D;
            public static readonly FelixChipRevisionStep_5_0 Version_E;
            public static readonly FelixChipRevisionStep_5_0 Version_F;
            public static readonly FelixChipRevisionStep_5_0 Version_G;
            /// <summary>
            /// Nine entries after construction.
            /// </summary>
            public static readonly Steps<FelixChipRevisionStep_5_0> Steps;

            /// <summary>
            /// Builds the nine objects in id order after the unknown entry, before any member is
            /// first read.
            /// </summary>
            static FelixChipRevisionStep_5_0()
            {
                // Index n of the array holds id n, from Not_valid at 0 to Version_G at 7.
                Steps = new Steps<FelixChipRevisionStep_5_0>(
                    UnknownStepValue = new FelixChipRevisionStep_5_0(-1, "UnknownStepValue - VersionInfo 5.0 - FelixChipRevision"),
                    new FelixChipRevisionStep_5_0[]
                    {
                                        Not_valid = new FelixChipRevisionStep_5_0(0, "Not valid"),
                                        Version_A = new FelixChipRevisionStep_5_0(1, "Version A"),
                                        Version_B = new FelixChipRevisionStep_5_0(2, "Version B"),
                                        Version_C = new FelixChipRevisionStep_5_0(3, "Version C"),
                                        Version_D = new FelixChipRevisionStep_5_0(4, "Version D"),
                                        Version_E = new FelixChipRevisionStep_5_0(5, "Version E"),
                                        Version_F = new FelixChipRevisionStep_5_0(6, "Version F"),
                                        Version_G = new FelixChipRevisionStep_5_0(7, "Version G")
                    });
            }
            /// <summary>
            /// Private and sealed, so these nine objects are the full value set for 5.0 chip
            /// revisions.
            /// </summary>
            private FelixChipRevisionStep_5_0(int id, string name) : base(id, name) { }
        }
    }
}
