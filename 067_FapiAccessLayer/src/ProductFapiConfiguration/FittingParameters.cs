/*
 * Defines closed sets of typed values for fitting parameters, with one sealed class per parameter
 * for each of the versions 4.0, 5.0 and 5.1, and each value pairing an integer id with a name.
 * Each class creates its values once as static readonly fields. It then gathers them into a Steps
 * table, passing a separate sentinel with id -1 as its own argument. Explicit casts from int and
 * from string hand the lookup to that table, so a stored id or name becomes the matching value
 * with a cast such as (TonalStep_5_1)1. The three versions repeat the same ids and names, except
 * the formula classes, which gain id 22 in 5.0 and ids 23 to 25 in 5.1.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    using FapiAccessLayer.Abstractions;
    using FapiAccessLayer.Exceptions;
    /// <summary>
    /// Has no fields or methods of its own and only groups the nested step classes, so a value is
    /// reached through two levels of names, as in FittingParameters.FittingAgeStep_4_0.Adult.
    /// </summary>
    public class FittingParameters
    {
        /// <summary>
        /// Acclimatization values for version 4.0. The class is sealed and its constructor private,
        /// so no code outside it can create further instances. The static fields below are
        /// therefore the full set, and two references name the same value exactly when they are the
        /// same object.
        /// </summary>
        public sealed class AcclimatizationStep_4_0: Step
        {
            /// <summary>
            /// Sentinel with id -1, below the 0-to-6 range of the listed values. Its name carries
            /// the version and the parameter, so the name alone tells which of the unknown values
            /// in this file it is.
            /// </summary>
            public static readonly AcclimatizationStep_4_0 UnknownStepValue = new AcclimatizationStep_4_0(-1, "UnknownStepValue - FittingParameters 4.0 - Acclimatization");
            /// <summary>
            /// Id 0 belongs to a listed value here, while the sentinel uses -1, so 0 and "unknown"
            /// are different ids in this set.
            /// </summary>
            public static readonly AcclimatizationStep_4_0 None = new AcclimatizationStep_4_0(0, "None");
            /// <summary>
            /// Acc1 to Acc4 take ids 1 to 4 in order, so for these four the id equals the digit in
            /// the name.
            /// </summary>
            public static readonly AcclimatizationStep_4_0 Acc1 = new AcclimatizationStep_4_0(1, "Acc1");
            public static readonly AcclimatizationStep_4_0 Acc2 = new AcclimatizationStep_4_0(2, "Acc2");
            public static readonly AcclimatizationStep_4_0 Acc3 = new AcclimatizationStep_4_0(3, "Acc3");
            public static readonly AcclimatizationStep_4_0 Acc4 = new AcclimatizationStep_4_0(4, "Acc4");
            /// <summary>
            /// AccSPF and AccSPLF continue the sequence with ids 5 and 6. Their names are the exact
            /// strings handed to the table for a name lookup, so a caller must pass them in this
            /// casing and spelling.
            /// </summary>
            public static readonly AcclimatizationStep_4_0 AccSPF = new AcclimatizationStep_4_0(5, "AccSPF");
            public static readonly AcclimatizationStep_4_0 AccSPLF = new AcclimatizationStep_4_0(6, "AccSPLF");

            /// <summary>
            /// Static field initializers run in the order they are written, so this table is built
            /// only after all eight instances above exist. Moved above them, the array would hold
            /// nulls. The array lists ids 0 to 6 in ascending order, and the sentinel is passed as
            /// its own first argument rather than as an element, so it sits apart from the listed
            /// ids.
            /// </summary>
            public static readonly Steps<AcclimatizationStep_4_0> Steps = new Steps<AcclimatizationStep_4_0>(UnknownStepValue, new AcclimatizationStep_4_0[]{None, Acc1, Acc2, Acc3, Acc4, AccSPF, AccSPLF});

            /// <summary>
            /// Private, so only the static field initializers above create values; the id and name
            /// go to the Step base constructor as given.
            /// </summary>
            private AcclimatizationStep_4_0(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Turns a stored integer into its value by asking the Steps table. For example,
            /// (AcclimatizationStep_4_0)3 asks for the entry registered with id 3, which is Acc3.
            /// Because the conversion is explicit, an int never becomes a step silently. An int
            /// outside 0 to 6 has no listed value, and what comes back for it is up to GetStepByID.
            /// </summary>
            public static explicit operator AcclimatizationStep_4_0(int id)
            {
                // The runtime makes sure the static fields are initialized before Steps is read
                // here, so even the very first cast sees the complete table.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Looks a value up by its stored name. For example, (AcclimatizationStep_4_0)"AccSPF"
            /// asks for the entry named AccSPF, which has id 5. How case, unknown names or null are
            /// treated is up to GetStepByName.
            /// </summary>
            public static explicit operator AcclimatizationStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Measurement type values for version 4.0, with ids 0 to 9 and no gap. Unlike the
        /// acclimatization set there is no None entry, so id 0 is Headphones_TDH, a real
        /// measurement type.
        /// </summary>
        public sealed class DslMeasurementTypeStep_4_0: Step
        {
            /// <summary>
            /// Sentinel for this class, id -1, kept out of the listed array below.
            /// </summary>
            public static readonly DslMeasurementTypeStep_4_0 UnknownStepValue = new DslMeasurementTypeStep_4_0(-1, "UnknownStepValue - FittingParameters 4.0 - DslMeasurementType");
            public static readonly DslMeasurementTypeStep_4_0 Headphones_TDH = new DslMeasurementTypeStep_4_0(0, "Headphones_TDH");
            /// <summary>
            /// The three loudspeaker entries take ids 1 to 3 in the order 0, 45, 90 of their name
            /// suffix; the suffix is not the id.
            /// </summary>
            public static readonly DslMeasurementTypeStep_4_0 Loudspeaker_0 = new DslMeasurementTypeStep_4_0(1, "Loudspeaker_0");
            public static readonly DslMeasurementTypeStep_4_0 Loudspeaker_45 = new DslMeasurementTypeStep_4_0(2, "Loudspeaker_45");
            public static readonly DslMeasurementTypeStep_4_0 Loudspeaker_90 = new DslMeasurementTypeStep_4_0(3, "Loudspeaker_90");
            public static readonly DslMeasurementTypeStep_4_0 Insert_Earphone_Tip = new DslMeasurementTypeStep_4_0(4, "Insert_Earphone_Tip");
            public static readonly DslMeasurementTypeStep_4_0 Insert_Earphone_Mold = new DslMeasurementTypeStep_4_0(5, "Insert_Earphone_Mold");
            /// <summary>
            /// The four ABR entries at ids 6 to 9 differ only by Tip or Mold and by the unit
            /// suffix. A name lookup needs the full string, for example "ABR_Insert_Mold_dB_eHL"
            /// for id 9.
            /// </summary>
            public static readonly DslMeasurementTypeStep_4_0 ABR_Insert_Tip_dB_nHL = new DslMeasurementTypeStep_4_0(6, "ABR_Insert_Tip_dB_nHL");
            public static readonly DslMeasurementTypeStep_4_0 ABR_Insert_Mold_dB_nHL = new DslMeasurementTypeStep_4_0(7, "ABR_Insert_Mold_dB_nHL");
            public static readonly DslMeasurementTypeStep_4_0 ABR_Insert_Tip_dB_eHL = new DslMeasurementTypeStep_4_0(8, "ABR_Insert_Tip_dB_eHL");
            public static readonly DslMeasurementTypeStep_4_0 ABR_Insert_Mold_dB_eHL = new DslMeasurementTypeStep_4_0(9, "ABR_Insert_Mold_dB_eHL");

            /// <summary>
            /// Declared after the ten instances so that all of them are already built when the
            /// array is filled. The array order matches ids 0 to 9.
            /// </summary>
            public static readonly Steps<DslMeasurementTypeStep_4_0> Steps = new Steps<DslMeasurementTypeStep_4_0>(UnknownStepValue, new DslMeasurementTypeStep_4_0[]{Headphones_TDH, Loudspeaker_0, Loudspeaker_45, Loudspeaker_90, Insert_Earphone_Tip, Insert_Earphone_Mold, ABR_Insert_Tip_dB_nHL, ABR_Insert_Mold_dB_nHL, ABR_Insert_Tip_dB_eHL, ABR_Insert_Mold_dB_eHL});

            private DslMeasurementTypeStep_4_0(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Example: (DslMeasurementTypeStep_4_0)2 asks the table for id 2, which is
            /// Loudspeaker_45.
            /// </summary>
            public static explicit operator DslMeasurementTypeStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The name passed here is compared against the stored names, which match the field
            /// names in this class, such as "Insert_Earphone_Tip".
            /// </summary>
            public static explicit operator DslMeasurementTypeStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Values for version 4.0 with ids 0 to 3, laid out as two tip-and-mould pairs: HA1 takes
        /// ids 0 and 1, and HA2 takes ids 2 and 3.
        /// </summary>
        public sealed class DslRecdTypeStep_4_0: Step
        {
            public static readonly DslRecdTypeStep_4_0 UnknownStepValue = new DslRecdTypeStep_4_0(-1, "UnknownStepValue - FittingParameters 4.0 - DslRecdType");
            /// <summary>
            /// These names spell "mould", while the measurement type class spells "Mold". A name
            /// cast must use the spelling of the class it targets, such as "HA1_mould" here.
            /// </summary>
            public static readonly DslRecdTypeStep_4_0 HA1_tip = new DslRecdTypeStep_4_0(0, "HA1_tip");
            public static readonly DslRecdTypeStep_4_0 HA1_mould = new DslRecdTypeStep_4_0(1, "HA1_mould");
            public static readonly DslRecdTypeStep_4_0 HA2_tip = new DslRecdTypeStep_4_0(2, "HA2_tip");
            public static readonly DslRecdTypeStep_4_0 HA2_mould = new DslRecdTypeStep_4_0(3, "HA2_mould");

            /// <summary>
            /// Built after the four instances so the array holds no nulls; the sentinel stays
            /// outside the array.
            /// </summary>
            public static readonly Steps<DslRecdTypeStep_4_0> Steps = new Steps<DslRecdTypeStep_4_0>(UnknownStepValue, new DslRecdTypeStep_4_0[]{HA1_tip, HA1_mould, HA2_tip, HA2_mould});

            private DslRecdTypeStep_4_0(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Example: (DslRecdTypeStep_4_0)3 asks for id 3, which is HA2_mould.
            /// </summary>
            public static explicit operator DslRecdTypeStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator DslRecdTypeStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Experience level values for version 4.0, with ids 0 to 2 rising from Unexperienced to
        /// Superexperienced.
        /// </summary>
        public sealed class ExperienceLevelStep_4_0: Step
        {
            public static readonly ExperienceLevelStep_4_0 UnknownStepValue = new ExperienceLevelStep_4_0(-1, "UnknownStepValue - FittingParameters 4.0 - ExperienceLevel");
            /// <summary>
            /// The field names are capitalized, but the stored names are all lower case, such as
            /// "unexperienced". The string cast passes the caller's text to the table, which holds
            /// the lower-case form.
            /// </summary>
            public static readonly ExperienceLevelStep_4_0 Unexperienced = new ExperienceLevelStep_4_0(0, "unexperienced");
            public static readonly ExperienceLevelStep_4_0 Experienced = new ExperienceLevelStep_4_0(1, "experienced");
            public static readonly ExperienceLevelStep_4_0 Superexperienced = new ExperienceLevelStep_4_0(2, "superexperienced");

            /// <summary>
            /// Holds the three listed values in id order after they are initialized; the sentinel
            /// is passed separately.
            /// </summary>
            public static readonly Steps<ExperienceLevelStep_4_0> Steps = new Steps<ExperienceLevelStep_4_0>(UnknownStepValue, new ExperienceLevelStep_4_0[]{Unexperienced, Experienced, Superexperienced});

            private ExperienceLevelStep_4_0(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator ExperienceLevelStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Example: (ExperienceLevelStep_4_0)"experienced" asks for the stored name of
            /// Experienced, which has id 1; "Experienced" with a capital letter is a different
            /// string.
            /// </summary>
            public static explicit operator ExperienceLevelStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Fitting age values for version 4.0. There are only two ids: 0 for Adult and 1 for Child.
        /// </summary>
        public sealed class FittingAgeStep_4_0: Step
        {
            public static readonly FittingAgeStep_4_0 UnknownStepValue = new FittingAgeStep_4_0(-1, "UnknownStepValue - FittingParameters 4.0 - FittingAge");
            public static readonly FittingAgeStep_4_0 Adult = new FittingAgeStep_4_0(0, "Adult");
            public static readonly FittingAgeStep_4_0 Child = new FittingAgeStep_4_0(1, "Child");

            /// <summary>
            /// Two-entry table. As in the other classes, it is declared after its members so both
            /// are already constructed.
            /// </summary>
            public static readonly Steps<FittingAgeStep_4_0> Steps = new Steps<FittingAgeStep_4_0>(UnknownStepValue, new FittingAgeStep_4_0[]{Adult, Child});

            private FittingAgeStep_4_0(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Example: (FittingAgeStep_4_0)1 asks for id 1, which is Child; any other id besides 0
            /// and 1 has no listed value.
            /// </summary>
            public static explicit operator FittingAgeStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FittingAgeStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Formula values for version 4.0, with ids 0 to 21.
        /// </summary>
        public sealed class FormulaStep_4_0: Step
        {
            public static readonly FormulaStep_4_0 UnknownStepValue = new FormulaStep_4_0(-1, "UnknownStepValue - FittingParameters 4.0 - Formula");
            public static readonly FormulaStep_4_0 Undefined = new FormulaStep_4_0(0, "Undefined");
            public static readonly FormulaStep_4_0 NalNl1X = new FormulaStep_4_0(1, "NalNl1X");
            /// <summary>
            /// Placeholder entries named NotUsedStepN occupy ids 2, 3, 5 to 11, 14 and 15. With
            /// them, every id from 0 to 21 has an entry, and the array below lists them in unbroken
            /// order.
            /// </summary>
            public static readonly FormulaStep_4_0 NotUsedStep2 = new FormulaStep_4_0(2, "NotUsedStep2");
            public static readonly FormulaStep_4_0 NotUsedStep3 = new FormulaStep_4_0(3, "NotUsedStep3");
            /// <summary>
            /// The digit in the name Gain3 is not its id: this entry has id 4, so
            /// (FormulaStep_4_0)3 asks for NotUsedStep3 instead.
            /// </summary>
            public static readonly FormulaStep_4_0 Gain3 = new FormulaStep_4_0(4, "Gain3");
            public static readonly FormulaStep_4_0 NotUsedStep5 = new FormulaStep_4_0(5, "NotUsedStep5");
            public static readonly FormulaStep_4_0 NotUsedStep6 = new FormulaStep_4_0(6, "NotUsedStep6");
            public static readonly FormulaStep_4_0 NotUsedStep7 = new FormulaStep_4_0(7, "NotUsedStep7");
            public static readonly FormulaStep_4_0 NotUsedStep8 = new FormulaStep_4_0(8, "NotUsedStep8");
            public static readonly FormulaStep_4_0 NotUsedStep9 = new FormulaStep_4_0(9, "NotUsedStep9");
            public static readonly FormulaStep_4_0 NotUsedStep10 = new FormulaStep_4_0(10, "NotUsedStep10");
            public static readonly FormulaStep_4_0 NotUsedStep11 = new FormulaStep_4_0(11, "NotUsedStep11");
            public static readonly FormulaStep_4_0 NalNl2Orig = new FormulaStep_4_0(12, "NalNl2Orig");
            public static readonly FormulaStep_4_0 DSLmioOrig = new FormulaStep_4_0(13, "DSLmioOrig");
            public static readonly FormulaStep_4_0 NotUsedStep14 = new FormulaStep_4_0(14, "NotUsedStep14");
            public static readonly FormulaStep_4_0 NotUsedStep15 = new FormulaStep_4_0(15, "NotUsedStep15");
            public static readonly FormulaStep_4_0 ConnexxFit = new FormulaStep_4_0(16, "ConnexxFit");
            public static readonly FormulaStep_4_0 BinaxFit = new FormulaStep_4_0(17, "BinaxFit");
            public static readonly FormulaStep_4_0 MiconFit = new FormulaStep_4_0(18, "MiconFit");
            public static readonly FormulaStep_4_0 RubyFit = new FormulaStep_4_0(19, "RubyFit");
            public static readonly FormulaStep_4_0 ZenonFit = new FormulaStep_4_0(20, "ZenonFit");
            public static readonly FormulaStep_4_0 ElevenFit = new FormulaStep_4_0(21, "ElevenFit");

            /// <summary>
            /// Twenty-two entries covering ids 0 to 21 in ascending order. Because static
            /// initializers run top to bottom, this must stay below every formula field.
            /// </summary>
            public static readonly Steps<FormulaStep_4_0> Steps = new Steps<FormulaStep_4_0>(UnknownStepValue, new FormulaStep_4_0[]{Undefined, NalNl1X, NotUsedStep2, NotUsedStep3, Gain3, NotUsedStep5, NotUsedStep6, NotUsedStep7, NotUsedStep8, NotUsedStep9, NotUsedStep10, NotUsedStep11, NalNl2Orig, DSLmioOrig, NotUsedStep14, NotUsedStep15, ConnexxFit, BinaxFit, MiconFit, RubyFit, ZenonFit, ElevenFit});

            private FormulaStep_4_0(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Passes the id straight to the table; an id of 22 or more has no listed value in this
            /// version.
            /// </summary>
            public static explicit operator FormulaStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FormulaStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Target gain level values for version 4.0, with ids 0 to 3 for the four percentages.
        /// </summary>
        public sealed class TargetGainLevelStep_4_0: Step
        {
            public static readonly TargetGainLevelStep_4_0 UnknownStepValue = new TargetGainLevelStep_4_0(-1, "UnknownStepValue - FittingParameters 4.0 - TargetGainLevel");
            /// <summary>
            /// Field names start with an underscore because a C# identifier cannot begin with a
            /// digit, while the stored names use a space, as in "70 Percent". The string cast
            /// receives the stored form, not the field name.
            /// </summary>
            public static readonly TargetGainLevelStep_4_0 _70_Percent = new TargetGainLevelStep_4_0(0, "70 Percent");
            public static readonly TargetGainLevelStep_4_0 _80_Percent = new TargetGainLevelStep_4_0(1, "80 Percent");
            public static readonly TargetGainLevelStep_4_0 _90_Percent = new TargetGainLevelStep_4_0(2, "90 Percent");
            public static readonly TargetGainLevelStep_4_0 _100_Percent = new TargetGainLevelStep_4_0(3, "100 Percent");

            /// <summary>
            /// The four levels are listed in id order after they exist, and the sentinel is passed
            /// apart.
            /// </summary>
            public static readonly Steps<TargetGainLevelStep_4_0> Steps = new Steps<TargetGainLevelStep_4_0>(UnknownStepValue, new TargetGainLevelStep_4_0[]{_70_Percent, _80_Percent, _90_Percent, _100_Percent});

            private TargetGainLevelStep_4_0(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Ids count steps, not percentages: (TargetGainLevelStep_4_0)2 asks for id 2, which is
            /// _90_Percent, and 90 is not one of this class's ids.
            /// </summary>
            public static explicit operator TargetGainLevelStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Example: (TargetGainLevelStep_4_0)"100 Percent" asks for the name of _100_Percent,
            /// id 3; "_100_Percent" is not a stored name.
            /// </summary>
            public static explicit operator TargetGainLevelStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Tonal values for version 4.0, with two ids: 0 for NonTonal and 1 for Tonal.
        /// </summary>
        public sealed class TonalStep_4_0: Step
        {
            public static readonly TonalStep_4_0 UnknownStepValue = new TonalStep_4_0(-1, "UnknownStepValue - FittingParameters 4.0 - Tonal");
            public static readonly TonalStep_4_0 NonTonal = new TonalStep_4_0(0, "NonTonal");
            /// <summary>
            /// Inside this class the simple name Tonal means this field, since the class itself is
            /// TonalStep_4_0.
            /// </summary>
            public static readonly TonalStep_4_0 Tonal = new TonalStep_4_0(1, "Tonal");

            /// <summary>
            /// Two-entry table, built only after both values exist.
            /// </summary>
            public static readonly Steps<TonalStep_4_0> Steps = new Steps<TonalStep_4_0>(UnknownStepValue, new TonalStep_4_0[]{NonTonal, Tonal});

            private TonalStep_4_0(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Example: (TonalStep_4_0)0 asks for id 0, which is NonTonal.
            /// </summary>
            public static explicit operator TonalStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator TonalStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Has the same ids and names as AcclimatizationStep_4_0, but it is a separate type, so a
        /// 4.0 value cannot be used where a 5.0 value is expected. Only the sentinel's name
        /// differs, naming 5.0.
        /// </summary>
        public sealed class AcclimatizationStep_5_0: Step
        {
            /// <summary>
            /// Sentinel with id -1; the "5.0" in its name keeps it apart from the 4.0 and 5.1
            /// sentinels of the same parameter.
            /// </summary>
            public static readonly AcclimatizationStep_5_0 UnknownStepValue = new AcclimatizationStep_5_0(-1, "UnknownStepValue - FittingParameters 5.0 - Acclimatization");
            public static readonly AcclimatizationStep_5_0 None = new AcclimatizationStep_5_0(0, "None");
            public static readonly AcclimatizationStep_5_0 Acc1 = new AcclimatizationStep_5_0(1, "Acc1");
            public static readonly AcclimatizationStep_5_0 Acc2 = new AcclimatizationStep_5_0(2, "Acc2");
            public static readonly AcclimatizationStep_5_0 Acc3 = new AcclimatizationStep_5_0(3, "Acc3");
            public static readonly AcclimatizationStep_5_0 Acc4 = new AcclimatizationStep_5_0(4, "Acc4");
            public static readonly AcclimatizationStep_5_0 AccSPF = new AcclimatizationStep_5_0(5, "AccSPF");
            public static readonly AcclimatizationStep_5_0 AccSPLF = new AcclimatizationStep_5_0(6, "AccSPLF");

            /// <summary>
            /// Same construction-order rule as in every class here: this table must follow the
            /// seven listed values.
            /// </summary>
            public static readonly Steps<AcclimatizationStep_5_0> Steps = new Steps<AcclimatizationStep_5_0>(UnknownStepValue, new AcclimatizationStep_5_0[]{None, Acc1, Acc2, Acc3, Acc4, AccSPF, AccSPLF});

            private AcclimatizationStep_5_0(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Example: (AcclimatizationStep_5_0)6 asks for id 6, which is AccSPLF.
            /// </summary>
            public static explicit operator AcclimatizationStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AcclimatizationStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Repeats the ten measurement types of version 4.0 with identical ids 0 to 9 and names, as
        /// its own 5.0 type.
        /// </summary>
        public sealed class DslMeasurementTypeStep_5_0: Step
        {
            public static readonly DslMeasurementTypeStep_5_0 UnknownStepValue = new DslMeasurementTypeStep_5_0(-1, "UnknownStepValue - FittingParameters 5.0 - DslMeasurementType");
            public static readonly DslMeasurementTypeStep_5_0 Headphones_TDH = new DslMeasurementTypeStep_5_0(0, "Headphones_TDH");
            public static readonly DslMeasurementTypeStep_5_0 Loudspeaker_0 = new DslMeasurementTypeStep_5_0(1, "Loudspeaker_0");
            public static readonly DslMeasurementTypeStep_5_0 Loudspeaker_45 = new DslMeasurementTypeStep_5_0(2, "Loudspeaker_45");
            public static readonly DslMeasurementTypeStep_5_0 Loudspeaker_90 = new DslMeasurementTypeStep_5_0(3, "Loudspeaker_90");
            public static readonly DslMeasurementTypeStep_5_0 Insert_Earphone_Tip = new DslMeasurementTypeStep_5_0(4, "Insert_Earphone_Tip");
            public static readonly DslMeasurementTypeStep_5_0 Insert_Earphone_Mold = new DslMeasurementTypeStep_5_0(5, "Insert_Earphone_Mold");
            public static readonly DslMeasurementTypeStep_5_0 ABR_Insert_Tip_dB_nHL = new DslMeasurementTypeStep_5_0(6, "ABR_Insert_Tip_dB_nHL");
            public static readonly DslMeasurementTypeStep_5_0 ABR_Insert_Mold_dB_nHL = new DslMeasurementTypeStep_5_0(7, "ABR_Insert_Mold_dB_nHL");
            public static readonly DslMeasurementTypeStep_5_0 ABR_Insert_Tip_dB_eHL = new DslMeasurementTypeStep_5_0(8, "ABR_Insert_Tip_dB_eHL");
            public static readonly DslMeasurementTypeStep_5_0 ABR_Insert_Mold_dB_eHL = new DslMeasurementTypeStep_5_0(9, "ABR_Insert_Mold_dB_eHL");

            /// <summary>
            /// Ten entries in id order, created after the fields they reference.
            /// </summary>
            public static readonly Steps<DslMeasurementTypeStep_5_0> Steps = new Steps<DslMeasurementTypeStep_5_0>(UnknownStepValue, new DslMeasurementTypeStep_5_0[]{Headphones_TDH, Loudspeaker_0, Loudspeaker_45, Loudspeaker_90, Insert_Earphone_Tip, Insert_Earphone_Mold, ABR_Insert_Tip_dB_nHL, ABR_Insert_Mold_dB_nHL, ABR_Insert_Tip_dB_eHL, ABR_Insert_Mold_dB_eHL});

            private DslMeasurementTypeStep_5_0(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Example: (DslMeasurementTypeStep_5_0)4 asks for id 4, which is Insert_Earphone_Tip.
            /// </summary>
            public static explicit operator DslMeasurementTypeStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator DslMeasurementTypeStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Repeats the four tip-and-mould ids 0 to 3 of version 4.0, including the "mould"
        /// spelling, as a 5.0 type.
        /// </summary>
        public sealed class DslRecdTypeStep_5_0: Step
        {
            public static readonly DslRecdTypeStep_5_0 UnknownStepValue = new DslRecdTypeStep_5_0(-1, "UnknownStepValue - FittingParameters 5.0 - DslRecdType");
            public static readonly DslRecdTypeStep_5_0 HA1_tip = new DslRecdTypeStep_5_0(0, "HA1_tip");
            public static readonly DslRecdTypeStep_5_0 HA1_mould = new DslRecdTypeStep_5_0(1, "HA1_mould");
            public static readonly DslRecdTypeStep_5_0 HA2_tip = new DslRecdTypeStep_5_0(2, "HA2_tip");
            public static readonly DslRecdTypeStep_5_0 HA2_mould = new DslRecdTypeStep_5_0(3, "HA2_mould");

            /// <summary>
            /// Built after its four entries; the sentinel is passed alongside, not inside, the
            /// array.
            /// </summary>
            public static readonly Steps<DslRecdTypeStep_5_0> Steps = new Steps<DslRecdTypeStep_5_0>(UnknownStepValue, new DslRecdTypeStep_5_0[]{HA1_tip, HA1_mould, HA2_tip, HA2_mould});

            private DslRecdTypeStep_5_0(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Example: (DslRecdTypeStep_5_0)1 asks for id 1, which is HA1_mould.
            /// </summary>
            public static explicit operator DslRecdTypeStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator DslRecdTypeStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Same three experience levels and lower-case stored names as version 4.0, with ids 0 to
        /// 2.
        /// </summary>
        public sealed class ExperienceLevelStep_5_0: Step
        {
            public static readonly ExperienceLevelStep_5_0 UnknownStepValue = new ExperienceLevelStep_5_0(-1, "UnknownStepValue - FittingParameters 5.0 - ExperienceLevel");
            public static readonly ExperienceLevelStep_5_0 Unexperienced = new ExperienceLevelStep_5_0(0, "unexperienced");
            public static readonly ExperienceLevelStep_5_0 Experienced = new ExperienceLevelStep_5_0(1, "experienced");
            public static readonly ExperienceLevelStep_5_0 Superexperienced = new ExperienceLevelStep_5_0(2, "superexperienced");

            /// <summary>
            /// Three entries in id order; this must stay after the fields so none of them is null.
            /// </summary>
            public static readonly Steps<ExperienceLevelStep_5_0> Steps = new Steps<ExperienceLevelStep_5_0>(UnknownStepValue, new ExperienceLevelStep_5_0[]{Unexperienced, Experienced, Superexperienced});

            private ExperienceLevelStep_5_0(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator ExperienceLevelStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The name passed here must match the lower-case stored form, for example
            /// "superexperienced" for id 2.
            /// </summary>
            public static explicit operator ExperienceLevelStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Version 5.0 copy of the two fitting ages, 0 for Adult and 1 for Child.
        /// </summary>
        public sealed class FittingAgeStep_5_0: Step
        {
            public static readonly FittingAgeStep_5_0 UnknownStepValue = new FittingAgeStep_5_0(-1, "UnknownStepValue - FittingParameters 5.0 - FittingAge");
            public static readonly FittingAgeStep_5_0 Adult = new FittingAgeStep_5_0(0, "Adult");
            public static readonly FittingAgeStep_5_0 Child = new FittingAgeStep_5_0(1, "Child");

            /// <summary>
            /// Two-entry table following its members.
            /// </summary>
            public static readonly Steps<FittingAgeStep_5_0> Steps = new Steps<FittingAgeStep_5_0>(UnknownStepValue, new FittingAgeStep_5_0[]{Adult, Child});

            private FittingAgeStep_5_0(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Example: (FittingAgeStep_5_0)0 asks for id 0, which is Adult.
            /// </summary>
            public static explicit operator FittingAgeStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FittingAgeStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Matches FormulaStep_4_0 for ids 0 to 21 and adds one more entry at id 22, so an id of 22
        /// is listed in this version but not in 4.0.
        /// </summary>
        public sealed class FormulaStep_5_0: Step
        {
            public static readonly FormulaStep_5_0 UnknownStepValue = new FormulaStep_5_0(-1, "UnknownStepValue - FittingParameters 5.0 - Formula");
            public static readonly FormulaStep_5_0 Undefined = new FormulaStep_5_0(0, "Undefined");
            public static readonly FormulaStep_5_0 NalNl1X = new FormulaStep_5_0(1, "NalNl1X");
            /// <summary>
            /// Same placeholder ids as in 4.0 (2, 3, 5 to 11, 14 and 15), which keeps the sequence
            /// from 0 to 22 free of gaps.
            /// </summary>
            public static readonly FormulaStep_5_0 NotUsedStep2 = new FormulaStep_5_0(2, "NotUsedStep2");
            public static readonly FormulaStep_5_0 NotUsedStep3 = new FormulaStep_5_0(3, "NotUsedStep3");
            public static readonly FormulaStep_5_0 Gain3 = new FormulaStep_5_0(4, "Gain3");
            public static readonly FormulaStep_5_0 NotUsedStep5 = new FormulaStep_5_0(5, "NotUsedStep5");
            public static readonly FormulaStep_5_0 NotUsedStep6 = new FormulaStep_5_0(6, "NotUsedStep6");
            public static readonly FormulaStep_5_0 NotUsedStep7 = new FormulaStep_5_0(7, "NotUsedStep7");
            public static readonly FormulaStep_5_0 NotUsedStep8 = new FormulaStep_5_0(8, "NotUsedStep8");
            public static readonly FormulaStep_5_0 NotUsedStep9 = new FormulaStep_5_0(9, "NotUsedStep9");
            public static readonly FormulaStep_5_0 NotUsedStep10 = new FormulaStep_5_0(10, "NotUsedStep10");
            public static readonly FormulaStep_5_0 NotUsedStep11 = new FormulaStep_5_0(11, "NotUsedStep11");
            public static readonly FormulaStep_5_0 NalNl2Orig = new FormulaStep_5_0(12, "NalNl2Orig");
            public static readonly FormulaStep_5_0 DSLmioOrig = new FormulaStep_5_0(13, "DSLmioOrig");
            public static readonly FormulaStep_5_0 NotUsedStep14 = new FormulaStep_5_0(14, "NotUsedStep14");
            public static readonly FormulaStep_5_0 NotUsedStep15 = new FormulaStep_5_0(15, "NotUsedStep15");
            public static readonly FormulaStep_5_0 ConnexxFit = new FormulaStep_5_0(16, "ConnexxFit");
            public static readonly FormulaStep_5_0 BinaxFit = new FormulaStep_5_0(17, "BinaxFit");
            public static readonly FormulaStep_5_0 MiconFit = new FormulaStep_5_0(18, "MiconFit");
            public static readonly FormulaStep_5_0 RubyFit = new FormulaStep_5_0(19, "RubyFit");
            public static readonly FormulaStep_5_0 ZenonFit = new FormulaStep_5_0(20, "ZenonFit");
            public static readonly FormulaStep_5_0 ElevenFit = new FormulaStep_5_0(21, "ElevenFit");
            /// <summary>
            /// The only entry without a 4.0 counterpart; it takes the next id after the 4.0 range,
            /// so ids 0 to 21 mean the same entry names in both versions.
            /// </summary>
            public static readonly FormulaStep_5_0 TwelveFit = new FormulaStep_5_0(22, "TwelveFit");

            /// <summary>
            /// Twenty-three entries for ids 0 to 22, with the added value at the end so the array
            /// stays in ascending id order.
            /// </summary>
            public static readonly Steps<FormulaStep_5_0> Steps = new Steps<FormulaStep_5_0>(UnknownStepValue, new FormulaStep_5_0[]{Undefined, NalNl1X, NotUsedStep2, NotUsedStep3, Gain3, NotUsedStep5, NotUsedStep6, NotUsedStep7, NotUsedStep8, NotUsedStep9, NotUsedStep10, NotUsedStep11, NalNl2Orig, DSLmioOrig, NotUsedStep14, NotUsedStep15, ConnexxFit, BinaxFit, MiconFit, RubyFit, ZenonFit, ElevenFit, TwelveFit});

            private FormulaStep_5_0(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Example: (FormulaStep_5_0)22 asks for the entry added in this version; the same cast
            /// to FormulaStep_4_0 has no listed value.
            /// </summary>
            public static explicit operator FormulaStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FormulaStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Version 5.0 copy of the four target gain levels, ids 0 to 3, with the same spaced stored
        /// names.
        /// </summary>
        public sealed class TargetGainLevelStep_5_0: Step
        {
            public static readonly TargetGainLevelStep_5_0 UnknownStepValue = new TargetGainLevelStep_5_0(-1, "UnknownStepValue - FittingParameters 5.0 - TargetGainLevel");
            public static readonly TargetGainLevelStep_5_0 _70_Percent = new TargetGainLevelStep_5_0(0, "70 Percent");
            public static readonly TargetGainLevelStep_5_0 _80_Percent = new TargetGainLevelStep_5_0(1, "80 Percent");
            public static readonly TargetGainLevelStep_5_0 _90_Percent = new TargetGainLevelStep_5_0(2, "90 Percent");
            public static readonly TargetGainLevelStep_5_0 _100_Percent = new TargetGainLevelStep_5_0(3, "100 Percent");

            /// <summary>
            /// Four entries in id order, declared after them.
            /// </summary>
            public static readonly Steps<TargetGainLevelStep_5_0> Steps = new Steps<TargetGainLevelStep_5_0>(UnknownStepValue, new TargetGainLevelStep_5_0[]{_70_Percent, _80_Percent, _90_Percent, _100_Percent});

            private TargetGainLevelStep_5_0(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Example: (TargetGainLevelStep_5_0)0 asks for id 0, which is _70_Percent.
            /// </summary>
            public static explicit operator TargetGainLevelStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator TargetGainLevelStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Version 5.0 copy of the two tonal values, 0 for NonTonal and 1 for Tonal.
        /// </summary>
        public sealed class TonalStep_5_0: Step
        {
            public static readonly TonalStep_5_0 UnknownStepValue = new TonalStep_5_0(-1, "UnknownStepValue - FittingParameters 5.0 - Tonal");
            public static readonly TonalStep_5_0 NonTonal = new TonalStep_5_0(0, "NonTonal");
            public static readonly TonalStep_5_0 Tonal = new TonalStep_5_0(1, "Tonal");

            /// <summary>
            /// Two-entry table built after both values.
            /// </summary>
            public static readonly Steps<TonalStep_5_0> Steps = new Steps<TonalStep_5_0>(UnknownStepValue, new TonalStep_5_0[]{NonTonal, Tonal});

            private TonalStep_5_0(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Example: (TonalStep_5_0)1 asks for id 1, which is the Tonal field of this class.
            /// </summary>
            public static explicit operator TonalStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator TonalStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Version 5.1 acclimatization values, identical in ids 0 to 6 and names to the 4.0 and 5.0
        /// sets, but a distinct type from both.
        /// </summary>
        public sealed class AcclimatizationStep_5_1: Step
        {
            public static readonly AcclimatizationStep_5_1 UnknownStepValue = new AcclimatizationStep_5_1(-1, "UnknownStepValue - FittingParameters 5.1 - Acclimatization");
            public static readonly AcclimatizationStep_5_1 None = new AcclimatizationStep_5_1(0, "None");
            public static readonly AcclimatizationStep_5_1 Acc1 = new AcclimatizationStep_5_1(1, "Acc1");
            public static readonly AcclimatizationStep_5_1 Acc2 = new AcclimatizationStep_5_1(2, "Acc2");
            public static readonly AcclimatizationStep_5_1 Acc3 = new AcclimatizationStep_5_1(3, "Acc3");
            public static readonly AcclimatizationStep_5_1 Acc4 = new AcclimatizationStep_5_1(4, "Acc4");
            public static readonly AcclimatizationStep_5_1 AccSPF = new AcclimatizationStep_5_1(5, "AccSPF");
            public static readonly AcclimatizationStep_5_1 AccSPLF = new AcclimatizationStep_5_1(6, "AccSPLF");

            /// <summary>
            /// Must follow the seven fields above it, or the array would capture nulls.
            /// </summary>
            public static readonly Steps<AcclimatizationStep_5_1> Steps = new Steps<AcclimatizationStep_5_1>(UnknownStepValue, new AcclimatizationStep_5_1[]{None, Acc1, Acc2, Acc3, Acc4, AccSPF, AccSPLF});

            private AcclimatizationStep_5_1(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Example: (AcclimatizationStep_5_1)0 asks for id 0, which is None.
            /// </summary>
            public static explicit operator AcclimatizationStep_5_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AcclimatizationStep_5_1(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Version 5.1 measurement types, the same ten ids 0 to 9 and names as the earlier
        /// versions.
        /// </summary>
        public sealed class DslMeasurementTypeStep_5_1: Step
        {
            public static readonly DslMeasurementTypeStep_5_1 UnknownStepValue = new DslMeasurementTypeStep_5_1(-1, "UnknownStepValue - FittingParameters 5.1 - DslMeasurementType");
            public static readonly DslMeasurementTypeStep_5_1 Headphones_TDH = new DslMeasurementTypeStep_5_1(0, "Headphones_TDH");
            public static readonly DslMeasurementTypeStep_5_1 Loudspeaker_0 = new DslMeasurementTypeStep_5_1(1, "Loudspeaker_0");
            public static readonly DslMeasurementTypeStep_5_1 Loudspeaker_45 = new DslMeasurementTypeStep_5_1(2, "Loudspeaker_45");
            public static readonly DslMeasurementTypeStep_5_1 Loudspeaker_90 = new DslMeasurementTypeStep_5_1(3, "Loudspeaker_90");
            public static readonly DslMeasurementTypeStep_5_1 Insert_Earphone_Tip = new DslMeasurementTypeStep_5_1(4, "Insert_Earphone_Tip");
            public static readonly DslMeasurementTypeStep_5_1 Insert_Earphone_Mold = new DslMeasurementTypeStep_5_1(5, "Insert_Earphone_Mold");
            public static readonly DslMeasurementTypeStep_5_1 ABR_Insert_Tip_dB_nHL = new DslMeasurementTypeStep_5_1(6, "ABR_Insert_Tip_dB_nHL");
            public static readonly DslMeasurementTypeStep_5_1 ABR_Insert_Mold_dB_nHL = new DslMeasurementTypeStep_5_1(7, "ABR_Insert_Mold_dB_nHL");
            public static readonly DslMeasurementTypeStep_5_1 ABR_Insert_Tip_dB_eHL = new DslMeasurementTypeStep_5_1(8, "ABR_Insert_Tip_dB_eHL");
            public static readonly DslMeasurementTypeStep_5_1 ABR_Insert_Mold_dB_eHL = new DslMeasurementTypeStep_5_1(9, "ABR_Insert_Mold_dB_eHL");

            /// <summary>
            /// Ten entries in id order, after the fields.
            /// </summary>
            public static readonly Steps<DslMeasurementTypeStep_5_1> Steps = new Steps<DslMeasurementTypeStep_5_1>(UnknownStepValue, new DslMeasurementTypeStep_5_1[]{Headphones_TDH, Loudspeaker_0, Loudspeaker_45, Loudspeaker_90, Insert_Earphone_Tip, Insert_Earphone_Mold, ABR_Insert_Tip_dB_nHL, ABR_Insert_Mold_dB_nHL, ABR_Insert_Tip_dB_eHL, ABR_Insert_Mold_dB_eHL});

            private DslMeasurementTypeStep_5_1(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Example: (DslMeasurementTypeStep_5_1)7 asks for id 7, which is
            /// ABR_Insert_Mold_dB_nHL.
            /// </summary>
            public static explicit operator DslMeasurementTypeStep_5_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator DslMeasurementTypeStep_5_1(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Version 5.1 tip-and-mould values with ids 0 to 3, still spelled "mould".
        /// </summary>
        public sealed class DslRecdTypeStep_5_1: Step
        {
            public static readonly DslRecdTypeStep_5_1 UnknownStepValue = new DslRecdTypeStep_5_1(-1, "UnknownStepValue - FittingParameters 5.1 - DslRecdType");
            public static readonly DslRecdTypeStep_5_1 HA1_tip = new DslRecdTypeStep_5_1(0, "HA1_tip");
            public static readonly DslRecdTypeStep_5_1 HA1_mould = new DslRecdTypeStep_5_1(1, "HA1_mould");
            public static readonly DslRecdTypeStep_5_1 HA2_tip = new DslRecdTypeStep_5_1(2, "HA2_tip");
            public static readonly DslRecdTypeStep_5_1 HA2_mould = new DslRecdTypeStep_5_1(3, "HA2_mould");

            /// <summary>
            /// Built after its four entries.
            /// </summary>
            public static readonly Steps<DslRecdTypeStep_5_1> Steps = new Steps<DslRecdTypeStep_5_1>(UnknownStepValue, new DslRecdTypeStep_5_1[]{HA1_tip, HA1_mould, HA2_tip, HA2_mould});

            private DslRecdTypeStep_5_1(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Example: (DslRecdTypeStep_5_1)2 asks for id 2, which is HA2_tip.
            /// </summary>
            public static explicit operator DslRecdTypeStep_5_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator DslRecdTypeStep_5_1(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Version 5.1 experience levels, ids 0 to 2, with lower-case stored names.
        /// </summary>
        public sealed class ExperienceLevelStep_5_1: Step
        {
            public static readonly ExperienceLevelStep_5_1 UnknownStepValue = new ExperienceLevelStep_5_1(-1, "UnknownStepValue - FittingParameters 5.1 - ExperienceLevel");
            public static readonly ExperienceLevelStep_5_1 Unexperienced = new ExperienceLevelStep_5_1(0, "unexperienced");
            public static readonly ExperienceLevelStep_5_1 Experienced = new ExperienceLevelStep_5_1(1, "experienced");
            public static readonly ExperienceLevelStep_5_1 Superexperienced = new ExperienceLevelStep_5_1(2, "superexperienced");

            /// <summary>
            /// Three entries in id order, after the fields.
            /// </summary>
            public static readonly Steps<ExperienceLevelStep_5_1> Steps = new Steps<ExperienceLevelStep_5_1>(UnknownStepValue, new ExperienceLevelStep_5_1[]{Unexperienced, Experienced, Superexperienced});

            private ExperienceLevelStep_5_1(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator ExperienceLevelStep_5_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator ExperienceLevelStep_5_1(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Version 5.1 fitting ages, 0 for Adult and 1 for Child.
        /// </summary>
        public sealed class FittingAgeStep_5_1: Step
        {
            public static readonly FittingAgeStep_5_1 UnknownStepValue = new FittingAgeStep_5_1(-1, "UnknownStepValue - FittingParameters 5.1 - FittingAge");
            public static readonly FittingAgeStep_5_1 Adult = new FittingAgeStep_5_1(0, "Adult");
            public static readonly FittingAgeStep_5_1 Child = new FittingAgeStep_5_1(1, "Child");

            /// <summary>
            /// Two-entry table following its members.
            /// </summary>
            public static readonly Steps<FittingAgeStep_5_1> Steps = new Steps<FittingAgeStep_5_1>(UnknownStepValue, new FittingAgeStep_5_1[]{Adult, Child});

            private FittingAgeStep_5_1(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator FittingAgeStep_5_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FittingAgeStep_5_1(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Extends the 5.0 formula set, keeping ids 0 to 22 and adding ids 23, 24 and 25. It is the
        /// largest set in this file.
        /// </summary>
        public sealed class FormulaStep_5_1: Step
        {
            public static readonly FormulaStep_5_1 UnknownStepValue = new FormulaStep_5_1(-1, "UnknownStepValue - FittingParameters 5.1 - Formula");
            public static readonly FormulaStep_5_1 Undefined = new FormulaStep_5_1(0, "Undefined");
            public static readonly FormulaStep_5_1 NalNl1X = new FormulaStep_5_1(1, "NalNl1X");
            public static readonly FormulaStep_5_1 NotUsedStep2 = new FormulaStep_5_1(2, "NotUsedStep2");
            public static readonly FormulaStep_5_1 NotUsedStep3 = new FormulaStep_5_1(3, "NotUsedStep3");
            public static readonly FormulaStep_5_1 Gain3 = new FormulaStep_5_1(4, "Gain3");
            public static readonly FormulaStep_5_1 NotUsedStep5 = new FormulaStep_5_1(5, "NotUsedStep5");
            public static readonly FormulaStep_5_1 NotUsedStep6 = new FormulaStep_5_1(6, "NotUsedStep6");
            public static readonly FormulaStep_5_1 NotUsedStep7 = new FormulaStep_5_1(7, "NotUsedStep7");
            public static readonly FormulaStep_5_1 NotUsedStep8 = new FormulaStep_5_1(8, "NotUsedStep8");
            public static readonly FormulaStep_5_1 NotUsedStep9 = new FormulaStep_5_1(9, "NotUsedStep9");
            public static readonly FormulaStep_5_1 NotUsedStep10 = new FormulaStep_5_1(10, "NotUsedStep10");
            public static readonly FormulaStep_5_1 NotUsedStep11 = new FormulaStep_5_1(11, "NotUsedStep11");
            public static readonly FormulaStep_5_1 NalNl2Orig = new FormulaStep_5_1(12, "NalNl2Orig");
            public static readonly FormulaStep_5_1 DSLmioOrig = new FormulaStep_5_1(13, "DSLmioOrig");
            public static readonly FormulaStep_5_1 NotUsedStep14 = new FormulaStep_5_1(14, "NotUsedStep14");
            public static readonly FormulaStep_5_1 NotUsedStep15 = new FormulaStep_5_1(15, "NotUsedStep15");
            public static readonly FormulaStep_5_1 ConnexxFit = new FormulaStep_5_1(16, "ConnexxFit");
            public static readonly FormulaStep_5_1 BinaxFit = new FormulaStep_5_1(17, "BinaxFit");
            public static readonly FormulaStep_5_1 MiconFit = new FormulaStep_5_1(18, "MiconFit");
            public static readonly FormulaStep_5_1 RubyFit = new FormulaStep_5_1(19, "RubyFit");
            public static readonly FormulaStep_5_1 ZenonFit = new FormulaStep_5_1(20, "ZenonFit");
            public static readonly FormulaStep_5_1 ElevenFit = new FormulaStep_5_1(21, "ElevenFit");
            public static readonly FormulaStep_5_1 TwelveFit = new FormulaStep_5_1(22, "TwelveFit");
            /// <summary>
            /// The three entries from here to the end take ids 23 to 25 in order, after the last
            /// 5.0 id of 22.
            /// </summary>
            public static readonly FormulaStep_5_1 NewEssentialFit = new FormulaStep_5_1(23, "NewEssentialFit");
            public static readonly FormulaStep_5_1 TwelvePlusFit = new FormulaStep_5_1(24, "TwelvePlusFit");
            public static readonly FormulaStep_5_1 ThirteenFit = new FormulaStep_5_1(25, "ThirteenFit");

            /// <summary>
            /// Twenty-six entries for ids 0 to 25 in ascending order. New values go at the end with
            /// the next id, and their fields must be declared above this line.
            /// </summary>
            public static readonly Steps<FormulaStep_5_1> Steps = new Steps<FormulaStep_5_1>(UnknownStepValue, new FormulaStep_5_1[]{Undefined, NalNl1X, NotUsedStep2, NotUsedStep3, Gain3, NotUsedStep5, NotUsedStep6, NotUsedStep7, NotUsedStep8, NotUsedStep9, NotUsedStep10, NotUsedStep11, NalNl2Orig, DSLmioOrig, NotUsedStep14, NotUsedStep15, ConnexxFit, BinaxFit, MiconFit, RubyFit, ZenonFit, ElevenFit, TwelveFit, NewEssentialFit, TwelvePlusFit, ThirteenFit});

            private FormulaStep_5_1(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Example: (FormulaStep_5_1)25 asks for the last entry, ThirteenFit. That id has no
            /// listed value in FormulaStep_5_0 or FormulaStep_4_0.
            /// </summary>
            public static explicit operator FormulaStep_5_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FormulaStep_5_1(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Version 5.1 target gain levels, ids 0 to 3, with stored names such as "80 Percent".
        /// </summary>
        public sealed class TargetGainLevelStep_5_1: Step
        {
            public static readonly TargetGainLevelStep_5_1 UnknownStepValue = new TargetGainLevelStep_5_1(-1, "UnknownStepValue - FittingParameters 5.1 - TargetGainLevel");
            public static readonly TargetGainLevelStep_5_1 _70_Percent = new TargetGainLevelStep_5_1(0, "70 Percent");
            public static readonly TargetGainLevelStep_5_1 _80_Percent = new TargetGainLevelStep_5_1(1, "80 Percent");
            public static readonly TargetGainLevelStep_5_1 _90_Percent = new TargetGainLevelStep_5_1(2, "90 Percent");
            public static readonly TargetGainLevelStep_5_1 _100_Percent = new TargetGainLevelStep_5_1(3, "100 Percent");

            /// <summary>
            /// Four entries in id order, declared after them.
            /// </summary>
            public static readonly Steps<TargetGainLevelStep_5_1> Steps = new Steps<TargetGainLevelStep_5_1>(UnknownStepValue, new TargetGainLevelStep_5_1[]{_70_Percent, _80_Percent, _90_Percent, _100_Percent});

            private TargetGainLevelStep_5_1(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Example: (TargetGainLevelStep_5_1)1 asks for id 1, which is _80_Percent.
            /// </summary>
            public static explicit operator TargetGainLevelStep_5_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator TargetGainLevelStep_5_1(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

        /// <summary>
        /// Version 5.1 tonal values, 0 for NonTonal and 1 for Tonal, as in the earlier versions.
        /// </summary>
        public sealed class TonalStep_5_1: Step
        {
            public static readonly TonalStep_5_1 UnknownStepValue = new TonalStep_5_1(-1, "UnknownStepValue - FittingParameters 5.1 - Tonal");
            public static readonly TonalStep_5_1 NonTonal = new TonalStep_5_1(0, "NonTonal");
            public static readonly TonalStep_5_1 Tonal = new TonalStep_5_1(1, "Tonal");

            /// <summary>
            /// Two-entry table, created after both fields so the array holds both instances.
            /// </summary>
            public static readonly Steps<TonalStep_5_1> Steps = new Steps<TonalStep_5_1>(UnknownStepValue, new TonalStep_5_1[]{NonTonal, Tonal});

            private TonalStep_5_1(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Example: (TonalStep_5_1)1 asks for id 1, which is this class's Tonal field.
            /// </summary>
            public static explicit operator TonalStep_5_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Example: (TonalStep_5_1)"NonTonal" asks for the stored name of id 0; matching rules
            /// are those of GetStepByName.
            /// </summary>
            public static explicit operator TonalStep_5_1(string name)
            {
                return Steps.GetStepByName(name);
            }

        }

    }

}
