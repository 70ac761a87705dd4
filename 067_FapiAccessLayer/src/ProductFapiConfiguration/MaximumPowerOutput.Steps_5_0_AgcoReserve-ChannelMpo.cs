/*
 * Defines the closed sets of selectable steps for maximum power output settings, one nested type
 * per setting, with each step pairing an integer id and a display name. Every type follows one
 * pattern: static readonly instances are made through a private constructor, then handed with a
 * separate unknown step (id -1) to a Steps<T> registry, and the explicit casts from int and string
 * pass their argument to that registry's GetStepByID or GetStepByName. Known ids start at 0 and
 * run without gaps in the same order as the registry's array, so each step's id equals its
 * position there. The partial 4.0 type fills its registry from a static constructor rather than
 * from field initializers.
 */
using FapiAccessLayer.Abstractions;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MaximumPowerOutput
    {
        public sealed partial class MpoTypeStep_4_0 : Step
        {
            /// <summary>
            /// Runs once, before any static member of this type is first used or an instance is
            /// first created, so callers always see UnknownStepValue, Broadband, Both and Steps
            /// already assigned.
            /// </summary>
            static MpoTypeStep_4_0()
            {
                // Each field is assigned inside the argument list, so the assignments happen left
                // to right as the arguments are evaluated, before the Steps<MpoTypeStep_4_0>
                // constructor runs and before Steps itself is set; the fields and the registry
                // therefore hold the same instances.
                Steps = new Steps<MpoTypeStep_4_0>(
                    UnknownStepValue = new MpoTypeStep_4_0(-1, "UnknownStepValue - MaximumPowerOutput 4.0 - MpoType"),
                    new MpoTypeStep_4_0[]
                    {
                        Broadband = new MpoTypeStep_4_0( 0, "Broadband"),
                        Both = new MpoTypeStep_4_0( 1, "Both"),
                    });
            }

            /// <summary>
            /// Being private, this constructor keeps code outside the type from creating steps, so
            /// the set in the registry cannot be extended by callers.
            /// </summary>
            private MpoTypeStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Four known steps whose names are dB amounts with two decimals and a space before the
        /// unit, unlike the whole-number names of the other types here.
        /// </summary>
        public sealed class AgcoReserveStep_5_0 : Step
        {
            /// <summary>
            /// Id -1 lies outside the 0-based range of known ids and is passed to the registry
            /// apart from the array of known steps; its name includes the setting and version, so
            /// its text differs from every other type's unknown step.
            /// </summary>
            public static readonly AgcoReserveStep_5_0 UnknownStepValue = new AgcoReserveStep_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - AgcoReserve");
            /// <summary>
            /// Values fall as the id rises: 1.94 dB at id 0 down to 0.27 dB at id 3, so a higher id
            /// means a smaller reserve.
            /// </summary>
            public static readonly AgcoReserveStep_5_0 _1_94_dB = new AgcoReserveStep_5_0( 0, "1.94 dB");
            public static readonly AgcoReserveStep_5_0 _1_02_dB = new AgcoReserveStep_5_0( 1, "1.02 dB");
            public static readonly AgcoReserveStep_5_0 _0_53_dB = new AgcoReserveStep_5_0( 2, "0.53 dB");
            public static readonly AgcoReserveStep_5_0 _0_27_dB = new AgcoReserveStep_5_0( 3, "0.27 dB");

            /// <summary>
            /// Static field initializers run in textual order, so this registry must stay below the
            /// step fields it lists; moved above them, the array would be built from null
            /// references.
            /// </summary>
            public static readonly Steps<AgcoReserveStep_5_0> Steps = new Steps<AgcoReserveStep_5_0>(
                UnknownStepValue,
                new AgcoReserveStep_5_0[]
                {
                    _1_94_dB,
                    _1_02_dB,
                    _0_53_dB,
                    _0_27_dB,
                });

            /// <summary>
            /// Turns a stored id back into a step: (AgcoReserveStep_5_0)2 calls
            /// Steps.GetStepByID(2), and the known step with id 2 is _0_53_dB; what an id outside
            /// 0..3 yields is decided by the registry.
            /// </summary>
            public static explicit operator AgcoReserveStep_5_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The string goes to the registry unchanged, so a lookup for _1_02_dB uses its name
            /// text "1.02 dB", not the field name.
            /// </summary>
            public static explicit operator AgcoReserveStep_5_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Private, so every instance of this type is one of the five static fields above.
            /// </summary>
            private AgcoReserveStep_5_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Nine known steps: id 0 is PeakClipping, which carries no dB value, and ids 1 to 8 are
        /// levels 3 dB apart, so the level is -3 × (id - 1) dB; for example id 4 gives -3 × 3 =
        /// -9dB.
        /// </summary>
        public sealed class BroadbandMpoStep_5_0 : Step
        {
            public static readonly BroadbandMpoStep_5_0 UnknownStepValue = new BroadbandMpoStep_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - BroadbandMpo");
            public static readonly BroadbandMpoStep_5_0 PeakClipping = new BroadbandMpoStep_5_0( 0, "PeakClipping");
            /// <summary>
            /// The dB scale starts at id 1, not 0, because PeakClipping holds id 0; code mapping
            /// ids to levels has to skip that first step.
            /// </summary>
            public static readonly BroadbandMpoStep_5_0 _0dB = new BroadbandMpoStep_5_0( 1, "0dB");
            public static readonly BroadbandMpoStep_5_0 Minus3dB = new BroadbandMpoStep_5_0( 2, "-3dB");
            public static readonly BroadbandMpoStep_5_0 Minus6dB = new BroadbandMpoStep_5_0( 3, "-6dB");
            public static readonly BroadbandMpoStep_5_0 Minus9dB = new BroadbandMpoStep_5_0( 4, "-9dB");
            public static readonly BroadbandMpoStep_5_0 Minus12dB = new BroadbandMpoStep_5_0( 5, "-12dB");
            public static readonly BroadbandMpoStep_5_0 Minus15dB = new BroadbandMpoStep_5_0( 6, "-15dB");
            public static readonly BroadbandMpoStep_5_0 Minus18dB = new BroadbandMpoStep_5_0( 7, "-18dB");
            public static readonly BroadbandMpoStep_5_0 Minus21dB = new BroadbandMpoStep_5_0( 8, "-21dB");

            /// <summary>
            /// Entries follow id order from PeakClipping (0) to Minus21dB (8); a step added above
            /// needs a matching entry here with the next id.
            /// </summary>
            public static readonly Steps<BroadbandMpoStep_5_0> Steps = new Steps<BroadbandMpoStep_5_0>(
                UnknownStepValue,
                new BroadbandMpoStep_5_0[]
                {
                    PeakClipping,
                    _0dB,
                    Minus3dB,
                    Minus6dB,
                    Minus9dB,
                    Minus12dB,
                    Minus15dB,
                    Minus18dB,
                    Minus21dB,
                });

            /// <summary>
            /// For example (BroadbandMpoStep_5_0)1 asks the registry for id 1, which is _0dB, while
            /// id 0 is PeakClipping.
            /// </summary>
            public static explicit operator BroadbandMpoStep_5_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Names here have no space before the unit, such as "-9dB", whereas
            /// BroadbandMpoThresholdStep_5_0 uses "-9 dB", so a name valid for one type need not
            /// match a step of the other.
            /// </summary>
            public static explicit operator BroadbandMpoStep_5_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Private, so the nine levels plus the unknown step are the only instances of this
            /// type.
            /// </summary>
            private BroadbandMpoStep_5_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Three known modes; the third combines the first two rather than being a separate setting
        /// value of its own.
        /// </summary>
        public sealed class BroadbandMpoModeStep_5_0 : Step
        {
            public static readonly BroadbandMpoModeStep_5_0 UnknownStepValue = new BroadbandMpoModeStep_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - BroadbandMpoMode");
            /// <summary>
            /// AGCo holds id 0 and PC id 1, and AGCo_and_PC at id 2 pairs them in that same order.
            /// </summary>
            public static readonly BroadbandMpoModeStep_5_0 AGCo = new BroadbandMpoModeStep_5_0( 0, "AGCo");
            public static readonly BroadbandMpoModeStep_5_0 PC = new BroadbandMpoModeStep_5_0( 1, "PC");
            /// <summary>
            /// The name uses spaces, "AGCo and PC", so a string cast must use that text, not the
            /// field name with underscores.
            /// </summary>
            public static readonly BroadbandMpoModeStep_5_0 AGCo_and_PC = new BroadbandMpoModeStep_5_0( 2, "AGCo and PC");

            /// <summary>
            /// Lists the three modes in id order; as with the other registries, it has to stay
            /// below the fields it reads.
            /// </summary>
            public static readonly Steps<BroadbandMpoModeStep_5_0> Steps = new Steps<BroadbandMpoModeStep_5_0>(
                UnknownStepValue,
                new BroadbandMpoModeStep_5_0[]
                {
                    AGCo,
                    PC,
                    AGCo_and_PC,
                });

            /// <summary>
            /// For example (BroadbandMpoModeStep_5_0)1 asks the registry for id 1, which is PC.
            /// </summary>
            public static explicit operator BroadbandMpoModeStep_5_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Looks a mode up by its display name, such as "AGCo and PC".
            /// </summary>
            public static explicit operator BroadbandMpoModeStep_5_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Private, so callers can only use the three modes and the unknown step.
            /// </summary>
            private BroadbandMpoModeStep_5_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Eight known steps from 0 dB down to -21 dB, 3 dB apart, so the level is -3 × id dB; for
        /// example id 5 gives -15 dB. The levels match BroadbandMpoStep_5_0's, but each id here is
        /// one lower because there is no PeakClipping step: -9 dB is id 3 here and id 4 there.
        /// </summary>
        public sealed class BroadbandMpoThresholdStep_5_0 : Step
        {
            public static readonly BroadbandMpoThresholdStep_5_0 UnknownStepValue = new BroadbandMpoThresholdStep_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - BroadbandMpoThreshold");
            /// <summary>
            /// Id 0 is a level here, unlike in BroadbandMpoStep_5_0, where id 0 is PeakClipping.
            /// </summary>
            public static readonly BroadbandMpoThresholdStep_5_0 _0_dB = new BroadbandMpoThresholdStep_5_0( 0, "0 dB");
            public static readonly BroadbandMpoThresholdStep_5_0 Minus3_dB = new BroadbandMpoThresholdStep_5_0( 1, "-3 dB");
            public static readonly BroadbandMpoThresholdStep_5_0 Minus6_dB = new BroadbandMpoThresholdStep_5_0( 2, "-6 dB");
            public static readonly BroadbandMpoThresholdStep_5_0 Minus9_dB = new BroadbandMpoThresholdStep_5_0( 3, "-9 dB");
            public static readonly BroadbandMpoThresholdStep_5_0 Minus12_dB = new BroadbandMpoThresholdStep_5_0( 4, "-12 dB");
            public static readonly BroadbandMpoThresholdStep_5_0 Minus15_dB = new BroadbandMpoThresholdStep_5_0( 5, "-15 dB");
            public static readonly BroadbandMpoThresholdStep_5_0 Minus18_dB = new BroadbandMpoThresholdStep_5_0( 6, "-18 dB");
            public static readonly BroadbandMpoThresholdStep_5_0 Minus21_dB = new BroadbandMpoThresholdStep_5_0( 7, "-21 dB");

            /// <summary>
            /// Lists the eight levels in id order, from _0_dB (0) to Minus21_dB (7).
            /// </summary>
            public static readonly Steps<BroadbandMpoThresholdStep_5_0> Steps = new Steps<BroadbandMpoThresholdStep_5_0>(
                UnknownStepValue,
                new BroadbandMpoThresholdStep_5_0[]
                {
                    _0_dB,
                    Minus3_dB,
                    Minus6_dB,
                    Minus9_dB,
                    Minus12_dB,
                    Minus15_dB,
                    Minus18_dB,
                    Minus21_dB,
                });

            /// <summary>
            /// For example (BroadbandMpoThresholdStep_5_0)3 asks the registry for id 3, which is
            /// Minus3_dB's neighbour Minus9_dB, the -9 dB step.
            /// </summary>
            public static explicit operator BroadbandMpoThresholdStep_5_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Names carry a space before the unit, such as "-12 dB", so text taken from
            /// BroadbandMpoStep_5_0 would not match.
            /// </summary>
            public static explicit operator BroadbandMpoThresholdStep_5_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Private, so only the eight levels and the unknown step exist.
            /// </summary>
            private BroadbandMpoThresholdStep_5_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Sixty-four known steps, 1 dB apart, whose level in dB is the negated id: 0dB at id 0
        /// through -63dB at id 63; for example id 27 gives -27dB.
        /// </summary>
        public sealed class ChannelMpoStep_5_0 : Step
        {
            /// <summary>
            /// Id -1 stays apart from the range 0..63, so it never matches the position of a known
            /// step in the array.
            /// </summary>
            public static readonly ChannelMpoStep_5_0 UnknownStepValue = new ChannelMpoStep_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - ChannelMpo");
            /// <summary>
            /// Field names and name texts follow the same rule throughout: MinusNdB has id N and
            /// name "-NdB".
            /// </summary>
            public static readonly ChannelMpoStep_5_0 _0dB = new ChannelMpoStep_5_0( 0, "0dB");
            public static readonly ChannelMpoStep_5_0 Minus1dB = new ChannelMpoStep_5_0( 1, "-1dB");
            public static readonly ChannelMpoStep_5_0 Minus2dB = new ChannelMpoStep_5_0( 2, "-2dB");
            public static readonly ChannelMpoStep_5_0 Minus3dB = new ChannelMpoStep_5_0( 3, "-3dB");
            public static readonly ChannelMpoStep_5_0 Minus4dB = new ChannelMpoStep_5_0( 4, "-4dB");
            public static readonly ChannelMpoStep_5_0 Minus5dB = new ChannelMpoStep_5_0( 5, "-5dB");
            public static readonly ChannelMpoStep_5_0 Minus6dB = new ChannelMpoStep_5_0( 6, "-6dB");
            public static readonly ChannelMpoStep_5_0 Minus7dB = new ChannelMpoStep_5_0( 7, "-7dB");
            public static readonly ChannelMpoStep_5_0 Minus8dB = new ChannelMpoStep_5_0( 8, "-8dB");
            public static readonly ChannelMpoStep_5_0 Minus9dB = new ChannelMpoStep_5_0( 9, "-9dB");
            public static readonly ChannelMpoStep_5_0 Minus10dB = new ChannelMpoStep_5_0( 10, "-10dB");
            public static readonly ChannelMpoStep_5_0 Minus11dB = new ChannelMpoStep_5_0( 11, "-11dB");
            public static readonly ChannelMpoStep_5_0 Minus12dB = new ChannelMpoStep_5_0( 12, "-12dB");
            public static readonly ChannelMpoStep_5_0 Minus13dB = new ChannelMpoStep_5_0( 13, "-13dB");
            public static readonly ChannelMpoStep_5_0 Minus14dB = new ChannelMpoStep_5_0( 14, "-14dB");
            public static readonly ChannelMpoStep_5_0 Minus15dB = new ChannelMpoStep_5_0( 15, "-15dB");
            public static readonly ChannelMpoStep_5_0 Minus16dB = new ChannelMpoStep_5_0( 16, "-16dB");
            public static readonly ChannelMpoStep_5_0 Minus17dB = new ChannelMpoStep_5_0( 17, "-17dB");
            public static readonly ChannelMpoStep_5_0 Minus18dB = new ChannelMpoStep_5_0( 18, "-18dB");
            public static readonly ChannelMpoStep_5_0 Minus19dB = new ChannelMpoStep_5_0( 19, "-19dB");
            public static readonly ChannelMpoStep_5_0 Minus20dB = new ChannelMpoStep_5_0( 20, "-20dB");
            public static readonly ChannelMpoStep_5_0 Minus21dB = new ChannelMpoStep_5_0( 21, "-21dB");
            public static readonly ChannelMpoStep_5_0 Minus22dB = new ChannelMpoStep_5_0( 22, "-22dB");
            public static readonly ChannelMpoStep_5_0 Minus23dB = new ChannelMpoStep_5_0( 23, "-23dB");
            public static readonly ChannelMpoStep_5_0 Minus24dB = new ChannelMpoStep_5_0( 24, "-24dB");
            public static readonly ChannelMpoStep_5_0 Minus25dB = new ChannelMpoStep_5_0( 25, "-25dB");
            public static readonly ChannelMpoStep_5_0 Minus26dB = new ChannelMpoStep_5_0( 26, "-26dB");
            public static readonly ChannelMpoStep_5_0 Minus27dB = new ChannelMpoStep_5_0( 27, "-27dB");
            public static readonly ChannelMpoStep_5_0 Minus28dB = new ChannelMpoStep_5_0( 28, "-28dB");
            public static readonly ChannelMpoStep_5_0 Minus29dB = new ChannelMpoStep_5_0( 29, "-29dB");
            public static readonly ChannelMpoStep_5_0 Minus30dB = new ChannelMpoStep_5_0( 30, "-30dB");
            public static readonly ChannelMpoStep_5_0 Minus31dB = new ChannelMpoStep_5_0( 31, "-31dB");
            public static readonly ChannelMpoStep_5_0 Minus32dB = new ChannelMpoStep_5_0( 32, "-32dB");
            public static readonly ChannelMpoStep_5_0 Minus33dB = new ChannelMpoStep_5_0( 33, "-33dB");
            public static readonly ChannelMpoStep_5_0 Minus34dB = new ChannelMpoStep_5_0( 34, "-34dB");
            public static readonly ChannelMpoStep_5_0 Minus35dB = new ChannelMpoStep_5_0( 35, "-35dB");
            public static readonly ChannelMpoStep_5_0 Minus36dB = new ChannelMpoStep_5_0( 36, "-36dB");
            public static readonly ChannelMpoStep_5_0 Minus37dB = new ChannelMpoStep_5_0( 37, "-37dB");
            public static readonly ChannelMpoStep_5_0 Minus38dB = new ChannelMpoStep_5_0( 38, "-38dB");
            public static readonly ChannelMpoStep_5_0 Minus39dB = new ChannelMpoStep_5_0( 39, "-39dB");
            public static readonly ChannelMpoStep_5_0 Minus40dB = new ChannelMpoStep_5_0( 40, "-40dB");
            public static readonly ChannelMpoStep_5_0 Minus41dB = new ChannelMpoStep_5_0( 41, "-41dB");
            public static readonly ChannelMpoStep_5_0 Minus42dB = new ChannelMpoStep_5_0( 42, "-42dB");
            public static readonly ChannelMpoStep_5_0 Minus43dB = new ChannelMpoStep_5_0( 43, "-43dB");
            public static readonly ChannelMpoStep_5_0 Minus44dB = new ChannelMpoStep_5_0( 44, "-44dB");
            public static readonly ChannelMpoStep_5_0 Minus45dB = new ChannelMpoStep_5_0( 45, "-45dB");
            public static readonly ChannelMpoStep_5_0 Minus46dB = new ChannelMpoStep_5_0( 46, "-46dB");
            public static readonly ChannelMpoStep_5_0 Minus47dB = new ChannelMpoStep_5_0( 47, "-47dB");
            public static readonly ChannelMpoStep_5_0 Minus48dB = new ChannelMpoStep_5_0( 48, "-48dB");
            public static readonly ChannelMpoStep_5_0 Minus49dB = new ChannelMpoStep_5_0( 49, "-49dB");
            public static readonly ChannelMpoStep_5_0 Minus50dB = new ChannelMpoStep_5_0( 50, "-50dB");
            public static readonly ChannelMpoStep_5_0 Minus51dB = new ChannelMpoStep_5_0( 51, "-51dB");
            public static readonly ChannelMpoStep_5_0 Minus52dB = new ChannelMpoStep_5_0( 52, "-52dB");
            public static readonly ChannelMpoStep_5_0 Minus53dB = new ChannelMpoStep_5_0( 53, "-53dB");
            public static readonly ChannelMpoStep_5_0 Minus54dB = new ChannelMpoStep_5_0( 54, "-54dB");
            public static readonly ChannelMpoStep_5_0 Minus55dB = new ChannelMpoStep_5_0( 55, "-55dB");
            public static readonly ChannelMpoStep_5_0 Minus56dB = new ChannelMpoStep_5_0( 56, "-56dB");
            public static readonly ChannelMpoStep_5_0 Minus57dB = new ChannelMpoStep_5_0( 57, "-57dB");
            public static readonly ChannelMpoStep_5_0 Minus58dB = new ChannelMpoStep_5_0( 58, "-58dB");
            public static readonly ChannelMpoStep_5_0 Minus59dB = new ChannelMpoStep_5_0( 59, "-59dB");
            public static readonly ChannelMpoStep_5_0 Minus60dB = new ChannelMpoStep_5_0( 60, "-60dB");
            public static readonly ChannelMpoStep_5_0 Minus61dB = new ChannelMpoStep_5_0( 61, "-61dB");
            public static readonly ChannelMpoStep_5_0 Minus62dB = new ChannelMpoStep_5_0( 62, "-62dB");
            public static readonly ChannelMpoStep_5_0 Minus63dB = new ChannelMpoStep_5_0( 63, "-63dB");

            /// <summary>
            /// All 64 steps in id order; each entry's position equals its id, so adding, removing
            /// or reordering a field needs the same change here.
            /// </summary>
            public static readonly Steps<ChannelMpoStep_5_0> Steps = new Steps<ChannelMpoStep_5_0>(
                UnknownStepValue,
                new ChannelMpoStep_5_0[]
                {
                    _0dB,
                    Minus1dB,
                    Minus2dB,
                    Minus3dB,
                    Minus4dB,
                    Minus5dB,
                    Minus6dB,
                    Minus7dB,
                    Minus8dB,
                    Minus9dB,
                    Minus10dB,
                    Minus11dB,
                    Minus12dB,
                    Minus13dB,
                    Minus14dB,
                    Minus15dB,
                    Minus16dB,
                    Minus17dB,
                    Minus18dB,
                    Minus19dB,
                    Minus20dB,
                    Minus21dB,
                    Minus22dB,
                    Minus23dB,
                    Minus24dB,
                    Minus25dB,
                    Minus26dB,
                    Minus27dB,
                    Minus28dB,
                    Minus29dB,
                    Minus30dB,
                    Minus31dB,
                    Minus32dB,
                    Minus33dB,
                    Minus34dB,
                    Minus35dB,
                    Minus36dB,
                    Minus37dB,
                    Minus38dB,
                    Minus39dB,
                    Minus40dB,
                    Minus41dB,
                    Minus42dB,
                    Minus43dB,
                    Minus44dB,
                    Minus45dB,
                    Minus46dB,
                    Minus47dB,
                    Minus48dB,
                    Minus49dB,
                    Minus50dB,
                    Minus51dB,
                    Minus52dB,
                    Minus53dB,
                    Minus54dB,
                    Minus55dB,
                    Minus56dB,
                    Minus57dB,
                    Minus58dB,
                    Minus59dB,
                    Minus60dB,
                    Minus61dB,
                    Minus62dB,
                    Minus63dB,
                });

            /// <summary>
            /// For example (ChannelMpoStep_5_0)40 asks the registry for id 40, which is Minus40dB.
            /// </summary>
            public static explicit operator ChannelMpoStep_5_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Looks a step up by its display name, such as "-40dB", with no space before the unit.
            /// </summary>
            public static explicit operator ChannelMpoStep_5_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Private, so the 64 levels and the unknown step are the only instances.
            /// </summary>
            private ChannelMpoStep_5_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Twenty-two known steps from 0dB to -21dB, 1 dB apart, with the same ids and names as the
        /// first 22 steps of ChannelMpoStep_5_0; being a separate sealed type, a value of one
        /// cannot be passed where the other is expected without a conversion.
        /// </summary>
        public sealed class ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 : Step
        {
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 UnknownStepValue = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - ChannelMpoLowfreqAttenuationOpenSet1");
            /// <summary>
            /// As in ChannelMpoStep_5_0, the level in dB is the negated id, so id 12 is Minus12dB.
            /// </summary>
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 _0dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 0, "0dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus1dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 1, "-1dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus2dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 2, "-2dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus3dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 3, "-3dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus4dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 4, "-4dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus5dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 5, "-5dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus6dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 6, "-6dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus7dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 7, "-7dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus8dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 8, "-8dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus9dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 9, "-9dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus10dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 10, "-10dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus11dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 11, "-11dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus12dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 12, "-12dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus13dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 13, "-13dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus14dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 14, "-14dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus15dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 15, "-15dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus16dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 16, "-16dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus17dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 17, "-17dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus18dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 18, "-18dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus19dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 19, "-19dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus20dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 20, "-20dB");
            public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_5_0 Minus21dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0( 21, "-21dB");

            /// <summary>
            /// Lists the 22 steps in id order, from _0dB (0) to Minus21dB (21), and must stay below
            /// those fields.
            /// </summary>
            public static readonly Steps<ChannelMpoLowfreqAttenuationOpenSet1Step_5_0> Steps = new Steps<ChannelMpoLowfreqAttenuationOpenSet1Step_5_0>(
                UnknownStepValue,
                new ChannelMpoLowfreqAttenuationOpenSet1Step_5_0[]
                {
                    _0dB,
                    Minus1dB,
                    Minus2dB,
                    Minus3dB,
                    Minus4dB,
                    Minus5dB,
                    Minus6dB,
                    Minus7dB,
                    Minus8dB,
                    Minus9dB,
                    Minus10dB,
                    Minus11dB,
                    Minus12dB,
                    Minus13dB,
                    Minus14dB,
                    Minus15dB,
                    Minus16dB,
                    Minus17dB,
                    Minus18dB,
                    Minus19dB,
                    Minus20dB,
                    Minus21dB,
                });

            /// <summary>
            /// For example (ChannelMpoLowfreqAttenuationOpenSet1Step_5_0)21 asks the registry for
            /// id 21, which is Minus21dB, the last known step.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet1Step_5_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Looks a step up by its display name, in the same "-NdB" form as ChannelMpoStep_5_0.
            /// </summary>
            public static explicit operator ChannelMpoLowfreqAttenuationOpenSet1Step_5_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Private, so only the 22 levels and the unknown step exist for this setting.
            /// </summary>
            private ChannelMpoLowfreqAttenuationOpenSet1Step_5_0(int id, string name) : base(id, name) { }
        }
    }
}
