/*
 * Defines four sibling step types nested in MaximumPowerOutput, each a closed set of low-frequency
 * attenuation settings that runs from 0 dB down to -21 dB in 1 dB steps, plus a sentinel with id
 * -1. Each type builds its instances once in its static constructor, keeps them in readonly
 * fields, and registers them in its own Steps<T> table, with the sentinel passed apart from the
 * regular values. The two explicit casts on each type then turn an integer id or a display name
 * into an instance through that table. All four share the same layout, where the id equals the
 * attenuation magnitude and the name is its text, and differ only in type and sentinel text.
 * Because they are separate types, a value typed as one set cannot be passed where another set's
 * type is expected.
 */
using System.Numerics;
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MaximumPowerOutput
    {
        /// <summary>
        /// A sealed type with a private constructor, so the only instances are the 23 that the
        /// static constructor creates: the sentinel plus ids 0 through 21.
        /// </summary>
        public sealed class ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1, outside the 0..21 range of real steps. Its name includes the
            /// owning set's class name, unlike the "0dB" to "-21dB" names, which repeat in every
            /// set.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 UnknownStepValue;
            /// <summary>
            /// Id 0, no attenuation. The leading underscore is needed because a C# identifier
            /// cannot start with a digit; the display name is still "0dB".
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 _0dB;
            /// <summary>
            /// "Minus" spells out the leading '-' of the display name "-1dB", because that
            /// character cannot appear in an identifier. Every field down to Minus21dB follows the
            /// same rule: field MinusN has id N and name "-NdB".
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus1dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus2dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus3dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus4dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus5dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus6dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus7dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus8dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus9dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus10dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus11dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus12dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus13dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus14dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus15dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus16dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus17dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus18dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus19dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus20dB;
            /// <summary>
            /// The deepest step, id 21. Adding a step requires both a field here and a matching
            /// entry in the static constructor's array; a field with no entry there stays null.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_5_0 Minus21dB;

            /// <summary>
            /// The lookup table that backs both casts. It is readonly and assigned once, in the
            /// static constructor, after every step field has been set.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationOpenSet2Step_5_0> Steps;

            /// <summary>
            /// Passes id and name to the Step base unchanged. Being private, it stops other code
            /// from adding values to the set.
            /// </summary>
            private ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(int id, string name) : base(id, name)
            {
            }

            /// <summary>
            /// Example: casting 7 asks the table for id 7, which the static constructor registered
            /// as Minus7dB. What comes back for an id no instance carries is decided by
            /// Steps.GetStepByID, not here.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(int id)
            {
                // Reading Steps forces the static constructor to run first if it has not yet run,
                // so the table is always filled before any lookup.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Expects the display text, such as "-7dB" or "0dB", not the field names Minus7dB or
            /// _0dB.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(string name)
            {
                // No trimming or case folding happens here; the matching rules and the result for
                // an unknown name are those of Steps.GetStepByName.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once per type, before the first access to any static member. It is the only
            /// place where the static readonly fields can be assigned.
            /// </summary>
            static ChannelMpoLowfreqAttenuationOpenSet2Step_5_0()
            {
                // Each "Field = new ..." inside the argument list stores the instance in its field
                // and passes the same object on, so fields and table share instances. Arguments
                // are evaluated left to right, so UnknownStepValue is set first and the array
                // elements follow in id order 0..21, all before the Steps constructor runs.
                Steps = new Steps<ChannelMpoLowfreqAttenuationOpenSet2Step_5_0>(
                    UnknownStepValue = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - ChannelMpoLowfreqAttenuationOpenSet2"),
                    new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0[] {
                _0dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(0, "0dB"),
                Minus1dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(1, "-1dB"),
                Minus2dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(2, "-2dB"),
                Minus3dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(3, "-3dB"),
                Minus4dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(4, "-4dB"),
                Minus5dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(5, "-5dB"),
                Minus6dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(6, "-6dB"),
                Minus7dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(7, "-7dB"),
                Minus8dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(8, "-8dB"),
                Minus9dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(9, "-9dB"),
                Minus10dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(10, "-10dB"),
                Minus11dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(11, "-11dB"),
                Minus12dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(12, "-12dB"),
                Minus13dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(13, "-13dB"),
                Minus14dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(14, "-14dB"),
                Minus15dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(15, "-15dB"),
                Minus16dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(16, "-16dB"),
                Minus17dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(17, "-17dB"),
                Minus18dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(18, "-18dB"),
                Minus19dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(19, "-19dB"),
                Minus20dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(20, "-20dB"),
                Minus21dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_5_0(21, "-21dB"),
                    });
            }
        }

        /// <summary>
        /// Same layout and ids as the OpenSet2 type. Id 5 is Minus5dB here too, but it is a
        /// separate object of a different type, made by this class's own static constructor.
        /// </summary>
        public sealed class ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1. Its name names OpenSet3, which is the only text that sets it
            /// apart from the other types' sentinels.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 UnknownStepValue;
            /// <summary>
            /// Id 0. The underscore prefix exists only because identifiers cannot begin with a
            /// digit.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 _0dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus1dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus2dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus3dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus4dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus5dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus6dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus7dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus8dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus9dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus10dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus11dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus12dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus13dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus14dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus15dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus16dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus17dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus18dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus19dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus20dB;
            /// <summary>
            /// Highest id, 21. It must stay in step with the last entry of the array below.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_5_0 Minus21dB;

            /// <summary>
            /// This type's own table. It is filled independently of the other sets, so a lookup
            /// here never returns another set's instance.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationOpenSet3Step_5_0> Steps;

            /// <summary>
            /// Private, so only the static constructor below creates values.
            /// </summary>
            private ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(int id, string name) : base(id, name)
            {
            }

            /// <summary>
            /// Looks up an integer id in this set's table; ids 0..21 map to _0dB..Minus21dB in
            /// order.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Looks up a display name such as "-21dB"; the same strings resolve in every set, each
            /// to that set's own instance.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once, on first use of the type, and fills every field before the table exists.
            /// </summary>
            static ChannelMpoLowfreqAttenuationOpenSet3Step_5_0()
            {
                // The sentinel goes in as a separate first argument, not as an array element; the
                // array holds ids 0..21 in ascending order.
                Steps = new Steps<ChannelMpoLowfreqAttenuationOpenSet3Step_5_0>(
                    UnknownStepValue = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - ChannelMpoLowfreqAttenuationOpenSet3"),
                    new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0[] {
                _0dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(0, "0dB"),
                Minus1dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(1, "-1dB"),
                Minus2dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(2, "-2dB"),
                Minus3dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(3, "-3dB"),
                Minus4dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(4, "-4dB"),
                Minus5dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(5, "-5dB"),
                Minus6dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(6, "-6dB"),
                Minus7dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(7, "-7dB"),
                Minus8dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(8, "-8dB"),
                Minus9dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(9, "-9dB"),
                Minus10dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(10, "-10dB"),
                Minus11dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(11, "-11dB"),
                Minus12dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(12, "-12dB"),
                Minus13dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(13, "-13dB"),
                Minus14dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(14, "-14dB"),
                Minus15dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(15, "-15dB"),
                Minus16dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(16, "-16dB"),
                Minus17dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(17, "-17dB"),
                Minus18dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(18, "-18dB"),
                Minus19dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(19, "-19dB"),
                Minus20dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(20, "-20dB"),
                Minus21dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_5_0(21, "-21dB"),
                    });
            }
        }

        /// <summary>
        /// The OpenSet4 variant, with the same 22 regular steps and the -1 sentinel.
        /// </summary>
        public sealed class ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1; its name names OpenSet4.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 UnknownStepValue;
            /// <summary>
            /// Id 0, no attenuation; display name "0dB".
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 _0dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus1dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus2dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus3dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus4dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus5dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus6dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus7dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus8dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus9dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus10dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus11dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus12dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus13dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus14dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus15dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus16dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus17dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus18dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus19dB;
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus20dB;
            /// <summary>
            /// Id 21, the last step; its display name is "-21dB".
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_5_0 Minus21dB;

            /// <summary>
            /// Assigned only in the static constructor, after the step fields are set.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationOpenSet4Step_5_0> Steps;

            /// <summary>
            /// Id and name go straight to the Step base; no checks are made here.
            /// </summary>
            private ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(int id, string name) : base(id, name)
            {
            }

            /// <summary>
            /// Example: casting 0 returns _0dB, because the static constructor registered it with
            /// id 0.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The name must match the display text, with the minus sign and "dB" suffix, as in
            /// "-3dB".
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Creates every instance of this type exactly once.
            /// </summary>
            static ChannelMpoLowfreqAttenuationOpenSet4Step_5_0()
            {
                // The field assignments inside the argument list run before the Steps constructor,
                // so each field already holds its instance when the table is built.
                Steps = new Steps<ChannelMpoLowfreqAttenuationOpenSet4Step_5_0>(
                    UnknownStepValue = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - ChannelMpoLowfreqAttenuationOpenSet4"),
                    new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0[] {
                _0dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(0, "0dB"),
                Minus1dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(1, "-1dB"),
                Minus2dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(2, "-2dB"),
                Minus3dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(3, "-3dB"),
                Minus4dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(4, "-4dB"),
                Minus5dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(5, "-5dB"),
                Minus6dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(6, "-6dB"),
                Minus7dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(7, "-7dB"),
                Minus8dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(8, "-8dB"),
                Minus9dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(9, "-9dB"),
                Minus10dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(10, "-10dB"),
                Minus11dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(11, "-11dB"),
                Minus12dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(12, "-12dB"),
                Minus13dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(13, "-13dB"),
                Minus14dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(14, "-14dB"),
                Minus15dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(15, "-15dB"),
                Minus16dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(16, "-16dB"),
                Minus17dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(17, "-17dB"),
                Minus18dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(18, "-18dB"),
                Minus19dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(19, "-19dB"),
                Minus20dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(20, "-20dB"),
                Minus21dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_5_0(21, "-21dB"),
                    });
            }
        }

        /// <summary>
        /// The Set1 variant. Its sentinel text names ChannelMpoLowfreqAttenuationSet1 with no
        /// "Open", but its steps and ids are laid out exactly as in the three OpenSet types.
        /// </summary>
        public sealed class ChannelMpoLowfreqAttenuationSet1Step_5_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1; its name includes ChannelMpoLowfreqAttenuationSet1 so it can be
            /// told apart from the other sets' sentinels.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 UnknownStepValue;
            /// <summary>
            /// Id 0; underscore-prefixed because an identifier cannot start with a digit.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 _0dB;
            /// <summary>
            /// Id 1, display name "-1dB". As in every set, the id equals the attenuation in whole
            /// decibels with the sign dropped.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus1dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus2dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus3dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus4dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus5dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus6dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus7dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus8dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus9dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus10dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus11dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus12dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus13dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus14dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus15dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus16dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus17dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus18dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus19dB;
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus20dB;
            /// <summary>
            /// Id 21, the deepest attenuation in this set.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationSet1Step_5_0 Minus21dB;

            /// <summary>
            /// Table used by both casts below; it is built once and never reassigned.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationSet1Step_5_0> Steps;

            /// <summary>
            /// Private, so values come only from the static constructor.
            /// </summary>
            private ChannelMpoLowfreqAttenuationSet1Step_5_0(int id, string name) : base(id, name)
            {
            }

            /// <summary>
            /// Example: casting 12 returns Minus12dB, whose id is 12.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationSet1Step_5_0(int id)
            {
                // Accessing Steps triggers the static constructor if needed, so the lookup never
                // sees an unbuilt table.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Resolves display names such as "-12dB"; the field name "Minus12dB" is not the
            /// registered name.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationSet1Step_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once per type; the fields are readonly and can be assigned only here.
            /// </summary>
            static ChannelMpoLowfreqAttenuationSet1Step_5_0()
            {
                // The sentinel is assigned first, then ids 0 to 21 in ascending order; the array
                // order matches the ids.
                Steps = new Steps<ChannelMpoLowfreqAttenuationSet1Step_5_0>(
                    UnknownStepValue = new ChannelMpoLowfreqAttenuationSet1Step_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - ChannelMpoLowfreqAttenuationSet1"),
                    new ChannelMpoLowfreqAttenuationSet1Step_5_0[] {
                _0dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(0, "0dB"),
                Minus1dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(1, "-1dB"),
                Minus2dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(2, "-2dB"),
                Minus3dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(3, "-3dB"),
                Minus4dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(4, "-4dB"),
                Minus5dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(5, "-5dB"),
                Minus6dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(6, "-6dB"),
                Minus7dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(7, "-7dB"),
                Minus8dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(8, "-8dB"),
                Minus9dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(9, "-9dB"),
                Minus10dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(10, "-10dB"),
                Minus11dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(11, "-11dB"),
                Minus12dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(12, "-12dB"),
                Minus13dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(13, "-13dB"),
                Minus14dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(14, "-14dB"),
                Minus15dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(15, "-15dB"),
                Minus16dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(16, "-16dB"),
                Minus17dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(17, "-17dB"),
                Minus18dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(18, "-18dB"),
                Minus19dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(19, "-19dB"),
                Minus20dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(20, "-20dB"),
                Minus21dB = new ChannelMpoLowfreqAttenuationSet1Step_5_0(21, "-21dB"),
                    });
            }
        }
    }
}
