/*
 * Defines sealed step types for firmware system settings in versions 4.0, 4.1 and 5.0. These cover
 * the active ruleset in each version, the global firmware state in 4.1 and 5.0, and a lock/unlock
 * mode in 5.0. Each type follows one pattern: static instances pairing an id with a name, an
 * UnknownStepValue with id -1, a static Steps table declared after those fields, and explicit
 * casts from int or string that pass the lookup to that table. Types for the same setting in
 * different versions hold matching ids and names but are distinct classes with their own
 * instances.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class FwSystemConfiguration
    {
        /// <summary>
        /// Active ruleset for version 4.0, with ids 0 to 3: two named rulesets followed by two
        /// reserved slots.
        /// </summary>
        public sealed class ActiveFapiRulesetStep_4_0 : Step
        {
            /// <summary>
            /// The name includes "4.0", so this unknown value differs by name from the 4.1 and 5.0
            /// ones.
            /// </summary>
            public static readonly ActiveFapiRulesetStep_4_0 UnknownStepValue = new ActiveFapiRulesetStep_4_0(-1, "UnknownStepValue - FwSystemConfiguration 4.0 - ActiveFapiRuleset");

            public static readonly ActiveFapiRulesetStep_4_0 ProductRuleset = new ActiveFapiRulesetStep_4_0(0, "ProductRuleset");
            public static readonly ActiveFapiRulesetStep_4_0 ServiceRuleset = new ActiveFapiRulesetStep_4_0(1, "ServiceRuleset");
            /// <summary>
            /// Reserved ids 2 and 3 are listed steps, so they resolve like the named ones. Their
            /// registered names contain spaces, e.g. "Reserved step value 2", unlike the
            /// underscored field identifiers.
            /// </summary>
            public static readonly ActiveFapiRulesetStep_4_0 Reserved_step_value_2 = new ActiveFapiRulesetStep_4_0(2, "Reserved step value 2");
            public static readonly ActiveFapiRulesetStep_4_0 Reserved_step_value_3 = new ActiveFapiRulesetStep_4_0(3, "Reserved step value 3");

            /// <summary>
            /// Must follow the step fields, since C# initializes static fields in textual order and
            /// an earlier table would hold nulls. The conversions below only see steps listed here.
            /// </summary>
            public static readonly Steps<ActiveFapiRulesetStep_4_0> Steps = new Steps<ActiveFapiRulesetStep_4_0>(UnknownStepValue, new ActiveFapiRulesetStep_4_0[] {
                ProductRuleset, ServiceRuleset, Reserved_step_value_2, Reserved_step_value_3
            });

            /// <summary>
            /// Private, so the four listed steps and UnknownStepValue are the only instances of
            /// this type.
            /// </summary>
            private ActiveFapiRulesetStep_4_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// Raw id to step through Steps.GetStepByID, e.g. 1 resolves to ServiceRuleset.
            /// Handling of ids outside 0 to 3 is left to Steps.
            /// </summary>
            public static explicit operator ActiveFapiRulesetStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator ActiveFapiRulesetStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Same ids and names as the 4.0 ruleset type, but a distinct class. A 4.0 step is not an
        /// instance of this type, so a value moving between versions must be resolved again through
        /// this type's conversions.
        /// </summary>
        public sealed class ActiveFapiRulesetStep_4_1 : Step
        {
            public static readonly ActiveFapiRulesetStep_4_1 UnknownStepValue = new ActiveFapiRulesetStep_4_1(-1, "UnknownStepValue - FwSystemConfiguration 4.1 - ActiveFapiRuleset");

            public static readonly ActiveFapiRulesetStep_4_1 ProductRuleset = new ActiveFapiRulesetStep_4_1(0, "ProductRuleset");
            public static readonly ActiveFapiRulesetStep_4_1 ServiceRuleset = new ActiveFapiRulesetStep_4_1(1, "ServiceRuleset");
            public static readonly ActiveFapiRulesetStep_4_1 Reserved_step_value_2 = new ActiveFapiRulesetStep_4_1(2, "Reserved step value 2");
            public static readonly ActiveFapiRulesetStep_4_1 Reserved_step_value_3 = new ActiveFapiRulesetStep_4_1(3, "Reserved step value 3");

            /// <summary>
            /// Kept below the fields for the same initialization order reason as the 4.0 table.
            /// </summary>
            public static readonly Steps<ActiveFapiRulesetStep_4_1> Steps = new Steps<ActiveFapiRulesetStep_4_1>(UnknownStepValue, new ActiveFapiRulesetStep_4_1[] {
                ProductRuleset, ServiceRuleset, Reserved_step_value_2, Reserved_step_value_3
            });

            private ActiveFapiRulesetStep_4_1(int id, string name) : base(id, name) { }

            /// <summary>
            /// Id 0 resolves to ProductRuleset and id 1 to ServiceRuleset through
            /// Steps.GetStepByID.
            /// </summary>
            public static explicit operator ActiveFapiRulesetStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator ActiveFapiRulesetStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Global firmware state for version 4.1: eight steps with ids 0 to 7 in declaration order,
        /// so Transition is 0 and CommandTriggeredFapiSetting is 7.
        /// </summary>
        public sealed class GlobalFwStateStep_4_1 : Step
        {
            public static readonly GlobalFwStateStep_4_1 UnknownStepValue = new GlobalFwStateStep_4_1(-1, "UnknownStepValue - FwSystemConfiguration 4.1 - GlobalFwState");

            public static readonly GlobalFwStateStep_4_1 Transition = new GlobalFwStateStep_4_1(0, "Transition");
            public static readonly GlobalFwStateStep_4_1 Normal = new GlobalFwStateStep_4_1(1, "Normal");
            public static readonly GlobalFwStateStep_4_1 Standby = new GlobalFwStateStep_4_1(2, "Standby");
            public static readonly GlobalFwStateStep_4_1 HearingLossAssessment = new GlobalFwStateStep_4_1(3, "HearingLossAssessment");
            public static readonly GlobalFwStateStep_4_1 Programming = new GlobalFwStateStep_4_1(4, "Programming");
            public static readonly GlobalFwStateStep_4_1 MeasureOlg = new GlobalFwStateStep_4_1(5, "MeasureOlg");
            public static readonly GlobalFwStateStep_4_1 Intellizoom = new GlobalFwStateStep_4_1(6, "Intellizoom");
            public static readonly GlobalFwStateStep_4_1 CommandTriggeredFapiSetting = new GlobalFwStateStep_4_1(7, "CommandTriggeredFapiSetting");

            /// <summary>
            /// Lists all eight states in id order and sits after their fields, so no array entry is
            /// null.
            /// </summary>
            public static readonly Steps<GlobalFwStateStep_4_1> Steps = new Steps<GlobalFwStateStep_4_1>(UnknownStepValue, new GlobalFwStateStep_4_1[] {
                Transition, Normal, Standby, HearingLossAssessment, Programming, MeasureOlg, Intellizoom, CommandTriggeredFapiSetting
            });

            private GlobalFwStateStep_4_1(int id, string name) : base(id, name) { }

            /// <summary>
            /// Resolves an id through Steps.GetStepByID, e.g. 4 gives Programming. Ids outside 0 to
            /// 7 are handled by Steps.
            /// </summary>
            public static explicit operator GlobalFwStateStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator GlobalFwStateStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Version 5.0 ruleset with the same four ids and names as 4.0 and 4.1, kept as its own
        /// type with its own Steps table.
        /// </summary>
        public sealed class ActiveFapiRulesetStep_5_0 : Step
        {
            public static readonly ActiveFapiRulesetStep_5_0 UnknownStepValue = new ActiveFapiRulesetStep_5_0(-1, "UnknownStepValue - FwSystemConfiguration 5.0 - ActiveFapiRuleset");

            public static readonly ActiveFapiRulesetStep_5_0 ProductRuleset = new ActiveFapiRulesetStep_5_0(0, "ProductRuleset");
            public static readonly ActiveFapiRulesetStep_5_0 ServiceRuleset = new ActiveFapiRulesetStep_5_0(1, "ServiceRuleset");
            public static readonly ActiveFapiRulesetStep_5_0 Reserved_step_value_2 = new ActiveFapiRulesetStep_5_0(2, "Reserved step value 2");
            public static readonly ActiveFapiRulesetStep_5_0 Reserved_step_value_3 = new ActiveFapiRulesetStep_5_0(3, "Reserved step value 3");

            public static readonly Steps<ActiveFapiRulesetStep_5_0> Steps = new Steps<ActiveFapiRulesetStep_5_0>(UnknownStepValue, new ActiveFapiRulesetStep_5_0[] {
                ProductRuleset, ServiceRuleset, Reserved_step_value_2, Reserved_step_value_3
            });

            private ActiveFapiRulesetStep_5_0(int id, string name) : base(id, name) { }

            public static explicit operator ActiveFapiRulesetStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator ActiveFapiRulesetStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Version 5.0 global state. Its eight ids and names match GlobalFwStateStep_4_1 one for
        /// one, e.g. id 5 is MeasureOlg in both, but the instances belong to this type only.
        /// </summary>
        public sealed class GlobalFwStateStep_5_0 : Step
        {
            public static readonly GlobalFwStateStep_5_0 UnknownStepValue = new GlobalFwStateStep_5_0(-1, "UnknownStepValue - FwSystemConfiguration 5.0 - GlobalFwState");

            public static readonly GlobalFwStateStep_5_0 Transition = new GlobalFwStateStep_5_0(0, "Transition");
            public static readonly GlobalFwStateStep_5_0 Normal = new GlobalFwStateStep_5_0(1, "Normal");
            public static readonly GlobalFwStateStep_5_0 Standby = new GlobalFwStateStep_5_0(2, "Standby");
            public static readonly GlobalFwStateStep_5_0 HearingLossAssessment = new GlobalFwStateStep_5_0(3, "HearingLossAssessment");
            public static readonly GlobalFwStateStep_5_0 Programming = new GlobalFwStateStep_5_0(4, "Programming");
            public static readonly GlobalFwStateStep_5_0 MeasureOlg = new GlobalFwStateStep_5_0(5, "MeasureOlg");
            public static readonly GlobalFwStateStep_5_0 Intellizoom = new GlobalFwStateStep_5_0(6, "Intellizoom");
            public static readonly GlobalFwStateStep_5_0 CommandTriggeredFapiSetting = new GlobalFwStateStep_5_0(7, "CommandTriggeredFapiSetting");

            /// <summary>
            /// Declared after the eight state fields, like the other tables, so the array captures
            /// initialized instances.
            /// </summary>
            public static readonly Steps<GlobalFwStateStep_5_0> Steps = new Steps<GlobalFwStateStep_5_0>(UnknownStepValue, new GlobalFwStateStep_5_0[] {
                Transition, Normal, Standby, HearingLossAssessment, Programming, MeasureOlg, Intellizoom, CommandTriggeredFapiSetting
            });

            private GlobalFwStateStep_5_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// Id to state through this type's own Steps table, never the 4.1 one.
            /// </summary>
            public static explicit operator GlobalFwStateStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator GlobalFwStateStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Two-valued 5.0 mode: id 0 is Lock and id 1 is Unlock.
        /// </summary>
        public sealed class CommandInput_LowLevelAccessUnlockModeStep_5_0 : Step
        {
            /// <summary>
            /// The name says "LowLevelAccessUnlockMode" without the CommandInput_ prefix that the
            /// class name carries.
            /// </summary>
            public static readonly CommandInput_LowLevelAccessUnlockModeStep_5_0 UnknownStepValue = new CommandInput_LowLevelAccessUnlockModeStep_5_0(-1, "UnknownStepValue - FwSystemConfiguration 5.0 - LowLevelAccessUnlockMode");

            public static readonly CommandInput_LowLevelAccessUnlockModeStep_5_0 Lock = new CommandInput_LowLevelAccessUnlockModeStep_5_0(0, "Lock");
            public static readonly CommandInput_LowLevelAccessUnlockModeStep_5_0 Unlock = new CommandInput_LowLevelAccessUnlockModeStep_5_0(1, "Unlock");

            /// <summary>
            /// Holds just Lock and Unlock, placed after their fields. Any id other than 0 or 1 is
            /// left to Steps to resolve.
            /// </summary>
            public static readonly Steps<CommandInput_LowLevelAccessUnlockModeStep_5_0> Steps = new Steps<CommandInput_LowLevelAccessUnlockModeStep_5_0>(UnknownStepValue, new CommandInput_LowLevelAccessUnlockModeStep_5_0[] {
                Lock, Unlock
            });

            private CommandInput_LowLevelAccessUnlockModeStep_5_0(int id, string name) : base(id, name) { }

            public static explicit operator CommandInput_LowLevelAccessUnlockModeStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Lookup by the registered strings "Lock" or "Unlock" through Steps.GetStepByName.
            /// </summary>
            public static explicit operator CommandInput_LowLevelAccessUnlockModeStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
