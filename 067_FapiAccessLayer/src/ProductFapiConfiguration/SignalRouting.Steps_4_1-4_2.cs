/*
 * Defines closed sets of numbered, named values for signal-routing settings tagged 4.1 and 4.2,
 * each as a sealed nested class deriving from Step. Every class has a private constructor, so its
 * only instances are the ones it creates itself: an UnknownStepValue with id -1 and valid steps
 * with ids counted up from 0. Each class builds a Steps registry from those instances, passing the
 * unknown value apart from the array of valid steps. All but the T-coil input gain class declare
 * explicit casts from int and string that delegate to that registry. The registry must be built
 * after its steps exist, which field order or, in the one static constructor, statement order
 * ensures.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {
        /// <summary>
        /// Mic connection setting with four valid ids, 0 to 3, plus the unknown value.
        /// </summary>
        public sealed class MicConnectionStep_4_2 : Step
        {
            /// <summary>
            /// Id -1 lies outside the 0-based range of the valid steps, and this instance is passed
            /// to Steps separately from the array of valid steps. Its name carries the group label
            /// and setting name, so its text differs from every other class's unknown value.
            /// </summary>
            public static readonly MicConnectionStep_4_2 UnknownStepValue = new MicConnectionStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - MicConnection");
            public static readonly MicConnectionStep_4_2 NoMic = new MicConnectionStep_4_2(0, "NoMic");
            public static readonly MicConnectionStep_4_2 FrontOnly = new MicConnectionStep_4_2(1, "FrontOnly");
            public static readonly MicConnectionStep_4_2 RearOnly = new MicConnectionStep_4_2(2, "RearOnly");
            /// <summary>
            /// Both has id 3. FrontOnly is 1 and RearOnly is 2, but nothing in this class combines
            /// ids as flags, so 3 is simply the fourth step.
            /// </summary>
            public static readonly MicConnectionStep_4_2 Both = new MicConnectionStep_4_2(3, "Both");

            /// <summary>
            /// Static readonly fields are initialized in textual order, so this line must stay
            /// below the step fields. If it moved above them, the array would be built while NoMic
            /// through Both are still null.
            /// </summary>
            public static readonly Steps<MicConnectionStep_4_2> Steps = new Steps<MicConnectionStep_4_2>(UnknownStepValue, new[] { NoMic, FrontOnly, RearOnly, Both });

            /// <summary>
            /// A cast such as (MicConnectionStep_4_2)2 runs Steps.GetStepByID(2), and 2 is the id
            /// given to RearOnly. Using the cast first triggers the type initializer, so Steps and
            /// all steps exist by the time the lookup runs.
            /// </summary>
            public static explicit operator MicConnectionStep_4_2(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// String casts look up by name text, which here is the exact casing given to the
            /// constructor, for example "FrontOnly".
            /// </summary>
            public static explicit operator MicConnectionStep_4_2(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Because the constructor is private, no code outside this class can add steps, so the
            /// registry always covers every instance besides UnknownStepValue.
            /// </summary>
            private MicConnectionStep_4_2(int id, string name) : base(id, name) {}
        }

        /// <summary>
        /// Mic preamp output gain table: eleven steps with ids 0 to 10, each named by its gain in
        /// dB.
        /// </summary>
        public sealed class MicFelixGainPreAmpOutStep_4_2 : Step
        {
            public static readonly MicFelixGainPreAmpOutStep_4_2 UnknownStepValue = new MicFelixGainPreAmpOutStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - MicFelixGainPreAmpOut");
            /// <summary>
            /// Field names start with an underscore because C# identifiers cannot begin with a
            /// digit. The dot in the gain becomes an underscore, so _3_3dB is named "3.3dB".
            /// </summary>
            public static readonly MicFelixGainPreAmpOutStep_4_2 _0dB = new MicFelixGainPreAmpOutStep_4_2(0, "0dB");
            public static readonly MicFelixGainPreAmpOutStep_4_2 _3_3dB = new MicFelixGainPreAmpOutStep_4_2(1, "3.3dB");
            public static readonly MicFelixGainPreAmpOutStep_4_2 _6dB = new MicFelixGainPreAmpOutStep_4_2(2, "6dB");
            /// <summary>
            /// The dB values are not evenly spaced. Id 2 is 6dB and id 3 is 9.7dB, a 3.7 dB jump,
            /// while id 4 at 10.5dB is only 0.8 dB higher. A gain cannot be computed from the id,
            /// so always go through the step.
            /// </summary>
            public static readonly MicFelixGainPreAmpOutStep_4_2 _9_7dB = new MicFelixGainPreAmpOutStep_4_2(3, "9.7dB");
            public static readonly MicFelixGainPreAmpOutStep_4_2 _10_5dB = new MicFelixGainPreAmpOutStep_4_2(4, "10.5dB");
            public static readonly MicFelixGainPreAmpOutStep_4_2 _12_6dB = new MicFelixGainPreAmpOutStep_4_2(5, "12.6dB");
            public static readonly MicFelixGainPreAmpOutStep_4_2 _14_1dB = new MicFelixGainPreAmpOutStep_4_2(6, "14.1dB");
            public static readonly MicFelixGainPreAmpOutStep_4_2 _15_7dB = new MicFelixGainPreAmpOutStep_4_2(7, "15.7dB");
            public static readonly MicFelixGainPreAmpOutStep_4_2 _17_1dB = new MicFelixGainPreAmpOutStep_4_2(8, "17.1dB");
            public static readonly MicFelixGainPreAmpOutStep_4_2 _18_6dB = new MicFelixGainPreAmpOutStep_4_2(9, "18.6dB");
            public static readonly MicFelixGainPreAmpOutStep_4_2 _20dB = new MicFelixGainPreAmpOutStep_4_2(10, "20dB");

            /// <summary>
            /// The array order matches the ids 0 to 10. If an entry is inserted, every later id in
            /// this class must shift with it.
            /// </summary>
            public static readonly Steps<MicFelixGainPreAmpOutStep_4_2> Steps = new Steps<MicFelixGainPreAmpOutStep_4_2>(UnknownStepValue, new[] { _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB });

            public static explicit operator MicFelixGainPreAmpOutStep_4_2(int id) => Steps.GetStepByID(id);
            public static explicit operator MicFelixGainPreAmpOutStep_4_2(string name) => Steps.GetStepByName(name);

            private MicFelixGainPreAmpOutStep_4_2(int id, string name) : base(id, name) {}
        }

        /// <summary>
        /// Uses the same eleven ids and names as the mic gain table, but it is a separate type. A
        /// mic gain step therefore cannot be passed where this setting is expected, even when both
        /// are named "6dB".
        /// </summary>
        public sealed class AuxTCoilFelixGainPreAmpOutStep_4_2 : Step
        {
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_2 UnknownStepValue = new AuxTCoilFelixGainPreAmpOutStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - AuxTCoilFelixGainPreAmpOut");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_2 _0dB = new AuxTCoilFelixGainPreAmpOutStep_4_2(0, "0dB");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_2 _3_3dB = new AuxTCoilFelixGainPreAmpOutStep_4_2(1, "3.3dB");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_2 _6dB = new AuxTCoilFelixGainPreAmpOutStep_4_2(2, "6dB");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_2 _9_7dB = new AuxTCoilFelixGainPreAmpOutStep_4_2(3, "9.7dB");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_2 _10_5dB = new AuxTCoilFelixGainPreAmpOutStep_4_2(4, "10.5dB");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_2 _12_6dB = new AuxTCoilFelixGainPreAmpOutStep_4_2(5, "12.6dB");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_2 _14_1dB = new AuxTCoilFelixGainPreAmpOutStep_4_2(6, "14.1dB");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_2 _15_7dB = new AuxTCoilFelixGainPreAmpOutStep_4_2(7, "15.7dB");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_2 _17_1dB = new AuxTCoilFelixGainPreAmpOutStep_4_2(8, "17.1dB");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_2 _18_6dB = new AuxTCoilFelixGainPreAmpOutStep_4_2(9, "18.6dB");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_2 _20dB = new AuxTCoilFelixGainPreAmpOutStep_4_2(10, "20dB");

            /// <summary>
            /// Holds its own instances. A string cast such as
            /// (AuxTCoilFelixGainPreAmpOutStep_4_2)"6dB" goes through this registry, not the mic
            /// one.
            /// </summary>
            public static readonly Steps<AuxTCoilFelixGainPreAmpOutStep_4_2> Steps = new Steps<AuxTCoilFelixGainPreAmpOutStep_4_2>(UnknownStepValue, new[] { _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB });

            public static explicit operator AuxTCoilFelixGainPreAmpOutStep_4_2(int id) => Steps.GetStepByID(id);
            public static explicit operator AuxTCoilFelixGainPreAmpOutStep_4_2(string name) => Steps.GetStepByName(name);

            private AuxTCoilFelixGainPreAmpOutStep_4_2(int id, string name) : base(id, name) {}
        }

        /// <summary>
        /// Fourth class with the same 0dB to 20dB table, kept as its own type for the active aux
        /// T-coil output gain.
        /// </summary>
        public sealed class ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 : Step
        {
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 UnknownStepValue = new ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - ActiveAuxTCoilFelixGainPreAmpOut");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _0dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(0, "0dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _3_3dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(1, "3.3dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _6dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(2, "6dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _9_7dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(3, "9.7dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _10_5dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(4, "10.5dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _12_6dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(5, "12.6dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _14_1dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(6, "14.1dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _15_7dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(7, "15.7dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _17_1dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(8, "17.1dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _18_6dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(9, "18.6dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_2 _20dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(10, "20dB");

            /// <summary>
            /// As in the other gain tables, this line must follow _20dB so that every array element
            /// is already assigned.
            /// </summary>
            public static readonly Steps<ActiveAuxTCoilFelixGainPreAmpOutStep_4_2> Steps = new Steps<ActiveAuxTCoilFelixGainPreAmpOutStep_4_2>(UnknownStepValue, new[] { _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB });

            public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(int id) => Steps.GetStepByID(id);
            public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(string name) => Steps.GetStepByName(name);

            private ActiveAuxTCoilFelixGainPreAmpOutStep_4_2(int id, string name) : base(id, name) {}
        }

        /// <summary>
        /// Fifth class with the identical gain table, here for the active mic output gain.
        /// </summary>
        public sealed class ActiveMicFelixGainPreAmpOutStep_4_2 : Step
        {
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_2 UnknownStepValue = new ActiveMicFelixGainPreAmpOutStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - ActiveMicFelixGainPreAmpOut");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_2 _0dB = new ActiveMicFelixGainPreAmpOutStep_4_2(0, "0dB");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_2 _3_3dB = new ActiveMicFelixGainPreAmpOutStep_4_2(1, "3.3dB");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_2 _6dB = new ActiveMicFelixGainPreAmpOutStep_4_2(2, "6dB");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_2 _9_7dB = new ActiveMicFelixGainPreAmpOutStep_4_2(3, "9.7dB");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_2 _10_5dB = new ActiveMicFelixGainPreAmpOutStep_4_2(4, "10.5dB");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_2 _12_6dB = new ActiveMicFelixGainPreAmpOutStep_4_2(5, "12.6dB");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_2 _14_1dB = new ActiveMicFelixGainPreAmpOutStep_4_2(6, "14.1dB");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_2 _15_7dB = new ActiveMicFelixGainPreAmpOutStep_4_2(7, "15.7dB");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_2 _17_1dB = new ActiveMicFelixGainPreAmpOutStep_4_2(8, "17.1dB");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_2 _18_6dB = new ActiveMicFelixGainPreAmpOutStep_4_2(9, "18.6dB");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_2 _20dB = new ActiveMicFelixGainPreAmpOutStep_4_2(10, "20dB");

            /// <summary>
            /// Changing a label in one gain table does not change the others, because each class
            /// creates its own instances.
            /// </summary>
            public static readonly Steps<ActiveMicFelixGainPreAmpOutStep_4_2> Steps = new Steps<ActiveMicFelixGainPreAmpOutStep_4_2>(UnknownStepValue, new[] { _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB });

            public static explicit operator ActiveMicFelixGainPreAmpOutStep_4_2(int id) => Steps.GetStepByID(id);
            public static explicit operator ActiveMicFelixGainPreAmpOutStep_4_2(string name) => Steps.GetStepByName(name);

            private ActiveMicFelixGainPreAmpOutStep_4_2(int id, string name) : base(id, name) {}
        }

        /// <summary>
        /// Biquad set choice with four steps.
        /// </summary>
        public sealed class BiquadSetConfigurationStep_4_2 : Step
        {
            public static readonly BiquadSetConfigurationStep_4_2 UnknownStepValue = new BiquadSetConfigurationStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - BiquadSetConfiguration");
            /// <summary>
            /// Ids start at zero while names count from one: id 0 is "set 1", and id 3 is "set 4".
            /// </summary>
            public static readonly BiquadSetConfigurationStep_4_2 Set_1 = new BiquadSetConfigurationStep_4_2(0, "set 1");
            public static readonly BiquadSetConfigurationStep_4_2 Set_2 = new BiquadSetConfigurationStep_4_2(1, "set 2");
            public static readonly BiquadSetConfigurationStep_4_2 Set_3 = new BiquadSetConfigurationStep_4_2(2, "set 3");
            public static readonly BiquadSetConfigurationStep_4_2 Set_4 = new BiquadSetConfigurationStep_4_2(3, "set 4");

            /// <summary>
            /// Set_1 to Set_4 in id order. The unknown value stays outside the array.
            /// </summary>
            public static readonly Steps<BiquadSetConfigurationStep_4_2> Steps = new Steps<BiquadSetConfigurationStep_4_2>(UnknownStepValue, new[] { Set_1, Set_2, Set_3, Set_4 });

            public static explicit operator BiquadSetConfigurationStep_4_2(int id) => Steps.GetStepByID(id);
            public static explicit operator BiquadSetConfigurationStep_4_2(string name) => Steps.GetStepByName(name);

            private BiquadSetConfigurationStep_4_2(int id, string name) : base(id, name) {}
        }

        /// <summary>
        /// T-coil notch count. Each id equals the number of notches it selects.
        /// </summary>
        public sealed class NumberOfTcoilNotchesStep_4_2 : Step
        {
            public static readonly NumberOfTcoilNotchesStep_4_2 UnknownStepValue = new NumberOfTcoilNotchesStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - NumberOfTcoilNotches");
            /// <summary>
            /// Id 0 selects no notch at all. The unknown value is -1, so 0 is a valid setting, not
            /// a missing one.
            /// </summary>
            public static readonly NumberOfTcoilNotchesStep_4_2 No_notch = new NumberOfTcoilNotchesStep_4_2(0, "no notch");
            public static readonly NumberOfTcoilNotchesStep_4_2 First_notch_only = new NumberOfTcoilNotchesStep_4_2(1, "first notch only");
            public static readonly NumberOfTcoilNotchesStep_4_2 First_2_notches = new NumberOfTcoilNotchesStep_4_2(2, "first 2 notches");
            public static readonly NumberOfTcoilNotchesStep_4_2 First_3_notches = new NumberOfTcoilNotchesStep_4_2(3, "first 3 notches");
            public static readonly NumberOfTcoilNotchesStep_4_2 First_4_notches = new NumberOfTcoilNotchesStep_4_2(4, "first 4 notches");
            public static readonly NumberOfTcoilNotchesStep_4_2 First_5_notches = new NumberOfTcoilNotchesStep_4_2(5, "first 5 notches");
            public static readonly NumberOfTcoilNotchesStep_4_2 First_6_notches = new NumberOfTcoilNotchesStep_4_2(6, "first 6 notches");
            public static readonly NumberOfTcoilNotchesStep_4_2 First_7_notches = new NumberOfTcoilNotchesStep_4_2(7, "first 7 notches");
            public static readonly NumberOfTcoilNotchesStep_4_2 First_8_notches = new NumberOfTcoilNotchesStep_4_2(8, "first 8 notches");
            public static readonly NumberOfTcoilNotchesStep_4_2 First_9_notches = new NumberOfTcoilNotchesStep_4_2(9, "first 9 notches");
            /// <summary>
            /// Id 10 is the largest id and is named "all 10 notches". Any id above 10 matches no
            /// listed step.
            /// </summary>
            public static readonly NumberOfTcoilNotchesStep_4_2 All_10_notches = new NumberOfTcoilNotchesStep_4_2(10, "all 10 notches");

            /// <summary>
            /// The eleven steps are listed in id order 0 to 10, so position and id agree.
            /// </summary>
            public static readonly Steps<NumberOfTcoilNotchesStep_4_2> Steps = new Steps<NumberOfTcoilNotchesStep_4_2>(UnknownStepValue, new[] { No_notch, First_notch_only, First_2_notches, First_3_notches, First_4_notches, First_5_notches, First_6_notches, First_7_notches, First_8_notches, First_9_notches, All_10_notches });

            public static explicit operator NumberOfTcoilNotchesStep_4_2(int id) => Steps.GetStepByID(id);
            public static explicit operator NumberOfTcoilNotchesStep_4_2(string name) => Steps.GetStepByName(name);

            private NumberOfTcoilNotchesStep_4_2(int id, string name) : base(id, name) {}
        }

        /// <summary>
        /// Picks which single mic the mic path uses. There are two steps, front = 0 and rear = 1.
        /// </summary>
        public sealed class MicPathSingleMicStep_4_2 : Step
        {
            public static readonly MicPathSingleMicStep_4_2 UnknownStepValue = new MicPathSingleMicStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - MicPathSingleMic");
            /// <summary>
            /// The names here are lowercase ("front", "rear"), while MicPrimaryStep_4_2 uses
            /// "Front" and "Rear". Name strings must match each class's own text.
            /// </summary>
            public static readonly MicPathSingleMicStep_4_2 Front = new MicPathSingleMicStep_4_2(0, "front");
            public static readonly MicPathSingleMicStep_4_2 Rear = new MicPathSingleMicStep_4_2(1, "rear");

            public static readonly Steps<MicPathSingleMicStep_4_2> Steps = new Steps<MicPathSingleMicStep_4_2>(UnknownStepValue, new[] { Front, Rear });

            public static explicit operator MicPathSingleMicStep_4_2(int id) => Steps.GetStepByID(id);
            public static explicit operator MicPathSingleMicStep_4_2(string name) => Steps.GetStepByName(name);

            private MicPathSingleMicStep_4_2(int id, string name) : base(id, name) {}
        }

        /// <summary>
        /// Primary mic choice. It uses the same ids as the single-mic path, front = 0 and rear = 1,
        /// as a separate type.
        /// </summary>
        public sealed class MicPrimaryStep_4_2 : Step
        {
            public static readonly MicPrimaryStep_4_2 UnknownStepValue = new MicPrimaryStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - MicPrimary");
            public static readonly MicPrimaryStep_4_2 Front = new MicPrimaryStep_4_2(0, "Front");
            public static readonly MicPrimaryStep_4_2 Rear = new MicPrimaryStep_4_2(1, "Rear");

            /// <summary>
            /// Both steps plus the unknown value. A MicPathSingleMicStep_4_2 is not interchangeable
            /// with these even though the ids match.
            /// </summary>
            public static readonly Steps<MicPrimaryStep_4_2> Steps = new Steps<MicPrimaryStep_4_2>(UnknownStepValue, new[] { Front, Rear });

            public static explicit operator MicPrimaryStep_4_2(int id) => Steps.GetStepByID(id);
            public static explicit operator MicPrimaryStep_4_2(string name) => Steps.GetStepByName(name);

            private MicPrimaryStep_4_2(int id, string name) : base(id, name) {}
        }

        public sealed partial class TCoilFelixGainPreAmpInStep_4_1 : Step
        {
            /// <summary>
            /// Sets the class's static members here rather than in field initializers. The
            /// statements run in order, so Steps is built last, after UnknownStepValue and all
            /// eight gain steps are assigned. Moving that line up would put null entries into the
            /// array. The constructor runs once, before the first access to any static member.
            /// </summary>
            static TCoilFelixGainPreAmpInStep_4_1()
            {
                UnknownStepValue = new TCoilFelixGainPreAmpInStep_4_1(-1, "UnknownStepValue - SignalRouting 4.1 - TCoilFelixGainPreAmpIn");
                // Input gains run from -14.8dB at id 0 up to 1.5dB at id 7. The "Minus" prefix
                // stands in for the sign that a C# identifier cannot hold.
                Minus14_8dB = new TCoilFelixGainPreAmpInStep_4_1(0, "-14.8dB");
                Minus12_4dB = new TCoilFelixGainPreAmpInStep_4_1(1, "-12.4dB");
                Minus10dB = new TCoilFelixGainPreAmpInStep_4_1(2, "-10dB");
                Minus7_6dB = new TCoilFelixGainPreAmpInStep_4_1(3, "-7.6dB");
                Minus5_3dB = new TCoilFelixGainPreAmpInStep_4_1(4, "-5.3dB");
                Minus3dB = new TCoilFelixGainPreAmpInStep_4_1(5, "-3dB");
                Minus0_9dB = new TCoilFelixGainPreAmpInStep_4_1(6, "-0.9dB");
                // _1_5dB is the only positive gain and the highest id in this set.
                _1_5dB = new TCoilFelixGainPreAmpInStep_4_1(7, "1.5dB");

                // Eight valid steps with ids 0 to 7, with the unknown value passed separately.
                Steps = new Steps<TCoilFelixGainPreAmpInStep_4_1>(UnknownStepValue, new[] { Minus14_8dB, Minus12_4dB, Minus10dB, Minus7_6dB, Minus5_3dB, Minus3dB, Minus0_9dB, _1_5dB });
            }

            /// <summary>
            /// Private, like the other classes, so these nine instances are the only ones that
            /// exist.
            /// </summary>
            private TCoilFelixGainPreAmpInStep_4_1(int id, string name) : base(id, name) {}
        }

        /// <summary>
        /// T-coil type: passive = 0, active = 1.
        /// </summary>
        public sealed class TCoilTypeStep_4_1 : Step
        {
            public static readonly TCoilTypeStep_4_1 UnknownStepValue = new TCoilTypeStep_4_1(-1, "UnknownStepValue - SignalRouting 4.1 - TCoilType");
            public static readonly TCoilTypeStep_4_1 Passive = new TCoilTypeStep_4_1(0, "Passive");
            public static readonly TCoilTypeStep_4_1 Active = new TCoilTypeStep_4_1(1, "Active");

            /// <summary>
            /// The Steps field follows both step fields so that both are assigned when the array is
            /// built.
            /// </summary>
            public static readonly Steps<TCoilTypeStep_4_1> Steps = new Steps<TCoilTypeStep_4_1>(UnknownStepValue, new[] { Passive, Active });

            public static explicit operator TCoilTypeStep_4_1(int id) => Steps.GetStepByID(id);
            public static explicit operator TCoilTypeStep_4_1(string name) => Steps.GetStepByName(name);

            private TCoilTypeStep_4_1(int id, string name) : base(id, name) {}
        }

        /// <summary>
        /// Rear mic ADC selection. Id 0 turns it off, and ids 1 to 3 match the adc number in the
        /// name, so id 2 is "adc2".
        /// </summary>
        public sealed class RearMicAdcDecActivatedStep_4_2 : Step
        {
            public static readonly RearMicAdcDecActivatedStep_4_2 UnknownStepValue = new RearMicAdcDecActivatedStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - RearMicAdcDecActivated");
            public static readonly RearMicAdcDecActivatedStep_4_2 Off = new RearMicAdcDecActivatedStep_4_2(0, "off");
            public static readonly RearMicAdcDecActivatedStep_4_2 Adc1 = new RearMicAdcDecActivatedStep_4_2(1, "adc1");
            public static readonly RearMicAdcDecActivatedStep_4_2 Adc2 = new RearMicAdcDecActivatedStep_4_2(2, "adc2");
            public static readonly RearMicAdcDecActivatedStep_4_2 Adc3 = new RearMicAdcDecActivatedStep_4_2(3, "adc3");

            /// <summary>
            /// Off comes first in the array because its id is 0.
            /// </summary>
            public static readonly Steps<RearMicAdcDecActivatedStep_4_2> Steps = new Steps<RearMicAdcDecActivatedStep_4_2>(UnknownStepValue, new[] { Off, Adc1, Adc2, Adc3 });

            public static explicit operator RearMicAdcDecActivatedStep_4_2(int id) => Steps.GetStepByID(id);
            public static explicit operator RearMicAdcDecActivatedStep_4_2(string name) => Steps.GetStepByName(name);

            private RearMicAdcDecActivatedStep_4_2(int id, string name) : base(id, name) {}
        }

        /// <summary>
        /// Voltage setting with two steps: id 0 is 900mV and id 1 is 916.5mV.
        /// </summary>
        public sealed class VmicVcoilVoltageStep_4_1 : Step
        {
            public static readonly VmicVcoilVoltageStep_4_1 UnknownStepValue = new VmicVcoilVoltageStep_4_1(-1, "UnknownStepValue - SignalRouting 4.1 - VmicVcoilVoltage");
            public static readonly VmicVcoilVoltageStep_4_1 _900mV = new VmicVcoilVoltageStep_4_1(0, "900mV");
            /// <summary>
            /// Named "916.5mV", with an underscore in the field name in place of the decimal point.
            /// </summary>
            public static readonly VmicVcoilVoltageStep_4_1 _916_5mV = new VmicVcoilVoltageStep_4_1(1, "916.5mV");

            public static readonly Steps<VmicVcoilVoltageStep_4_1> Steps = new Steps<VmicVcoilVoltageStep_4_1>(UnknownStepValue, new[] { _900mV, _916_5mV });

            public static explicit operator VmicVcoilVoltageStep_4_1(int id) => Steps.GetStepByID(id);
            public static explicit operator VmicVcoilVoltageStep_4_1(string name) => Steps.GetStepByName(name);

            private VmicVcoilVoltageStep_4_1(int id, string name) : base(id, name) {}
        }

        /// <summary>
        /// Current booster switch: id 0 is "lo current" and id 1 is "hi current".
        /// </summary>
        public sealed class TcoilFelixCurrBoosterStep_4_2 : Step
        {
            public static readonly TcoilFelixCurrBoosterStep_4_2 UnknownStepValue = new TcoilFelixCurrBoosterStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - TcoilFelixCurrBooster");
            public static readonly TcoilFelixCurrBoosterStep_4_2 Lo_current = new TcoilFelixCurrBoosterStep_4_2(0, "lo current");
            public static readonly TcoilFelixCurrBoosterStep_4_2 Hi_current = new TcoilFelixCurrBoosterStep_4_2(1, "hi current");

            /// <summary>
            /// Both steps are listed after their declarations, so neither entry is null when the
            /// registry is constructed.
            /// </summary>
            public static readonly Steps<TcoilFelixCurrBoosterStep_4_2> Steps = new Steps<TcoilFelixCurrBoosterStep_4_2>(UnknownStepValue, new[] { Lo_current, Hi_current });

            public static explicit operator TcoilFelixCurrBoosterStep_4_2(int id) => Steps.GetStepByID(id);
            public static explicit operator TcoilFelixCurrBoosterStep_4_2(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// A private constructor, so the only instances of this type are Lo_current, Hi_current
            /// and the unknown value.
            /// </summary>
            private TcoilFelixCurrBoosterStep_4_2(int id, string name) : base(id, name) {}
        }
    }
}
