/*
 * Defines fixed sets of named, numbered values for the signal-routing settings of service version
 * 11.0, with one sealed Step subclass per setting. Most types create their values through a
 * private constructor: first an UnknownStepValue with id -1, then the real values with ids
 * counting up from 0. They gather these in a Steps<T> registry that is given the unknown value
 * first. Explicit casts from an id or a name pass the work to that registry's GetStepByID or
 * GetStepByName, so callers turn raw ids or name strings into typed values with a cast. The
 * registry has to be built after the values it lists, and either field order or a static
 * constructor ensures this.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {
        public sealed partial class FrontMicInputStep_11_0 : Step
        {
            /// <summary>
            /// Because the constructor is private, only this type can create instances, so the
            /// values assigned in the static constructor form the set; base(id, name) hands the
            /// pair to Step.
            /// </summary>
            private FrontMicInputStep_11_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// A static constructor runs once, before the type is first used. It assigns every
            /// value before it builds Steps, because the registry receives the field values as they
            /// are at that moment, and any field not yet assigned would be passed in as null.
            /// </summary>
            static FrontMicInputStep_11_0()
            {
                // This sentinel's id of -1 lies outside the real range of 0 to 4. Its name carries
                // the group, version and setting, so it differs from every real name.
                UnknownStepValue = new FrontMicInputStep_11_0(-1, "UnknownStepValue - SignalRouting 11.0 - FrontMicInput");

                // Real ids run from 0 to 4 in field order: None is 0, and AudioIn1 to AudioIn4
                // take the id equal to their input number, so AudioIn3 is 3.
                None             = new FrontMicInputStep_11_0(0, "None");
                AudioIn1         = new FrontMicInputStep_11_0(1, "AudioIn1");
                AudioIn2         = new FrontMicInputStep_11_0(2, "AudioIn2");
                AudioIn3         = new FrontMicInputStep_11_0(3, "AudioIn3");
                AudioIn4         = new FrontMicInputStep_11_0(4, "AudioIn4");

                // The unknown value goes first and the real values follow in ascending id order,
                // the same layout the other registries here use.
                Steps            = new Steps<FrontMicInputStep_11_0>(UnknownStepValue, None, AudioIn1, AudioIn2, AudioIn3, AudioIn4);
            }


            /// <summary>
            /// A cast such as (FrontMicInputStep_11_0)"AudioIn2" returns whatever
            /// Steps.GetStepByName gives for that string, so the string must match the name passed
            /// to the constructor.
            /// </summary>
            public static explicit operator FrontMicInputStep_11_0(string name) => Steps.GetStepByName(name);
        }

        /// <summary>
        /// Code that references this type without being marked obsolete itself gets a build warning
        /// with this message; runtime behaviour does not change.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class MicConnectionStep_11_0 : Step
        {
            /// <summary>
            /// Since the constructor is private and called only below, the static fields of this
            /// type are its only instances.
            /// </summary>
            private MicConnectionStep_11_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// Static field initializers run top to bottom, so this value and the ones after it
            /// exist before Steps, further down, is built.
            /// </summary>
            public static readonly MicConnectionStep_11_0 UnknownStepValue = new MicConnectionStep_11_0(-1, "UnknownStepValue - SignalRouting 11.0 - MicConnection");

            /// <summary>
            /// NoMic through Both take ids 0 to 3; Both, at 3, comes right after the two single-mic
            /// cases FrontOnly (1) and RearOnly (2).
            /// </summary>
            public static readonly MicConnectionStep_11_0 NoMic             = new MicConnectionStep_11_0(0, "NoMic");
            public static readonly MicConnectionStep_11_0 FrontOnly         = new MicConnectionStep_11_0(1, "FrontOnly");
            public static readonly MicConnectionStep_11_0 RearOnly          = new MicConnectionStep_11_0(2, "RearOnly");
            public static readonly MicConnectionStep_11_0 Both              = new MicConnectionStep_11_0(3, "Both");

            /// <summary>
            /// This is declared after every value it lists. Moving it above them would give the
            /// registry null entries, because initializers run in text order.
            /// </summary>
            public static readonly Steps<MicConnectionStep_11_0> Steps      = new Steps<MicConnectionStep_11_0>(UnknownStepValue, NoMic, FrontOnly, RearOnly, Both);


            /// <summary>
            /// (MicConnectionStep_11_0)2 asks Steps.GetStepByID for id 2, which this registry holds
            /// as RearOnly; how an id outside -1 to 3 is handled depends on GetStepByID.
            /// </summary>
            public static explicit operator MicConnectionStep_11_0(int id) => Steps.GetStepByID(id);

            public static explicit operator MicConnectionStep_11_0(string name) => Steps.GetStepByName(name);
        }

        /// <summary>
        /// Marked obsolete like the other version 11.0 setting types; references to it raise the
        /// same build warning.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class MicPathSingleMicStep_11_0 : Step
        {
            private MicPathSingleMicStep_11_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// The sentinel keeps id -1, so the real ids 0 and 1 below start right after it.
            /// </summary>
            public static readonly MicPathSingleMicStep_11_0 UnknownStepValue = new MicPathSingleMicStep_11_0(-1, "UnknownStepValue - SignalRouting 11.0 - MicPathSingleMic");

            /// <summary>
            /// The name strings are lowercase "front" and "rear" while the fields are Front and
            /// Rear. A name cast therefore has to use the lowercase string, and whether "Front"
            /// also matches depends on GetStepByName.
            /// </summary>
            public static readonly MicPathSingleMicStep_11_0 Front            = new MicPathSingleMicStep_11_0(0, "front");
            public static readonly MicPathSingleMicStep_11_0 Rear             = new MicPathSingleMicStep_11_0(1, "rear");

            /// <summary>
            /// This registry holds three entries: the unknown value, then Front at 0 and Rear at 1.
            /// </summary>
            public static readonly Steps<MicPathSingleMicStep_11_0> Steps     = new Steps<MicPathSingleMicStep_11_0>(UnknownStepValue, Front, Rear);


            /// <summary>
            /// (MicPathSingleMicStep_11_0)1 resolves through GetStepByID to Rear.
            /// </summary>
            public static explicit operator MicPathSingleMicStep_11_0(int id) => Steps.GetStepByID(id);

            public static explicit operator MicPathSingleMicStep_11_0(string name) => Steps.GetStepByName(name);
        }

        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class MicPrimaryStep_11_0 : Step
        {
            private MicPrimaryStep_11_0(int id, string name) : base(id, name) { }

            /// <summary>
            /// The sentinel's name differs from both real names, "Front" and "Rear".
            /// </summary>
            public static readonly MicPrimaryStep_11_0 UnknownStepValue = new MicPrimaryStep_11_0(-1, "UnknownStepValue - SignalRouting 11.0 - MicPrimary");

            /// <summary>
            /// These use the same ids as MicPathSingleMicStep_11_0, Front 0 and Rear 1, but with
            /// capitalised names, so a name string accepted by one type may not be accepted by the
            /// other.
            /// </summary>
            public static readonly MicPrimaryStep_11_0 Front            = new MicPrimaryStep_11_0(0, "Front");
            public static readonly MicPrimaryStep_11_0 Rear             = new MicPrimaryStep_11_0(1, "Rear");

            public static readonly Steps<MicPrimaryStep_11_0> Steps     = new Steps<MicPrimaryStep_11_0>(UnknownStepValue, Front, Rear);


            /// <summary>
            /// (MicPrimaryStep_11_0)0 yields Front through GetStepByID.
            /// </summary>
            public static explicit operator MicPrimaryStep_11_0(int id) => Steps.GetStepByID(id);

            public static explicit operator MicPrimaryStep_11_0(string name) => Steps.GetStepByName(name);
        }

        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class NumberOfTcoilNotchesStep_11_0 : Step
        {
            private NumberOfTcoilNotchesStep_11_0(int id, string name) : base(id, name) { }

            public static readonly NumberOfTcoilNotchesStep_11_0 UnknownStepValue = new NumberOfTcoilNotchesStep_11_0(-1, "UnknownStepValue - SignalRouting 11.0 - NumberOfTcoilNotches");

            /// <summary>
            /// Each id equals the notch count in its name: No_notch is 0, First_2_notches is 2 and
            /// All_10_notches is 10, so an int cast carries the notch count directly.
            /// </summary>
            public static readonly NumberOfTcoilNotchesStep_11_0 No_notch        = new NumberOfTcoilNotchesStep_11_0(0, "no notch");
            public static readonly NumberOfTcoilNotchesStep_11_0 First_notch_only = new NumberOfTcoilNotchesStep_11_0(1, "first notch only");
            public static readonly NumberOfTcoilNotchesStep_11_0 First_2_notches = new NumberOfTcoilNotchesStep_11_0(2, "first 2 notches");
            public static readonly NumberOfTcoilNotchesStep_11_0 First_3_notches = new NumberOfTcoilNotchesStep_11_0(3, "first 3 notches");
            public static readonly NumberOfTcoilNotchesStep_11_0 First_4_notches = new NumberOfTcoilNotchesStep_11_0(4, "first 4 notches");
            public static readonly NumberOfTcoilNotchesStep_11_0 First_5_notches = new NumberOfTcoilNotchesStep_11_0(5, "first 5 notches");
            public static readonly NumberOfTcoilNotchesStep_11_0 First_6_notches = new NumberOfTcoilNotchesStep_11_0(6, "first 6 notches");
            public static readonly NumberOfTcoilNotchesStep_11_0 First_7_notches = new NumberOfTcoilNotchesStep_11_0(7, "first 7 notches");
            public static readonly NumberOfTcoilNotchesStep_11_0 First_8_notches = new NumberOfTcoilNotchesStep_11_0(8, "first 8 notches");
            public static readonly NumberOfTcoilNotchesStep_11_0 First_9_notches = new NumberOfTcoilNotchesStep_11_0(9, "first 9 notches");
            public static readonly NumberOfTcoilNotchesStep_11_0 All_10_notches = new NumberOfTcoilNotchesStep_11_0(10, "all 10 notches");

            /// <summary>
            /// This registry has twelve entries: the unknown value plus the real ids 0 to 10.
            /// </summary>
            public static readonly Steps<NumberOfTcoilNotchesStep_11_0> Steps   = new Steps<NumberOfTcoilNotchesStep_11_0>(UnknownStepValue, No_notch, First_notch_only, First_2_notches, First_3_notches, First_4_notches, First_5_notches, First_6_notches, First_7_notches, First_8_notches, First_9_notches, All_10_notches);


            /// <summary>
            /// (NumberOfTcoilNotchesStep_11_0)5 maps to First_5_notches through GetStepByID.
            /// </summary>
            public static explicit operator NumberOfTcoilNotchesStep_11_0(int id) => Steps.GetStepByID(id);

            /// <summary>
            /// The names contain spaces, for example "first 3 notches", and differ from field names
            /// such as First_3_notches, so a name cast needs the spaced string.
            /// </summary>
            public static explicit operator NumberOfTcoilNotchesStep_11_0(string name) => Steps.GetStepByName(name);
        }

        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class OutputModeSelectionStep_11_0 : Step
        {
            /// <summary>
            /// The private constructor limits this type to the three instances below.
            /// </summary>
            private OutputModeSelectionStep_11_0(int id, string name) : base(id, name) { }

            public static readonly OutputModeSelectionStep_11_0 UnknownStepValue = new OutputModeSelectionStep_11_0(-1, "UnknownStepValue - SignalRouting 11.0 - OutputModeSelection");

            /// <summary>
            /// SecondOrder is id 0 and ThirdOrder is id 1, so the id is the order number minus two:
            /// 3 - 2 = 1.
            /// </summary>
            public static readonly OutputModeSelectionStep_11_0 SecondOrder      = new OutputModeSelectionStep_11_0(0, "SecondOrder");
            public static readonly OutputModeSelectionStep_11_0 ThirdOrder       = new OutputModeSelectionStep_11_0(1, "ThirdOrder");

            public static readonly Steps<OutputModeSelectionStep_11_0> Steps     = new Steps<OutputModeSelectionStep_11_0>(UnknownStepValue, SecondOrder, ThirdOrder);


            /// <summary>
            /// (OutputModeSelectionStep_11_0)1 gives ThirdOrder.
            /// </summary>
            public static explicit operator OutputModeSelectionStep_11_0(int id) => Steps.GetStepByID(id);

            public static explicit operator OutputModeSelectionStep_11_0(string name) => Steps.GetStepByName(name);
        }

        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class PinnaMicInputStep_11_0 : Step
        {
            private PinnaMicInputStep_11_0(int id, string name) : base(id, name) { }

            public static readonly PinnaMicInputStep_11_0 UnknownStepValue = new PinnaMicInputStep_11_0(-1, "UnknownStepValue - SignalRouting 11.0 - PinnaMicInput");

            /// <summary>
            /// These follow the same id and name layout as the front, rear and t-coil input types,
            /// with None as 0 and AudioIn1 to AudioIn4 as 1 to 4. Because the types are separate, a
            /// value for one input cannot be assigned to another without a conversion.
            /// </summary>
            public static readonly PinnaMicInputStep_11_0 None             = new PinnaMicInputStep_11_0(0, "None");
            public static readonly PinnaMicInputStep_11_0 AudioIn1         = new PinnaMicInputStep_11_0(1, "AudioIn1");
            public static readonly PinnaMicInputStep_11_0 AudioIn2         = new PinnaMicInputStep_11_0(2, "AudioIn2");
            public static readonly PinnaMicInputStep_11_0 AudioIn3         = new PinnaMicInputStep_11_0(3, "AudioIn3");
            public static readonly PinnaMicInputStep_11_0 AudioIn4         = new PinnaMicInputStep_11_0(4, "AudioIn4");

            /// <summary>
            /// The registry receives the unknown value first, then ids 0 to 4 in order.
            /// </summary>
            public static readonly Steps<PinnaMicInputStep_11_0> Steps     = new Steps<PinnaMicInputStep_11_0>(UnknownStepValue, None, AudioIn1, AudioIn2, AudioIn3, AudioIn4);


            /// <summary>
            /// (PinnaMicInputStep_11_0)4 yields AudioIn4.
            /// </summary>
            public static explicit operator PinnaMicInputStep_11_0(int id) => Steps.GetStepByID(id);

            public static explicit operator PinnaMicInputStep_11_0(string name) => Steps.GetStepByName(name);
        }

        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RearMicAdcDecActivatedStep_11_0 : Step
        {
            private RearMicAdcDecActivatedStep_11_0(int id, string name) : base(id, name) { }

            public static readonly RearMicAdcDecActivatedStep_11_0 UnknownStepValue = new RearMicAdcDecActivatedStep_11_0(-1, "UnknownStepValue - SignalRouting 11.0 - RearMicAdcDecActivated");

            /// <summary>
            /// There are sixteen real values with ids 0 to 15: No_connection is 0, aud_in1 to
            /// aud_in6 are 1 to 6, Tcoil_output is 7, obr_in1 and obr_in2 are 8 and 9, and
            /// reserved1 to reserved6 are 10 to 15.
            /// </summary>
            public static readonly RearMicAdcDecActivatedStep_11_0 No_connection = new RearMicAdcDecActivatedStep_11_0(0, "No connection");
            public static readonly RearMicAdcDecActivatedStep_11_0 Aud_in1 = new RearMicAdcDecActivatedStep_11_0(1, "aud_in1");
            public static readonly RearMicAdcDecActivatedStep_11_0 Aud_in2 = new RearMicAdcDecActivatedStep_11_0(2, "aud_in2");
            public static readonly RearMicAdcDecActivatedStep_11_0 Aud_in3 = new RearMicAdcDecActivatedStep_11_0(3, "aud_in3");
            public static readonly RearMicAdcDecActivatedStep_11_0 Aud_in4 = new RearMicAdcDecActivatedStep_11_0(4, "aud_in4");
            public static readonly RearMicAdcDecActivatedStep_11_0 Aud_in5 = new RearMicAdcDecActivatedStep_11_0(5, "aud_in5");
            public static readonly RearMicAdcDecActivatedStep_11_0 Aud_in6 = new RearMicAdcDecActivatedStep_11_0(6, "aud_in6");
            /// <summary>
            /// The name "Tcoil_output" keeps its capital letter and underscore while the names
            /// around it are lowercase, so a name cast has to match that exact string.
            /// </summary>
            public static readonly RearMicAdcDecActivatedStep_11_0 Tcoil_output = new RearMicAdcDecActivatedStep_11_0(7, "Tcoil_output");
            public static readonly RearMicAdcDecActivatedStep_11_0 Obr_in1 = new RearMicAdcDecActivatedStep_11_0(8, "obr_in1");
            public static readonly RearMicAdcDecActivatedStep_11_0 Obr_in2 = new RearMicAdcDecActivatedStep_11_0(9, "obr_in2");
            /// <summary>
            /// The reserved entries are registered like the others, so Steps holds every id from 0
            /// to 15.
            /// </summary>
            public static readonly RearMicAdcDecActivatedStep_11_0 Reserved1 = new RearMicAdcDecActivatedStep_11_0(10, "reserved1");
            public static readonly RearMicAdcDecActivatedStep_11_0 Reserved2 = new RearMicAdcDecActivatedStep_11_0(11, "reserved2");
            public static readonly RearMicAdcDecActivatedStep_11_0 Reserved3 = new RearMicAdcDecActivatedStep_11_0(12, "reserved3");
            public static readonly RearMicAdcDecActivatedStep_11_0 Reserved4 = new RearMicAdcDecActivatedStep_11_0(13, "reserved4");
            public static readonly RearMicAdcDecActivatedStep_11_0 Reserved5 = new RearMicAdcDecActivatedStep_11_0(14, "reserved5");
            public static readonly RearMicAdcDecActivatedStep_11_0 Reserved6 = new RearMicAdcDecActivatedStep_11_0(15, "reserved6");

            /// <summary>
            /// This registry has seventeen entries: the unknown value plus ids 0 to 15 in order.
            /// </summary>
            public static readonly Steps<RearMicAdcDecActivatedStep_11_0> Steps     = new Steps<RearMicAdcDecActivatedStep_11_0>(UnknownStepValue, No_connection, Aud_in1, Aud_in2, Aud_in3, Aud_in4, Aud_in5, Aud_in6, Tcoil_output, Obr_in1, Obr_in2, Reserved1, Reserved2, Reserved3, Reserved4, Reserved5, Reserved6);


            /// <summary>
            /// (RearMicAdcDecActivatedStep_11_0)7 gives Tcoil_output.
            /// </summary>
            public static explicit operator RearMicAdcDecActivatedStep_11_0(int id) => Steps.GetStepByID(id);

            public static explicit operator RearMicAdcDecActivatedStep_11_0(string name) => Steps.GetStepByName(name);
        }

        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RearMicInputStep_11_0 : Step
        {
            private RearMicInputStep_11_0(int id, string name) : base(id, name) { }

            public static readonly RearMicInputStep_11_0 UnknownStepValue = new RearMicInputStep_11_0(-1, "UnknownStepValue - SignalRouting 11.0 - RearMicInput");

            /// <summary>
            /// This layout matches the front and pinna input types: None is 0 and AudioIn1 to
            /// AudioIn4 are 1 to 4.
            /// </summary>
            public static readonly RearMicInputStep_11_0 None             = new RearMicInputStep_11_0(0, "None");
            public static readonly RearMicInputStep_11_0 AudioIn1         = new RearMicInputStep_11_0(1, "AudioIn1");
            public static readonly RearMicInputStep_11_0 AudioIn2         = new RearMicInputStep_11_0(2, "AudioIn2");
            public static readonly RearMicInputStep_11_0 AudioIn3         = new RearMicInputStep_11_0(3, "AudioIn3");
            public static readonly RearMicInputStep_11_0 AudioIn4         = new RearMicInputStep_11_0(4, "AudioIn4");

            public static readonly Steps<RearMicInputStep_11_0> Steps     = new Steps<RearMicInputStep_11_0>(UnknownStepValue, None, AudioIn1, AudioIn2, AudioIn3, AudioIn4);


            /// <summary>
            /// (RearMicInputStep_11_0)0 yields None.
            /// </summary>
            public static explicit operator RearMicInputStep_11_0(int id) => Steps.GetStepByID(id);

            public static explicit operator RearMicInputStep_11_0(string name) => Steps.GetStepByName(name);
        }

        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SbssSourceSelectedStep_11_0 : Step
        {
            private SbssSourceSelectedStep_11_0(int id, string name) : base(id, name) { }

            public static readonly SbssSourceSelectedStep_11_0 UnknownStepValue = new SbssSourceSelectedStep_11_0(-1, "UnknownStepValue - SignalRouting 11.0 - SbssSourceSelected");

            /// <summary>
            /// Here Audio is 0, TV is 1 and Phone is 2, while
            /// SignalRoutingSbssActiveStreamedSourceStep_11_0 gives Audio 3, TV 2 and Telephone 1.
            /// Ids from the two types therefore cannot be carried across as numbers; the sources
            /// have to be matched by meaning.
            /// </summary>
            public static readonly SbssSourceSelectedStep_11_0 Audio            = new SbssSourceSelectedStep_11_0(0, "Audio");
            public static readonly SbssSourceSelectedStep_11_0 TV               = new SbssSourceSelectedStep_11_0(1, "TV");
            public static readonly SbssSourceSelectedStep_11_0 Phone            = new SbssSourceSelectedStep_11_0(2, "Phone");

            public static readonly Steps<SbssSourceSelectedStep_11_0> Steps     = new Steps<SbssSourceSelectedStep_11_0>(UnknownStepValue, Audio, TV, Phone);


            /// <summary>
            /// (SbssSourceSelectedStep_11_0)1 gives TV here.
            /// </summary>
            public static explicit operator SbssSourceSelectedStep_11_0(int id) => Steps.GetStepByID(id);

            public static explicit operator SbssSourceSelectedStep_11_0(string name) => Steps.GetStepByName(name);
        }

        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SignalRoutingSbssActiveStreamedSourceStep_11_0 : Step
        {
            private SignalRoutingSbssActiveStreamedSourceStep_11_0(int id, string name) : base(id, name) { }

            public static readonly SignalRoutingSbssActiveStreamedSourceStep_11_0 UnknownStepValue = new SignalRoutingSbssActiveStreamedSourceStep_11_0(-1, "UnknownStepValue - SignalRouting 11.0 - SignalRoutingSbssActiveStreamedSource");

            /// <summary>
            /// This set starts with a lowercase "none" at 0 and shifts the sources to Telephone 1,
            /// TV 2 and Audio 3.
            /// </summary>
            public static readonly SignalRoutingSbssActiveStreamedSourceStep_11_0 None              = new SignalRoutingSbssActiveStreamedSourceStep_11_0(0, "none");
            public static readonly SignalRoutingSbssActiveStreamedSourceStep_11_0 Telephone         = new SignalRoutingSbssActiveStreamedSourceStep_11_0(1, "Telephone");
            public static readonly SignalRoutingSbssActiveStreamedSourceStep_11_0 TV                = new SignalRoutingSbssActiveStreamedSourceStep_11_0(2, "TV");
            public static readonly SignalRoutingSbssActiveStreamedSourceStep_11_0 Audio             = new SignalRoutingSbssActiveStreamedSourceStep_11_0(3, "Audio");

            /// <summary>
            /// The registry has five entries: the unknown value plus ids 0 to 3.
            /// </summary>
            public static readonly Steps<SignalRoutingSbssActiveStreamedSourceStep_11_0> Steps      = new Steps<SignalRoutingSbssActiveStreamedSourceStep_11_0>(UnknownStepValue, None, Telephone, TV, Audio);


            /// <summary>
            /// (SignalRoutingSbssActiveStreamedSourceStep_11_0)1 yields Telephone, while the same
            /// id 1 is TV in SbssSourceSelectedStep_11_0.
            /// </summary>
            public static explicit operator SignalRoutingSbssActiveStreamedSourceStep_11_0(int id) => Steps.GetStepByID(id);

            public static explicit operator SignalRoutingSbssActiveStreamedSourceStep_11_0(string name) => Steps.GetStepByName(name);
        }

        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class TcoilFelixCurrBoosterStep_11_0 : Step
        {
            private TcoilFelixCurrBoosterStep_11_0(int id, string name) : base(id, name) { }

            public static readonly TcoilFelixCurrBoosterStep_11_0 UnknownStepValue = new TcoilFelixCurrBoosterStep_11_0(-1, "UnknownStepValue - SignalRouting 11.0 - TcoilFelixCurrBooster");

            /// <summary>
            /// There are two values, "lo current" at 0 and "hi current" at 1; the names are
            /// lowercase and contain a space, unlike the field names.
            /// </summary>
            public static readonly TcoilFelixCurrBoosterStep_11_0 Lo_current = new TcoilFelixCurrBoosterStep_11_0(0, "lo current");
            public static readonly TcoilFelixCurrBoosterStep_11_0 Hi_current = new TcoilFelixCurrBoosterStep_11_0(1, "hi current");

            public static readonly Steps<TcoilFelixCurrBoosterStep_11_0> Steps   = new Steps<TcoilFelixCurrBoosterStep_11_0>(UnknownStepValue, Lo_current, Hi_current);


            /// <summary>
            /// (TcoilFelixCurrBoosterStep_11_0)1 gives Hi_current.
            /// </summary>
            public static explicit operator TcoilFelixCurrBoosterStep_11_0(int id) => Steps.GetStepByID(id);

            public static explicit operator TcoilFelixCurrBoosterStep_11_0(string name) => Steps.GetStepByName(name);
        }

        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class TcoilFelixGainBoosterStep_11_0 : Step
        {
            private TcoilFelixGainBoosterStep_11_0(int id, string name) : base(id, name) { }

            public static readonly TcoilFelixGainBoosterStep_11_0 UnknownStepValue = new TcoilFelixGainBoosterStep_11_0(-1, "UnknownStepValue - SignalRouting 11.0 - TcoilFelixGainBooster");

            /// <summary>
            /// The field names begin with an underscore because a C# identifier cannot start with a
            /// digit; the strings "40k" to "132k" are what a name cast matches. Ids 0 to 3 follow
            /// the labels in ascending order.
            /// </summary>
            public static readonly TcoilFelixGainBoosterStep_11_0 _40k            = new TcoilFelixGainBoosterStep_11_0(0, "40k");
            public static readonly TcoilFelixGainBoosterStep_11_0 _60k            = new TcoilFelixGainBoosterStep_11_0(1, "60k");
            public static readonly TcoilFelixGainBoosterStep_11_0 _90k             = new TcoilFelixGainBoosterStep_11_0(2, "90k");
            public static readonly TcoilFelixGainBoosterStep_11_0 _132k            = new TcoilFelixGainBoosterStep_11_0(3, "132k");

            public static readonly Steps<TcoilFelixGainBoosterStep_11_0> Steps   = new Steps<TcoilFelixGainBoosterStep_11_0>(UnknownStepValue, _40k, _60k, _90k, _132k);


            /// <summary>
            /// (TcoilFelixGainBoosterStep_11_0)2 yields _90k.
            /// </summary>
            public static explicit operator TcoilFelixGainBoosterStep_11_0(int id) => Steps.GetStepByID(id);

            public static explicit operator TcoilFelixGainBoosterStep_11_0(string name) => Steps.GetStepByName(name);
        }

        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class TCoilFelixGainPreAmpInStep_11_0 : Step
        {
            private TCoilFelixGainPreAmpInStep_11_0(int id, string name) : base(id, name) { }

            public static readonly TCoilFelixGainPreAmpInStep_11_0 UnknownStepValue = new TCoilFelixGainPreAmpInStep_11_0(-1, "UnknownStepValue - SignalRouting 11.0 - TCoilFelixGainPreAmpIn");

            /// <summary>
            /// Identifiers cannot contain '-' or '.', so "-14.8dB" becomes Minus14_8dB and "1.5dB"
            /// becomes _1_5dB, while name casts use the original strings. Ids 0 to 7 rise with the
            /// labels, from "-14.8dB" at 0 to "1.5dB" at 7.
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_11_0 Minus14_8dB     = new TCoilFelixGainPreAmpInStep_11_0(0, "-14.8dB");
            public static readonly TCoilFelixGainPreAmpInStep_11_0 Minus12_4dB     = new TCoilFelixGainPreAmpInStep_11_0(1, "-12.4dB");
            public static readonly TCoilFelixGainPreAmpInStep_11_0 Minus10dB       = new TCoilFelixGainPreAmpInStep_11_0(2, "-10dB");
            public static readonly TCoilFelixGainPreAmpInStep_11_0 Minus7_6dB      = new TCoilFelixGainPreAmpInStep_11_0(3, "-7.6dB");
            public static readonly TCoilFelixGainPreAmpInStep_11_0 Minus5_3dB      = new TCoilFelixGainPreAmpInStep_11_0(4, "-5.3dB");
            public static readonly TCoilFelixGainPreAmpInStep_11_0 Minus3dB        = new TCoilFelixGainPreAmpInStep_11_0(5, "-3dB");
            public static readonly TCoilFelixGainPreAmpInStep_11_0 Minus0_9dB      = new TCoilFelixGainPreAmpInStep_11_0(6, "-0.9dB");
            public static readonly TCoilFelixGainPreAmpInStep_11_0 _1_5dB          = new TCoilFelixGainPreAmpInStep_11_0(7, "1.5dB");

            /// <summary>
            /// The registry has nine entries: the unknown value plus the eight labelled steps in id
            /// order.
            /// </summary>
            public static readonly Steps<TCoilFelixGainPreAmpInStep_11_0> Steps    = new Steps<TCoilFelixGainPreAmpInStep_11_0>(UnknownStepValue, Minus14_8dB, Minus12_4dB, Minus10dB, Minus7_6dB, Minus5_3dB, Minus3dB, Minus0_9dB, _1_5dB);


            /// <summary>
            /// (TCoilFelixGainPreAmpInStep_11_0)5 gives Minus3dB.
            /// </summary>
            public static explicit operator TCoilFelixGainPreAmpInStep_11_0(int id) => Steps.GetStepByID(id);

            public static explicit operator TCoilFelixGainPreAmpInStep_11_0(string name) => Steps.GetStepByName(name);
        }

        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class TCoilInputStep_11_0 : Step
        {
            private TCoilInputStep_11_0(int id, string name) : base(id, name) { }

            public static readonly TCoilInputStep_11_0 UnknownStepValue = new TCoilInputStep_11_0(-1, "UnknownStepValue - SignalRouting 11.0 - TCoilInput");

            /// <summary>
            /// This uses the same None and AudioIn1 to AudioIn4 layout as the other input types,
            /// with ids 0 to 4.
            /// </summary>
            public static readonly TCoilInputStep_11_0 None             = new TCoilInputStep_11_0(0, "None");
            public static readonly TCoilInputStep_11_0 AudioIn1         = new TCoilInputStep_11_0(1, "AudioIn1");
            public static readonly TCoilInputStep_11_0 AudioIn2         = new TCoilInputStep_11_0(2, "AudioIn2");
            public static readonly TCoilInputStep_11_0 AudioIn3         = new TCoilInputStep_11_0(3, "AudioIn3");
            public static readonly TCoilInputStep_11_0 AudioIn4         = new TCoilInputStep_11_0(4, "AudioIn4");

            public static readonly Steps<TCoilInputStep_11_0> Steps     = new Steps<TCoilInputStep_11_0>(UnknownStepValue, None, AudioIn1, AudioIn2, AudioIn3, AudioIn4);


            /// <summary>
            /// (TCoilInputStep_11_0)3 yields AudioIn3.
            /// </summary>
            public static explicit operator TCoilInputStep_11_0(int id) => Steps.GetStepByID(id);

            public static explicit operator TCoilInputStep_11_0(string name) => Steps.GetStepByName(name);
        }

        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed partial class TCoilTypeStep_11_0 : Step
        {
            /// <summary>
            /// Unlike the types above, these fields have no initializers. Because they are static
            /// readonly, only a static constructor of this type can give them values.
            /// </summary>
            public static readonly TCoilTypeStep_11_0 UnknownStepValue;

            public static readonly TCoilTypeStep_11_0 Passive;
            public static readonly TCoilTypeStep_11_0 Active;

            /// <summary>
            /// Steps has to be assigned after UnknownStepValue, Passive and Active, otherwise the
            /// registry would receive null for whichever were still unset.
            /// </summary>
            public static readonly Steps<TCoilTypeStep_11_0> Steps;


            /// <summary>
            /// Both casts read Steps when they are called, so they depend on Steps having been
            /// assigned by then.
            /// </summary>
            public static explicit operator TCoilTypeStep_11_0(int id) => Steps.GetStepByID(id);

            public static explicit operator TCoilTypeStep_11_0(string name) => Steps.GetStepByName(name);
        }
    }
}
