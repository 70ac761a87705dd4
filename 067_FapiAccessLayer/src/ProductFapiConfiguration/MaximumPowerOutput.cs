/*
 * Defines closed sets of named setting values for maximum power output, each as a sealed Step
 * subclass whose only instances are made in its own static constructor. Each static constructor
 * creates one instance per allowed value with a numeric id and a display name, assigns it to a
 * static field, and hands all of them, the unknown entry first, to a Steps<T> registry. Where a
 * class declares explicit casts from int or string, they pass the lookup to that registry; any
 * access to a static member runs the static constructor first, so the registry is filled before a
 * cast reads it. Real ids start at 0 and rise by one, while -1 is kept for the UnknownStepValue
 * entry.
 */
using FapiAccessLayer;


namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MaximumPowerOutput
    {
        public sealed partial class MpoTypeStep_2_1 : Step
        {
            /// <summary>
            /// Runs once, before the first use of any static member, and fills Channel, Broadband,
            /// Both and the unknown entry. The assignments inside the argument list run left to
            /// right before the Steps constructor is called, so each field and the registry hold
            /// the same object.
            /// </summary>
            static MpoTypeStep_2_1() {
                // The unknown entry's name is built with nameof, giving "UnknownStepValue -
                // MaximumPowerOutput 2.1 - MpoType", so renaming that field or the outer class
                // changes this text.
                Steps = new Steps<MpoTypeStep_2_1>(
                    UnknownStepValue = new MpoTypeStep_2_1(-1, $"{nameof(UnknownStepValue)} - {nameof(MaximumPowerOutput)} 2.1 - MpoType"),
                    Channel = new MpoTypeStep_2_1(0, nameof(Channel)),
                    Broadband = new MpoTypeStep_2_1(1, nameof(Broadband)),
                    Both = new MpoTypeStep_2_1(2, nameof(Both))
                );
            }

            /// <summary>
            /// Private, so the four instances made in the static constructor are the only ones of
            /// this type; the id and name go straight to the Step base.
            /// </summary>
            private MpoTypeStep_2_1(int id, string name) : base(id, name) { }
        }

        
        /// <summary>
        /// Four selectable frequencies with ids 0 to 3 that rise with the id: id 2 is "1123 Hz" and
        /// id 3 is the highest, "1371 Hz".
        /// </summary>
        public sealed class AgcoLowfreqFrequencyStep_4_0 : Step
        {
             /// <summary>
             /// Id -1 entry, kept apart from the real ids that start at 0.
             /// </summary>
             public static readonly AgcoLowfreqFrequencyStep_4_0 UnknownStepValue;
             /// <summary>
             /// The leading underscore is needed because an identifier can't begin with a digit;
             /// the name registered for this value is the text "543 Hz", not the identifier.
             /// </summary>
             public static readonly AgcoLowfreqFrequencyStep_4_0 _543_Hz;
             public static readonly AgcoLowfreqFrequencyStep_4_0 _881_Hz;
             public static readonly AgcoLowfreqFrequencyStep_4_0 _1123_Hz;
             public static readonly AgcoLowfreqFrequencyStep_4_0 _1371_Hz;
            /// <summary>
            /// Registry of all five instances of this class, built once in the static constructor
            /// and read by both explicit casts.
            /// </summary>
            public static readonly Steps<AgcoLowfreqFrequencyStep_4_0> Steps;
            
            /// <summary>
            /// Casting an int id, as in (AgcoLowfreqFrequencyStep_4_0)1, asks the registry for the
            /// step with id 1, which here is _881_Hz; the result for an id with no entry is decided
            /// by Steps.
            /// </summary>
            public static explicit operator AgcoLowfreqFrequencyStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// String casts look up by name, and the names registered here are display texts such
            /// as "881 Hz", not field identifiers such as _881_Hz.
            /// </summary>
            public static explicit operator AgcoLowfreqFrequencyStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// The readonly fields may be assigned here because this is the static constructor;
            /// each field is set inside the argument list before Steps is constructed, so field and
            /// registry share one object.
            /// </summary>
            static AgcoLowfreqFrequencyStep_4_0() {
                Steps = new Steps<AgcoLowfreqFrequencyStep_4_0>(
                    UnknownStepValue = new AgcoLowfreqFrequencyStep_4_0(-1, $"{nameof(UnknownStepValue)} - {nameof(MaximumPowerOutput)} 4.0 - AgcoLowfreqFrequency"),
                   _543_Hz = new AgcoLowfreqFrequencyStep_4_0(0, "543 Hz"),
                   _881_Hz = new AgcoLowfreqFrequencyStep_4_0(1, "881 Hz"),
                  _1123_Hz = new AgcoLowfreqFrequencyStep_4_0(2, "1123 Hz"),
                  _1371_Hz = new AgcoLowfreqFrequencyStep_4_0(3, "1371 Hz")
                );
            }

            /// <summary>
            /// Private so no instance beyond the five created above can exist.
            /// </summary>
            private AgcoLowfreqFrequencyStep_4_0(int id, string name) : base(id, name) { }
        }
        
        /// <summary>
        /// Low-frequency threshold choices: id 0 is "off" and ids 1 to 7 run from -12 dB up to -1.5
        /// dB in uneven steps (2.5, 2, then 1.5 dB apart), so no formula maps id to dB and this
        /// table is the only mapping.
        /// </summary>
        public sealed class AgcoLowfreqThresholdStep_4_0 : Step
        {
             public static readonly AgcoLowfreqThresholdStep_4_0 UnknownStepValue;
             /// <summary>
             /// Off takes id 0, so the dB values begin at id 1.
             /// </summary>
             public static readonly AgcoLowfreqThresholdStep_4_0 Off;
             public static readonly AgcoLowfreqThresholdStep_4_0 Minus12_dB;
             /// <summary>
             /// The underscore stands for the decimal point in the identifier: Minus9_5_dB is
             /// registered as "-9.5 dB".
             /// </summary>
             public static readonly AgcoLowfreqThresholdStep_4_0 Minus9_5_dB;
             public static readonly AgcoLowfreqThresholdStep_4_0 Minus7_5_dB;
             public static readonly AgcoLowfreqThresholdStep_4_0 Minus6_dB;
             public static readonly AgcoLowfreqThresholdStep_4_0 Minus4_5_dB;
             public static readonly AgcoLowfreqThresholdStep_4_0 Minus3_dB;
             public static readonly AgcoLowfreqThresholdStep_4_0 Minus1_5_dB;
            /// <summary>
            /// Holds the unknown entry plus eight real values, ids -1 and 0 to 7.
            /// </summary>
            public static readonly Steps<AgcoLowfreqThresholdStep_4_0> Steps;
            
            /// <summary>
            /// (AgcoLowfreqThresholdStep_4_0)5 gives Minus4_5_dB, the "-4.5 dB" entry, since Off
            /// shifts every dB value up by one id.
            /// </summary>
            public static explicit operator AgcoLowfreqThresholdStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The registered texts are lowercase "off" and forms such as "-7.5 dB" with a space
            /// before the unit, not the field identifiers.
            /// </summary>
            public static explicit operator AgcoLowfreqThresholdStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Changing an id in this list changes which value every int cast with that number
            /// returns, so the ids must stay unique and in step with stored settings.
            /// </summary>
            static AgcoLowfreqThresholdStep_4_0() {
                Steps = new Steps<AgcoLowfreqThresholdStep_4_0>(
                    UnknownStepValue = new AgcoLowfreqThresholdStep_4_0(-1, $"{nameof(UnknownStepValue)} - {nameof(MaximumPowerOutput)} 4.0 - AgcoLowfreqThreshold"),
                        Off = new AgcoLowfreqThresholdStep_4_0(0, "off"),
                   Minus12_dB = new AgcoLowfreqThresholdStep_4_0(1, "-12 dB"),
                  Minus9_5_dB = new AgcoLowfreqThresholdStep_4_0(2, "-9.5 dB"),
                  Minus7_5_dB = new AgcoLowfreqThresholdStep_4_0(3, "-7.5 dB"),
                    Minus6_dB = new AgcoLowfreqThresholdStep_4_0(4, "-6 dB"),
                  Minus4_5_dB = new AgcoLowfreqThresholdStep_4_0(5, "-4.5 dB"),
                    Minus3_dB = new AgcoLowfreqThresholdStep_4_0(6, "-3 dB"),
                  Minus1_5_dB = new AgcoLowfreqThresholdStep_4_0(7, "-1.5 dB")
                );
            }

            /// <summary>
            /// Private, keeping the nine instances above the only ones.
            /// </summary>
            private AgcoLowfreqThresholdStep_4_0(int id, string name) : base(id, name) { }
        }
        
        /// <summary>
        /// Four reserve levels whose dB value falls as the id rises: id 0 is 1.94 dB and id 3 is
        /// 0.27 dB.
        /// </summary>
        public sealed class AgcoReserveStep_4_0 : Step
        {
             public static readonly AgcoReserveStep_4_0 UnknownStepValue;
             /// <summary>
             /// Unlike the other dB classes these values are positive; the identifier _1_94_dB
             /// spells 1.94 with underscores for the leading digit and the decimal point.
             /// </summary>
             public static readonly AgcoReserveStep_4_0 _1_94_dB;
             public static readonly AgcoReserveStep_4_0 _1_02_dB;
             public static readonly AgcoReserveStep_4_0 _0_53_dB;
             public static readonly AgcoReserveStep_4_0 _0_27_dB;
            /// <summary>
            /// Registry of the unknown entry and ids 0 to 3, filled by the static constructor
            /// below.
            /// </summary>
            public static readonly Steps<AgcoReserveStep_4_0> Steps;
            
            /// <summary>
            /// (AgcoReserveStep_4_0)2 gives _0_53_dB.
            /// </summary>
            public static explicit operator AgcoReserveStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Looks up by registered text such as "1.02 dB".
            /// </summary>
            public static explicit operator AgcoReserveStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Same registration pattern as the other classes: fields are set in the argument list,
            /// then all five go to one registry.
            /// </summary>
            static AgcoReserveStep_4_0() {
                Steps = new Steps<AgcoReserveStep_4_0>(
                    UnknownStepValue = new AgcoReserveStep_4_0(-1, $"{nameof(UnknownStepValue)} - {nameof(MaximumPowerOutput)} 4.0 - AgcoReserve"),
                   _1_94_dB = new AgcoReserveStep_4_0(0, "1.94 dB"),
                   _1_02_dB = new AgcoReserveStep_4_0(1, "1.02 dB"),
                   _0_53_dB = new AgcoReserveStep_4_0(2, "0.53 dB"),
                   _0_27_dB = new AgcoReserveStep_4_0(3, "0.27 dB")
                );
            }

            /// <summary>
            /// Private, so only the five instances above exist.
            /// </summary>
            private AgcoReserveStep_4_0(int id, string name) : base(id, name) { }
        }
        
        /// <summary>
        /// Id 0 is PeakClipping, a named mode rather than a level, and ids 1 to 8 are levels 3 dB
        /// apart: id k means -(k-1)*3 dB, so id 5 is "-12dB" and id 8 is "-21dB".
        /// </summary>
        public sealed class BroadbandMpoStep_4_0 : Step
        {
             public static readonly BroadbandMpoStep_4_0 UnknownStepValue;
             /// <summary>
             /// PeakClipping's name comes from nameof, so it equals the field identifier and
             /// follows any rename.
             /// </summary>
             public static readonly BroadbandMpoStep_4_0 PeakClipping;
             /// <summary>
             /// Names in this class have no space before dB, unlike BroadbandMpoThresholdStep_4_0,
             /// which uses "-3 dB", so the same level has different text in the two classes.
             /// </summary>
             public static readonly BroadbandMpoStep_4_0 _0dB;
             public static readonly BroadbandMpoStep_4_0 Minus3dB;
             public static readonly BroadbandMpoStep_4_0 Minus6dB;
             public static readonly BroadbandMpoStep_4_0 Minus9dB;
             public static readonly BroadbandMpoStep_4_0 Minus12dB;
             public static readonly BroadbandMpoStep_4_0 Minus15dB;
             public static readonly BroadbandMpoStep_4_0 Minus18dB;
             public static readonly BroadbandMpoStep_4_0 Minus21dB;
            /// <summary>
            /// Registry of ten instances: the unknown entry and ids 0 to 8.
            /// </summary>
            public static readonly Steps<BroadbandMpoStep_4_0> Steps;
            
            /// <summary>
            /// (BroadbandMpoStep_4_0)0 gives PeakClipping, not a dB level; levels start at id 1.
            /// </summary>
            public static explicit operator BroadbandMpoStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Looks up by registered text, such as "PeakClipping" or "-9dB".
            /// </summary>
            public static explicit operator BroadbandMpoStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Fills the unknown entry, PeakClipping and eight levels, in that order, before
            /// building the registry.
            /// </summary>
            static BroadbandMpoStep_4_0() {
                Steps = new Steps<BroadbandMpoStep_4_0>(
                    UnknownStepValue = new BroadbandMpoStep_4_0(-1, $"{nameof(UnknownStepValue)} - {nameof(MaximumPowerOutput)} 4.0 - BroadbandMpo"),
                       PeakClipping = new BroadbandMpoStep_4_0(0, nameof(PeakClipping)),
                                _0dB = new BroadbandMpoStep_4_0(1, "0dB"),
                            Minus3dB = new BroadbandMpoStep_4_0(2, "-3dB"),
                            Minus6dB = new BroadbandMpoStep_4_0(3, "-6dB"),
                            Minus9dB = new BroadbandMpoStep_4_0(4, "-9dB"),
                           Minus12dB = new BroadbandMpoStep_4_0(5, "-12dB"),
                           Minus15dB = new BroadbandMpoStep_4_0(6, "-15dB"),
                           Minus18dB = new BroadbandMpoStep_4_0(7, "-18dB"),
                           Minus21dB = new BroadbandMpoStep_4_0(8, "-21dB")
                );
            }

            /// <summary>
            /// Private, so the ten instances above are the only values.
            /// </summary>
            private BroadbandMpoStep_4_0(int id, string name) : base(id, name) { }
        }
        
        /// <summary>
        /// Three modes; AGCo_and_PC at id 2 names both of the others, and its registered name "AGCo
        /// and PC" uses spaces where the identifier has underscores.
        /// </summary>
        public sealed class BroadbandMpoModeStep_4_0 : Step
        {
             public static readonly BroadbandMpoModeStep_4_0 UnknownStepValue;
             /// <summary>
             /// The names for AGCo and PC come from nameof, so renaming these fields renames their
             /// registered text too.
             /// </summary>
             public static readonly BroadbandMpoModeStep_4_0 AGCo;
             public static readonly BroadbandMpoModeStep_4_0 PC;
             public static readonly BroadbandMpoModeStep_4_0 AGCo_and_PC;
            /// <summary>
            /// Registry of the unknown entry and ids 0 to 2.
            /// </summary>
            public static readonly Steps<BroadbandMpoModeStep_4_0> Steps;
            
            /// <summary>
            /// (BroadbandMpoModeStep_4_0)1 gives PC.
            /// </summary>
            public static explicit operator BroadbandMpoModeStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// "AGCo and PC" is the text to use for the combined mode, not the identifier
            /// AGCo_and_PC.
            /// </summary>
            public static explicit operator BroadbandMpoModeStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// The unknown entry's name here reads "UnknownStepValue - MaximumPowerOutput 4.0 -
            /// BroadbandMpoMode".
            /// </summary>
            static BroadbandMpoModeStep_4_0() {
                Steps = new Steps<BroadbandMpoModeStep_4_0>(
                    UnknownStepValue = new BroadbandMpoModeStep_4_0(-1, $"{nameof(UnknownStepValue)} - {nameof(MaximumPowerOutput)} 4.0 - BroadbandMpoMode"),
                            AGCo = new BroadbandMpoModeStep_4_0(0, nameof(AGCo)),
                              PC = new BroadbandMpoModeStep_4_0(1, nameof(PC)),
                    AGCo_and_PC = new BroadbandMpoModeStep_4_0(2, "AGCo and PC")
                );
            }

            /// <summary>
            /// Private, so only the four instances above exist.
            /// </summary>
            private BroadbandMpoModeStep_4_0(int id, string name) : base(id, name) { }
        }
        
        /// <summary>
        /// Eight thresholds 3 dB apart: id k means -3k dB, so id 4 is "-12 dB" and id 7, the last,
        /// is "-21 dB".
        /// </summary>
        public sealed class BroadbandMpoThresholdStep_4_0 : Step
        {
             public static readonly BroadbandMpoThresholdStep_4_0 UnknownStepValue;
             /// <summary>
             /// Id 0 is 0 dB here, whereas in BroadbandMpoStep_4_0 the same 0 dB level sits at id 1
             /// because PeakClipping takes id 0; ids can't be copied between the two classes.
             /// </summary>
             public static readonly BroadbandMpoThresholdStep_4_0 _0_dB;
             public static readonly BroadbandMpoThresholdStep_4_0 Minus3_dB;
             public static readonly BroadbandMpoThresholdStep_4_0 Minus6_dB;
             public static readonly BroadbandMpoThresholdStep_4_0 Minus9_dB;
             public static readonly BroadbandMpoThresholdStep_4_0 Minus12_dB;
             public static readonly BroadbandMpoThresholdStep_4_0 Minus15_dB;
             public static readonly BroadbandMpoThresholdStep_4_0 Minus18_dB;
             public static readonly BroadbandMpoThresholdStep_4_0 Minus21_dB;
            /// <summary>
            /// Registry of nine instances: the unknown entry and ids 0 to 7.
            /// </summary>
            public static readonly Steps<BroadbandMpoThresholdStep_4_0> Steps;
            
            /// <summary>
            /// (BroadbandMpoThresholdStep_4_0)3 gives Minus9_dB, following id times -3 dB.
            /// </summary>
            public static explicit operator BroadbandMpoThresholdStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Looks up by text with a space before the unit, such as "-15 dB".
            /// </summary>
            public static explicit operator BroadbandMpoThresholdStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Same pattern again; each field is assigned in the argument list before the registry
            /// is built from all of them.
            /// </summary>
            static BroadbandMpoThresholdStep_4_0() {
                Steps = new Steps<BroadbandMpoThresholdStep_4_0>(
                    UnknownStepValue = new BroadbandMpoThresholdStep_4_0(-1, $"{nameof(UnknownStepValue)} - {nameof(MaximumPowerOutput)} 4.0 - BroadbandMpoThreshold"),
                         _0_dB = new BroadbandMpoThresholdStep_4_0(0, "0 dB"),
                      Minus3_dB = new BroadbandMpoThresholdStep_4_0(1, "-3 dB"),
                      Minus6_dB = new BroadbandMpoThresholdStep_4_0(2, "-6 dB"),
                      Minus9_dB = new BroadbandMpoThresholdStep_4_0(3, "-9 dB"),
                     Minus12_dB = new BroadbandMpoThresholdStep_4_0(4, "-12 dB"),
                     Minus15_dB = new BroadbandMpoThresholdStep_4_0(5, "-15 dB"),
                     Minus18_dB = new BroadbandMpoThresholdStep_4_0(6, "-18 dB"),
                     Minus21_dB = new BroadbandMpoThresholdStep_4_0(7, "-21 dB")
                );
            }

            /// <summary>
            /// Private, so the nine instances above are the only values.
            /// </summary>
            private BroadbandMpoThresholdStep_4_0(int id, string name) : base(id, name) { }
        }
        
        /// <summary>
        /// Sixty-four channel levels in 1 dB steps: id n means -n dB for n from 0 to 63, so id 17
        /// is Minus17dB with name "-17dB".
        /// </summary>
        public sealed class ChannelMpoStep_4_0 : Step
        {
             /// <summary>
             /// Id -1 entry; every other field below takes the id matching the number in its name.
             /// </summary>
             public static readonly ChannelMpoStep_4_0 UnknownStepValue;
             /// <summary>
             /// Id 0; the leading underscore lets the identifier start with a digit.
             /// </summary>
             public static readonly ChannelMpoStep_4_0 _0dB;
             public static readonly ChannelMpoStep_4_0 Minus1dB;
             public static readonly ChannelMpoStep_4_0 Minus2dB;
             public static readonly ChannelMpoStep_4_0 Minus3dB;
             public static readonly ChannelMpoStep_4_0 Minus4dB;
             public static readonly ChannelMpoStep_4_0 Minus5dB;
             public static readonly ChannelMpoStep_4_0 Minus6dB;
             public static readonly ChannelMpoStep_4_0 Minus7dB;
             public static readonly ChannelMpoStep_4_0 Minus8dB;
             public static readonly ChannelMpoStep_4_0 Minus9dB;
             public static readonly ChannelMpoStep_4_0 Minus10dB;
             public static readonly ChannelMpoStep_4_0 Minus11dB;
             public static readonly ChannelMpoStep_4_0 Minus12dB;
             public static readonly ChannelMpoStep_4_0 Minus13dB;
             public static readonly ChannelMpoStep_4_0 Minus14dB;
             public static readonly ChannelMpoStep_4_0 Minus15dB;
             public static readonly ChannelMpoStep_4_0 Minus16dB;
             public static readonly ChannelMpoStep_4_0 Minus17dB;
             public static readonly ChannelMpoStep_4_0 Minus18dB;
             public static readonly ChannelMpoStep_4_0 Minus19dB;
             public static readonly ChannelMpoStep_4_0 Minus20dB;
             public static readonly ChannelMpoStep_4_0 Minus21dB;
             public static readonly ChannelMpoStep_4_0 Minus22dB;
             public static readonly ChannelMpoStep_4_0 Minus23dB;
             public static readonly ChannelMpoStep_4_0 Minus24dB;
             public static readonly ChannelMpoStep_4_0 Minus25dB;
             public static readonly ChannelMpoStep_4_0 Minus26dB;
             public static readonly ChannelMpoStep_4_0 Minus27dB;
             public static readonly ChannelMpoStep_4_0 Minus28dB;
             public static readonly ChannelMpoStep_4_0 Minus29dB;
             public static readonly ChannelMpoStep_4_0 Minus30dB;
             /// <summary>
             /// Ids keep counting by one with no gaps, so Minus31dB is id 31.
             /// </summary>
             public static readonly ChannelMpoStep_4_0 Minus31dB;
             public static readonly ChannelMpoStep_4_0 Minus32dB;
             public static readonly ChannelMpoStep_4_0 Minus33dB;
             public static readonly ChannelMpoStep_4_0 Minus34dB;
             public static readonly ChannelMpoStep_4_0 Minus35dB;
             public static readonly ChannelMpoStep_4_0 Minus36dB;
             public static readonly ChannelMpoStep_4_0 Minus37dB;
             public static readonly ChannelMpoStep_4_0 Minus38dB;
             public static readonly ChannelMpoStep_4_0 Minus39dB;
             public static readonly ChannelMpoStep_4_0 Minus40dB;
             public static readonly ChannelMpoStep_4_0 Minus41dB;
             public static readonly ChannelMpoStep_4_0 Minus42dB;
             public static readonly ChannelMpoStep_4_0 Minus43dB;
             public static readonly ChannelMpoStep_4_0 Minus44dB;
             public static readonly ChannelMpoStep_4_0 Minus45dB;
             public static readonly ChannelMpoStep_4_0 Minus46dB;
             public static readonly ChannelMpoStep_4_0 Minus47dB;
             public static readonly ChannelMpoStep_4_0 Minus48dB;
             public static readonly ChannelMpoStep_4_0 Minus49dB;
             public static readonly ChannelMpoStep_4_0 Minus50dB;
             public static readonly ChannelMpoStep_4_0 Minus51dB;
             public static readonly ChannelMpoStep_4_0 Minus52dB;
             public static readonly ChannelMpoStep_4_0 Minus53dB;
             public static readonly ChannelMpoStep_4_0 Minus54dB;
             public static readonly ChannelMpoStep_4_0 Minus55dB;
             public static readonly ChannelMpoStep_4_0 Minus56dB;
             public static readonly ChannelMpoStep_4_0 Minus57dB;
             public static readonly ChannelMpoStep_4_0 Minus58dB;
             public static readonly ChannelMpoStep_4_0 Minus59dB;
             public static readonly ChannelMpoStep_4_0 Minus60dB;
             public static readonly ChannelMpoStep_4_0 Minus61dB;
             public static readonly ChannelMpoStep_4_0 Minus62dB;
             /// <summary>
             /// Id 63, the largest id in this class.
             /// </summary>
             public static readonly ChannelMpoStep_4_0 Minus63dB;
            /// <summary>
            /// Registry of 65 instances: the unknown entry and ids 0 to 63.
            /// </summary>
            public static readonly Steps<ChannelMpoStep_4_0> Steps;
            
            /// <summary>
            /// (ChannelMpoStep_4_0)63 gives Minus63dB; an id of 64 or more has no entry here, and
            /// what the registry returns then is up to Steps.
            /// </summary>
            public static explicit operator ChannelMpoStep_4_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Looks up by text with no space before dB, such as "-40dB".
            /// </summary>
            public static explicit operator ChannelMpoStep_4_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Builds all 65 instances in id order and hands them to the registry in one call.
            /// </summary>
            static ChannelMpoStep_4_0() {
                Steps = new Steps<ChannelMpoStep_4_0>(
                    UnknownStepValue = new ChannelMpoStep_4_0(-1, $"{nameof(UnknownStepValue)} - {nameof(MaximumPowerOutput)} 4.0 - ChannelMpo"),
                              _0dB = new ChannelMpoStep_4_0(0, "0dB"),
                           Minus1dB = new ChannelMpoStep_4_0(1, "-1dB"),
                           Minus2dB = new ChannelMpoStep_4_0(2, "-2dB"),
                           Minus3dB = new ChannelMpoStep_4_0(3, "-3dB"),
                           Minus4dB = new ChannelMpoStep_4_0(4, "-4dB"),
                           Minus5dB = new ChannelMpoStep_4_0(5, "-5dB"),
                           Minus6dB = new ChannelMpoStep_4_0(6, "-6dB"),
                           Minus7dB = new ChannelMpoStep_4_0(7, "-7dB"),
                           Minus8dB = new ChannelMpoStep_4_0(8, "-8dB"),
                           Minus9dB = new ChannelMpoStep_4_0(9, "-9dB"),
                          Minus10dB = new ChannelMpoStep_4_0(10, "-10dB"),
                          Minus11dB = new ChannelMpoStep_4_0(11, "-11dB"),
                          Minus12dB = new ChannelMpoStep_4_0(12, "-12dB"),
                          Minus13dB = new ChannelMpoStep_4_0(13, "-13dB"),
                          Minus14dB = new ChannelMpoStep_4_0(14, "-14dB"),
                          Minus15dB = new ChannelMpoStep_4_0(15, "-15dB"),
                          Minus16dB = new ChannelMpoStep_4_0(16, "-16dB"),
                          Minus17dB = new ChannelMpoStep_4_0(17, "-17dB"),
                          Minus18dB = new ChannelMpoStep_4_0(18, "-18dB"),
                          Minus19dB = new ChannelMpoStep_4_0(19, "-19dB"),
                          Minus20dB = new ChannelMpoStep_4_0(20, "-20dB"),
                          Minus21dB = new ChannelMpoStep_4_0(21, "-21dB"),
                          Minus22dB = new ChannelMpoStep_4_0(22, "-22dB"),
                          Minus23dB = new ChannelMpoStep_4_0(23, "-23dB"),
                          Minus24dB = new ChannelMpoStep_4_0(24, "-24dB"),
                          Minus25dB = new ChannelMpoStep_4_0(25, "-25dB"),
                          Minus26dB = new ChannelMpoStep_4_0(26, "-26dB"),
                          Minus27dB = new ChannelMpoStep_4_0(27, "-27dB"),
                          Minus28dB = new ChannelMpoStep_4_0(28, "-28dB"),
                          Minus29dB = new ChannelMpoStep_4_0(29, "-29dB"),
                          Minus30dB = new ChannelMpoStep_4_0(30, "-30dB"),
                          Minus31dB = new ChannelMpoStep_4_0(31, "-31dB"),
                          Minus32dB = new ChannelMpoStep_4_0(32, "-32dB"),
                          Minus33dB = new ChannelMpoStep_4_0(33, "-33dB"),
                          Minus34dB = new ChannelMpoStep_4_0(34, "-34dB"),
                          Minus35dB = new ChannelMpoStep_4_0(35, "-35dB"),
                          Minus36dB = new ChannelMpoStep_4_0(36, "-36dB"),
                          Minus37dB = new ChannelMpoStep_4_0(37, "-37dB"),
                          Minus38dB = new ChannelMpoStep_4_0(38, "-38dB"),
                          Minus39dB = new ChannelMpoStep_4_0(39, "-39dB"),
                          Minus40dB = new ChannelMpoStep_4_0(40, "-40dB"),
                          Minus41dB = new ChannelMpoStep_4_0(41, "-41dB"),
                          Minus42dB = new ChannelMpoStep_4_0(42, "-42dB"),
                          Minus43dB = new ChannelMpoStep_4_0(43, "-43dB"),
                          Minus44dB = new ChannelMpoStep_4_0(44, "-44dB"),
                          Minus45dB = new ChannelMpoStep_4_0(45, "-45dB"),
                          Minus46dB = new ChannelMpoStep_4_0(46, "-46dB"),
                          Minus47dB = new ChannelMpoStep_4_0(47, "-47dB"),
                          Minus48dB = new ChannelMpoStep_4_0(48, "-48dB"),
                          Minus49dB = new ChannelMpoStep_4_0(49, "-49dB"),
                          Minus50dB = new ChannelMpoStep_4_0(50, "-50dB"),
                          Minus51dB = new ChannelMpoStep_4_0(51, "-51dB"),
                          Minus52dB = new ChannelMpoStep_4_0(52, "-52dB"),
                          Minus53dB = new ChannelMpoStep_4_0(53, "-53dB"),
                          Minus54dB = new ChannelMpoStep_4_0(54, "-54dB"),
                          Minus55dB = new ChannelMpoStep_4_0(55, "-55dB"),
                          Minus56dB = new ChannelMpoStep_4_0(56, "-56dB"),
                          Minus57dB = new ChannelMpoStep_4_0(57, "-57dB"),
                          Minus58dB = new ChannelMpoStep_4_0(58, "-58dB"),
                          Minus59dB = new ChannelMpoStep_4_0(59, "-59dB"),
                          Minus60dB = new ChannelMpoStep_4_0(60, "-60dB"),
                          Minus61dB = new ChannelMpoStep_4_0(61, "-61dB"),
                          Minus62dB = new ChannelMpoStep_4_0(62, "-62dB"),
                          Minus63dB = new ChannelMpoStep_4_0(63, "-63dB")
                );
            }

            /// <summary>
            /// Private, so no channel level beyond the 65 instances above can be created.
            /// </summary>
            private ChannelMpoStep_4_0(int id, string name) : base(id, name) { }
        }
    }
}
