/*
 * Defines, for nine setting versions (2.1 through 5.0), the closed set of allowed values for five
 * indicator settings: battery interval, frequency shift, loudness, sound profile and
 * startup-melody repetition. Every nested class has the same shape. It is a sealed Step subclass
 * with a private constructor and a public static readonly field for each value with ids counted up
 * from 0. A Steps<T> registry is built from an UnknownStepValue sentinel with id -1 and an ordered
 * array of those fields. Two explicit casts, from int and from string, hand the lookup to that
 * registry. Across versions, only the 5.0 sound profile defines a different list of values.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Holds no instance state of its own; it only groups the per-version value classes, which are
    /// reached through the type name, for example Indicators.IndicatorLoudnessStep_3_0.Loud.
    /// </summary>
    public class Indicators
    {
        /// <summary>
        /// The constructor has an empty body and sets nothing, so an Indicators instance carries no
        /// data. Every value below is static and usable without creating one.
        /// </summary>
        public Indicators() { }

        // 2.1~2.2
        #region IndicatorBatteryIntervalStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorBatteryIntervalStep_2_1 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorBatteryIntervalStep_2_1 UnknownStepValue = new IndicatorBatteryIntervalStep_2_1(-1, $"UnknownStepValue - Indicators 2.1 - IndicatorBatteryInterval");
            /// <summary>
            /// Ids run 0 to 3 in declaration order and match the positions in the Steps array
            /// below, so casting 0 yields this field and casting 3 yields _30min_7min. C# runs
            /// static field initializers from top to bottom. That is why the value fields sit above
            /// the Steps field that collects them; moving Steps higher would fill its array with
            /// null entries.
            /// </summary>
            public static readonly IndicatorBatteryIntervalStep_2_1 _15min_1min = new IndicatorBatteryIntervalStep_2_1(0, $"15min/1min");
            public static readonly IndicatorBatteryIntervalStep_2_1 _20min_3min = new IndicatorBatteryIntervalStep_2_1(1, $"20min/3min");
            public static readonly IndicatorBatteryIntervalStep_2_1 _25min_5min = new IndicatorBatteryIntervalStep_2_1(2, $"25min/5min");
            /// <summary>
            /// This is the last of the four values. No id above 3 exists in this class, so what a
            /// cast of 4 returns is left entirely to GetStepByID.
            /// </summary>
            public static readonly IndicatorBatteryIntervalStep_2_1 _30min_7min = new IndicatorBatteryIntervalStep_2_1(3, $"30min/7min");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorBatteryIntervalStep_2_1> Steps = new Steps<IndicatorBatteryIntervalStep_2_1>(UnknownStepValue,
                new IndicatorBatteryIntervalStep_2_1[]
                {
                    _15min_1min,
                    _20min_3min,
                    _25min_5min,
                    _30min_7min
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorBatteryIntervalStep_2_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The string cast passes the text straight to GetStepByName. The names this class
            /// registers are the four slash-separated strings above, so a caller must pass
            /// "20min/3min", not the field identifier _20min_3min.
            /// </summary>
            public static explicit operator IndicatorBatteryIntervalStep_2_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Being private, and the class being sealed, the four values plus UnknownStepValue are
            /// the only instances of this type. Adding a value means adding a field here and also
            /// listing it in the Steps array; a field left out of the array is never handed to the
            /// registry.
            /// </summary>
            private IndicatorBatteryIntervalStep_2_1(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorFrequencyShiftStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorFrequencyShiftStep_2_1 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorFrequencyShiftStep_2_1 UnknownStepValue = new IndicatorFrequencyShiftStep_2_1(-1, $"UnknownStepValue - Indicators 2.1 - IndicatorFrequencyShift");
            /// <summary>
            /// Ids are positions, not frequencies: 0 is 500Hz, 1 is 750Hz, 2 is 1250Hz and 3 is
            /// 1500Hz. The gaps are 250, 500 and 250, so the frequency cannot be derived from the
            /// id by a fixed step and must be taken from the name text.
            /// </summary>
            public static readonly IndicatorFrequencyShiftStep_2_1 _500Hz = new IndicatorFrequencyShiftStep_2_1(0, $"500Hz");
            public static readonly IndicatorFrequencyShiftStep_2_1 _750Hz = new IndicatorFrequencyShiftStep_2_1(1, $"750Hz");
            public static readonly IndicatorFrequencyShiftStep_2_1 _1250Hz = new IndicatorFrequencyShiftStep_2_1(2, $"1250Hz");
            public static readonly IndicatorFrequencyShiftStep_2_1 _1500Hz = new IndicatorFrequencyShiftStep_2_1(3, $"1500Hz");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorFrequencyShiftStep_2_1> Steps = new Steps<IndicatorFrequencyShiftStep_2_1>(UnknownStepValue,
                new IndicatorFrequencyShiftStep_2_1[]
                {
                    _500Hz,
                    _750Hz,
                    _1250Hz,
                    _1500Hz
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorFrequencyShiftStep_2_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The name key includes the unit suffix, as in "1250Hz". A bare "1250" is not among
            /// the names registered for this class.
            /// </summary>
            public static explicit operator IndicatorFrequencyShiftStep_2_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Passes id and name to the Step base and adds no fields of its own, so everything
            /// beyond those two values comes from Step and from the shared Steps registry.
            /// </summary>
            private IndicatorFrequencyShiftStep_2_1(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorLoudnessStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorLoudnessStep_2_1 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorLoudnessStep_2_1 UnknownStepValue = new IndicatorLoudnessStep_2_1(-1, $"UnknownStepValue - Indicators 2.1 - IndicatorLoudness");
            /// <summary>
            /// Six levels with ids 0 to 5. The Steps array lists them in the same order, so the id
            /// and the array position agree for every entry of this class.
            /// </summary>
            public static readonly IndicatorLoudnessStep_2_1 Very_Soft = new IndicatorLoudnessStep_2_1(0, $"Very Soft");
            public static readonly IndicatorLoudnessStep_2_1 Soft = new IndicatorLoudnessStep_2_1(1, $"Soft");
            public static readonly IndicatorLoudnessStep_2_1 Average = new IndicatorLoudnessStep_2_1(2, $"Average");
            public static readonly IndicatorLoudnessStep_2_1 Loud = new IndicatorLoudnessStep_2_1(3, $"Loud");
            public static readonly IndicatorLoudnessStep_2_1 Very_Loud = new IndicatorLoudnessStep_2_1(4, $"Very Loud");
            /// <summary>
            /// The highest id here is 5. Loudness is the only setting in this file with six values,
            /// so an id such as 4 or 5 that is valid here has no matching field in the four-value
            /// classes.
            /// </summary>
            public static readonly IndicatorLoudnessStep_2_1 Extra_Loud = new IndicatorLoudnessStep_2_1(5, $"Extra Loud");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorLoudnessStep_2_1> Steps = new Steps<IndicatorLoudnessStep_2_1>(UnknownStepValue,
                new IndicatorLoudnessStep_2_1[]
                {
                    Very_Soft,
                    Soft,
                    Average,
                    Loud,
                    Very_Loud,
                    Extra_Loud
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorLoudnessStep_2_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Two-word names carry a space, as in "Very Soft" and "Extra Loud", while the fields
            /// use underscores. The lookup key is the constructor text, so "Very_Soft" is not one
            /// of the names this class registers.
            /// </summary>
            public static explicit operator IndicatorLoudnessStep_2_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Each value is built once, during static initialization of this class. Later casts
            /// hand back one of those existing objects rather than building new ones, because this
            /// constructor is reachable only from the field initializers above.
            /// </summary>
            private IndicatorLoudnessStep_2_1(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorSoundProfileStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorSoundProfileStep_2_1 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorSoundProfileStep_2_1 UnknownStepValue = new IndicatorSoundProfileStep_2_1(-1, $"UnknownStepValue - Indicators 2.1 - IndicatorSoundProfile");
            /// <summary>
            /// Five profiles with ids 0 to 4. In this version id 2 is AdvancedConcept1; the 5.0
            /// class gives id 2 a different name, so a stored id only means something together with
            /// its version class.
            /// </summary>
            public static readonly IndicatorSoundProfileStep_2_1 Basic = new IndicatorSoundProfileStep_2_1(0, $"Basic");
            public static readonly IndicatorSoundProfileStep_2_1 Advanced = new IndicatorSoundProfileStep_2_1(1, $"Advanced");
            public static readonly IndicatorSoundProfileStep_2_1 AdvancedConcept1 = new IndicatorSoundProfileStep_2_1(2, $"AdvancedConcept1");
            public static readonly IndicatorSoundProfileStep_2_1 AdvancedConcept2 = new IndicatorSoundProfileStep_2_1(3, $"AdvancedConcept2");
            /// <summary>
            /// Highest id for this setting in version 2.1. Version 5.0 stops at id 3, so id 4 has a
            /// match here but none in the 5.0 class.
            /// </summary>
            public static readonly IndicatorSoundProfileStep_2_1 AdvancedConcept3 = new IndicatorSoundProfileStep_2_1(4, $"AdvancedConcept3");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorSoundProfileStep_2_1> Steps = new Steps<IndicatorSoundProfileStep_2_1>(UnknownStepValue,
                new IndicatorSoundProfileStep_2_1[]
                {
                    Basic,
                    Advanced,
                    AdvancedConcept1,
                    AdvancedConcept2,
                    AdvancedConcept3
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorSoundProfileStep_2_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Names here are single words with no spaces. This is the only one of the five
            /// settings whose names match the field identifiers exactly, for example
            /// "AdvancedConcept2".
            /// </summary>
            public static explicit operator IndicatorSoundProfileStep_2_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// The version suffix in the class name is the only thing that separates this type from
            /// the later sound-profile classes that have the same five values. They are still
            /// distinct types, so a 2.1 value cannot be assigned to a variable of another version's
            /// type.
            /// </summary>
            private IndicatorSoundProfileStep_2_1(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region RepeatStartupMelodyStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class RepeatStartupMelodyStep_2_1 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly RepeatStartupMelodyStep_2_1 UnknownStepValue = new RepeatStartupMelodyStep_2_1(-1, $"UnknownStepValue - Indicators 2.1 - RepeatStartupMelody");
            /// <summary>
            /// Id 0 is NoRepetition. The ids count positions, not repeats: id 3 is RepeatFourTimes,
            /// and no value stands for three repeats.
            /// </summary>
            public static readonly RepeatStartupMelodyStep_2_1 NoRepetition = new RepeatStartupMelodyStep_2_1(0, $"NoRepetition");
            public static readonly RepeatStartupMelodyStep_2_1 RepeatOneTime = new RepeatStartupMelodyStep_2_1(1, $"RepeatOneTime");
            public static readonly RepeatStartupMelodyStep_2_1 RepeatTwoTimes = new RepeatStartupMelodyStep_2_1(2, $"RepeatTwoTimes");
            /// <summary>
            /// The fourth value, so the id range for this setting is 0 to 3. A caller that treats
            /// the id as a repeat count would read 3 where the name says four.
            /// </summary>
            public static readonly RepeatStartupMelodyStep_2_1 RepeatFourTimes = new RepeatStartupMelodyStep_2_1(3, $"RepeatFourTimes");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<RepeatStartupMelodyStep_2_1> Steps = new Steps<RepeatStartupMelodyStep_2_1>(UnknownStepValue,
                new RepeatStartupMelodyStep_2_1[]
                {
                    NoRepetition,
                    RepeatOneTime,
                    RepeatTwoTimes,
                    RepeatFourTimes
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator RepeatStartupMelodyStep_2_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The name keys are the camel-case texts, such as "RepeatTwoTimes", which for this
            /// setting match the field identifiers exactly.
            /// </summary>
            public static explicit operator RepeatStartupMelodyStep_2_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// The UnknownStepValue text for this class ends in "RepeatStartupMelody" with version
            /// 2.1. That is how a sentinel from this class can be told apart by name from the
            /// sentinels of the other setting and version classes.
            /// </summary>
            private RepeatStartupMelodyStep_2_1(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorBatteryIntervalStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorBatteryIntervalStep_2_2 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorBatteryIntervalStep_2_2 UnknownStepValue = new IndicatorBatteryIntervalStep_2_2(-1, $"UnknownStepValue - Indicators 2.2 - IndicatorBatteryInterval");
            /// <summary>
            /// Same four ids and names as the 2.1 battery class. Because it is a separate sealed
            /// type, _15min_1min here and IndicatorBatteryIntervalStep_2_1._15min_1min are
            /// different objects; crossing between the two types has to go through an int or a name
            /// with these casts.
            /// </summary>
            public static readonly IndicatorBatteryIntervalStep_2_2 _15min_1min = new IndicatorBatteryIntervalStep_2_2(0, $"15min/1min");
            public static readonly IndicatorBatteryIntervalStep_2_2 _20min_3min = new IndicatorBatteryIntervalStep_2_2(1, $"20min/3min");
            public static readonly IndicatorBatteryIntervalStep_2_2 _25min_5min = new IndicatorBatteryIntervalStep_2_2(2, $"25min/5min");
            /// <summary>
            /// Id 3 is the top of the range. The array below lists these four in id order, and that
            /// order is what the Steps registry receives.
            /// </summary>
            public static readonly IndicatorBatteryIntervalStep_2_2 _30min_7min = new IndicatorBatteryIntervalStep_2_2(3, $"30min/7min");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorBatteryIntervalStep_2_2> Steps = new Steps<IndicatorBatteryIntervalStep_2_2>(UnknownStepValue,
                new IndicatorBatteryIntervalStep_2_2[]
                {
                    _15min_1min,
                    _20min_3min,
                    _25min_5min,
                    _30min_7min
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorBatteryIntervalStep_2_2(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Delegates to this class's own Steps field, so a name is matched only against the 2.2
            /// battery values. The same text cast to the 2.1 type is looked up in a separate
            /// registry.
            /// </summary>
            public static explicit operator IndicatorBatteryIntervalStep_2_2(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// A private constructor means outside code can obtain values only through the static
            /// fields or the two casts, never by building an instance with an arbitrary id.
            /// </summary>
            private IndicatorBatteryIntervalStep_2_2(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorFrequencyShiftStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorFrequencyShiftStep_2_2 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorFrequencyShiftStep_2_2 UnknownStepValue = new IndicatorFrequencyShiftStep_2_2(-1, $"UnknownStepValue - Indicators 2.2 - IndicatorFrequencyShift");
            /// <summary>
            /// Ids 0 to 3 map to 500Hz, 750Hz, 1250Hz and 1500Hz, the same table as in 2.1. Keep
            /// the array order below in step with these ids if values are added.
            /// </summary>
            public static readonly IndicatorFrequencyShiftStep_2_2 _500Hz = new IndicatorFrequencyShiftStep_2_2(0, $"500Hz");
            public static readonly IndicatorFrequencyShiftStep_2_2 _750Hz = new IndicatorFrequencyShiftStep_2_2(1, $"750Hz");
            public static readonly IndicatorFrequencyShiftStep_2_2 _1250Hz = new IndicatorFrequencyShiftStep_2_2(2, $"1250Hz");
            /// <summary>
            /// The last frequency value. There is no 1000Hz entry, so the names go from 750Hz
            /// straight to 1250Hz.
            /// </summary>
            public static readonly IndicatorFrequencyShiftStep_2_2 _1500Hz = new IndicatorFrequencyShiftStep_2_2(3, $"1500Hz");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorFrequencyShiftStep_2_2> Steps = new Steps<IndicatorFrequencyShiftStep_2_2>(UnknownStepValue,
                new IndicatorFrequencyShiftStep_2_2[]
                {
                    _500Hz,
                    _750Hz,
                    _1250Hz,
                    _1500Hz
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorFrequencyShiftStep_2_2(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The string key must carry the "Hz" suffix exactly as written in the constructor
            /// calls above.
            /// </summary>
            public static explicit operator IndicatorFrequencyShiftStep_2_2(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Like every constructor in this file, it only forwards to Step. Field order, not
            /// anything here, decides the order in which values are created.
            /// </summary>
            private IndicatorFrequencyShiftStep_2_2(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorLoudnessStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorLoudnessStep_2_2 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorLoudnessStep_2_2 UnknownStepValue = new IndicatorLoudnessStep_2_2(-1, $"UnknownStepValue - Indicators 2.2 - IndicatorLoudness");
            /// <summary>
            /// Ids 0 to 5 run from Very_Soft to Extra_Loud. For example, an int cast of 2 is meant
            /// to land on Average, the third array entry.
            /// </summary>
            public static readonly IndicatorLoudnessStep_2_2 Very_Soft = new IndicatorLoudnessStep_2_2(0, $"Very Soft");
            public static readonly IndicatorLoudnessStep_2_2 Soft = new IndicatorLoudnessStep_2_2(1, $"Soft");
            public static readonly IndicatorLoudnessStep_2_2 Average = new IndicatorLoudnessStep_2_2(2, $"Average");
            public static readonly IndicatorLoudnessStep_2_2 Loud = new IndicatorLoudnessStep_2_2(3, $"Loud");
            public static readonly IndicatorLoudnessStep_2_2 Very_Loud = new IndicatorLoudnessStep_2_2(4, $"Very Loud");
            /// <summary>
            /// Extra_Loud closes the six-value range. An id of 6 has no field in this class.
            /// </summary>
            public static readonly IndicatorLoudnessStep_2_2 Extra_Loud = new IndicatorLoudnessStep_2_2(5, $"Extra Loud");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorLoudnessStep_2_2> Steps = new Steps<IndicatorLoudnessStep_2_2>(UnknownStepValue,
                new IndicatorLoudnessStep_2_2[]
                {
                    Very_Soft,
                    Soft,
                    Average,
                    Loud,
                    Very_Loud,
                    Extra_Loud
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorLoudnessStep_2_2(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The name lookup expects spaced text such as "Very Loud". The Steps array is what the
            /// registry holds, so a name passed here that belongs to a field left out of that array
            /// will not be matched.
            /// </summary>
            public static explicit operator IndicatorLoudnessStep_2_2(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Each nested class keeps its own static Steps. Registries therefore never share
            /// values across versions, even when the ids and names match one for one.
            /// </summary>
            private IndicatorLoudnessStep_2_2(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorSoundProfileStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorSoundProfileStep_2_2 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorSoundProfileStep_2_2 UnknownStepValue = new IndicatorSoundProfileStep_2_2(-1, $"UnknownStepValue - Indicators 2.2 - IndicatorSoundProfile");
            /// <summary>
            /// The same five profile names as 2.1, Basic through AdvancedConcept3, with ids 0 to 4.
            /// </summary>
            public static readonly IndicatorSoundProfileStep_2_2 Basic = new IndicatorSoundProfileStep_2_2(0, $"Basic");
            public static readonly IndicatorSoundProfileStep_2_2 Advanced = new IndicatorSoundProfileStep_2_2(1, $"Advanced");
            public static readonly IndicatorSoundProfileStep_2_2 AdvancedConcept1 = new IndicatorSoundProfileStep_2_2(2, $"AdvancedConcept1");
            public static readonly IndicatorSoundProfileStep_2_2 AdvancedConcept2 = new IndicatorSoundProfileStep_2_2(3, $"AdvancedConcept2");
            /// <summary>
            /// Id 4 is the highest for this version's sound profile.
            /// </summary>
            public static readonly IndicatorSoundProfileStep_2_2 AdvancedConcept3 = new IndicatorSoundProfileStep_2_2(4, $"AdvancedConcept3");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorSoundProfileStep_2_2> Steps = new Steps<IndicatorSoundProfileStep_2_2>(UnknownStepValue,
                new IndicatorSoundProfileStep_2_2[]
                {
                    Basic,
                    Advanced,
                    AdvancedConcept1,
                    AdvancedConcept2,
                    AdvancedConcept3
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorSoundProfileStep_2_2(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Only the five single-word names above and the UnknownStepValue text are handed to
            /// this class's registry.
            /// </summary>
            public static explicit operator IndicatorSoundProfileStep_2_2(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Because the class is sealed, no subclass can introduce extra profile values outside
            /// the array given to Steps.
            /// </summary>
            private IndicatorSoundProfileStep_2_2(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region RepeatStartupMelodyStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class RepeatStartupMelodyStep_2_2 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly RepeatStartupMelodyStep_2_2 UnknownStepValue = new RepeatStartupMelodyStep_2_2(-1, $"UnknownStepValue - Indicators 2.2 - RepeatStartupMelody");
            /// <summary>
            /// NoRepetition is id 0. The ids go up by one per value even though the repeat counts
            /// in the names go 0, 1, 2, 4.
            /// </summary>
            public static readonly RepeatStartupMelodyStep_2_2 NoRepetition = new RepeatStartupMelodyStep_2_2(0, $"NoRepetition");
            public static readonly RepeatStartupMelodyStep_2_2 RepeatOneTime = new RepeatStartupMelodyStep_2_2(1, $"RepeatOneTime");
            public static readonly RepeatStartupMelodyStep_2_2 RepeatTwoTimes = new RepeatStartupMelodyStep_2_2(2, $"RepeatTwoTimes");
            /// <summary>
            /// RepeatFourTimes has id 3, which is the only place where the id and the count in the
            /// name differ by more than nothing.
            /// </summary>
            public static readonly RepeatStartupMelodyStep_2_2 RepeatFourTimes = new RepeatStartupMelodyStep_2_2(3, $"RepeatFourTimes");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<RepeatStartupMelodyStep_2_2> Steps = new Steps<RepeatStartupMelodyStep_2_2>(UnknownStepValue,
                new RepeatStartupMelodyStep_2_2[]
                {
                    NoRepetition,
                    RepeatOneTime,
                    RepeatTwoTimes,
                    RepeatFourTimes
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator RepeatStartupMelodyStep_2_2(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The string cast looks up names like "RepeatOneTime" in this class's Steps field
            /// only.
            /// </summary>
            public static explicit operator RepeatStartupMelodyStep_2_2(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// UnknownStepValue is passed to Steps separately from the array and uses id -1,
            /// outside the 0 to 3 range of the listed values, so it cannot collide with any of
            /// them.
            /// </summary>
            private RepeatStartupMelodyStep_2_2(int id, string name) : base(id, name)
            { }
        }
        #endregion

        // 3.0
        #region IndicatorBatteryIntervalStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorBatteryIntervalStep_3_0 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorBatteryIntervalStep_3_0 UnknownStepValue = new IndicatorBatteryIntervalStep_3_0(-1, $"UnknownStepValue - Indicators 3.0 - IndicatorBatteryInterval");
            /// <summary>
            /// Version 3.0 keeps the 2.x battery values unchanged: four entries with ids 0 to 3.
            /// The names pair two durations separated by a slash.
            /// </summary>
            public static readonly IndicatorBatteryIntervalStep_3_0 _15min_1min = new IndicatorBatteryIntervalStep_3_0(0, $"15min/1min");
            public static readonly IndicatorBatteryIntervalStep_3_0 _20min_3min = new IndicatorBatteryIntervalStep_3_0(1, $"20min/3min");
            public static readonly IndicatorBatteryIntervalStep_3_0 _25min_5min = new IndicatorBatteryIntervalStep_3_0(2, $"25min/5min");
            /// <summary>
            /// Id 3 maps to "30min/7min". Static initialization creates this field before the Steps
            /// field that follows it, and that order is what makes it a non-null array entry.
            /// </summary>
            public static readonly IndicatorBatteryIntervalStep_3_0 _30min_7min = new IndicatorBatteryIntervalStep_3_0(3, $"30min/7min");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorBatteryIntervalStep_3_0> Steps = new Steps<IndicatorBatteryIntervalStep_3_0>(UnknownStepValue,
                new IndicatorBatteryIntervalStep_3_0[]
                {
                    _15min_1min,
                    _20min_3min,
                    _25min_5min,
                    _30min_7min
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorBatteryIntervalStep_3_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The text must match character for character the names used above, including the
            /// slash and the "min" units.
            /// </summary>
            public static explicit operator IndicatorBatteryIntervalStep_3_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Construction runs only inside this class's static initializer, once per field, so
            /// each value exists as a single object for the life of the type.
            /// </summary>
            private IndicatorBatteryIntervalStep_3_0(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorFrequencyShiftStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorFrequencyShiftStep_3_0 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorFrequencyShiftStep_3_0 UnknownStepValue = new IndicatorFrequencyShiftStep_3_0(-1, $"UnknownStepValue - Indicators 3.0 - IndicatorFrequencyShift");
            /// <summary>
            /// The frequency table for 3.0 is unchanged from 2.x. The id is the array position, and
            /// the Hz number is only present in the name.
            /// </summary>
            public static readonly IndicatorFrequencyShiftStep_3_0 _500Hz = new IndicatorFrequencyShiftStep_3_0(0, $"500Hz");
            public static readonly IndicatorFrequencyShiftStep_3_0 _750Hz = new IndicatorFrequencyShiftStep_3_0(1, $"750Hz");
            public static readonly IndicatorFrequencyShiftStep_3_0 _1250Hz = new IndicatorFrequencyShiftStep_3_0(2, $"1250Hz");
            /// <summary>
            /// The highest id here is 3. The UnknownStepValue sentinel uses -1 and is kept out of
            /// the array passed to Steps.
            /// </summary>
            public static readonly IndicatorFrequencyShiftStep_3_0 _1500Hz = new IndicatorFrequencyShiftStep_3_0(3, $"1500Hz");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorFrequencyShiftStep_3_0> Steps = new Steps<IndicatorFrequencyShiftStep_3_0>(UnknownStepValue,
                new IndicatorFrequencyShiftStep_3_0[]
                {
                    _500Hz,
                    _750Hz,
                    _1250Hz,
                    _1500Hz
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorFrequencyShiftStep_3_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// GetStepByName sees only this class's registry, so "500Hz" cast to this type yields
            /// the 3.0 object, not the 2.x ones.
            /// </summary>
            public static explicit operator IndicatorFrequencyShiftStep_3_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// This only forwards id and name. Changing what a step stores or exposes means
            /// changing Step, not these per-version classes.
            /// </summary>
            private IndicatorFrequencyShiftStep_3_0(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorLoudnessStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorLoudnessStep_3_0 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorLoudnessStep_3_0 UnknownStepValue = new IndicatorLoudnessStep_3_0(-1, $"UnknownStepValue - Indicators 3.0 - IndicatorLoudness");
            /// <summary>
            /// Six loudness levels again, ids 0 to 5. For example, Loud is id 3 and is the fourth
            /// entry in the array below.
            /// </summary>
            public static readonly IndicatorLoudnessStep_3_0 Very_Soft = new IndicatorLoudnessStep_3_0(0, $"Very Soft");
            public static readonly IndicatorLoudnessStep_3_0 Soft = new IndicatorLoudnessStep_3_0(1, $"Soft");
            public static readonly IndicatorLoudnessStep_3_0 Average = new IndicatorLoudnessStep_3_0(2, $"Average");
            public static readonly IndicatorLoudnessStep_3_0 Loud = new IndicatorLoudnessStep_3_0(3, $"Loud");
            public static readonly IndicatorLoudnessStep_3_0 Very_Loud = new IndicatorLoudnessStep_3_0(4, $"Very Loud");
            /// <summary>
            /// The top of the loudness range. Any new level would need a new id, a field and a slot
            /// in the Steps array, placed in the same order.
            /// </summary>
            public static readonly IndicatorLoudnessStep_3_0 Extra_Loud = new IndicatorLoudnessStep_3_0(5, $"Extra Loud");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorLoudnessStep_3_0> Steps = new Steps<IndicatorLoudnessStep_3_0>(UnknownStepValue,
                new IndicatorLoudnessStep_3_0[]
                {
                    Very_Soft,
                    Soft,
                    Average,
                    Loud,
                    Very_Loud,
                    Extra_Loud
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorLoudnessStep_3_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The name key for Very_Loud is "Very Loud" with a space, so the field name and the
            /// lookup text differ for three of the six values.
            /// </summary>
            public static explicit operator IndicatorLoudnessStep_3_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Sealed, with a private constructor, so the six levels plus the sentinel are the full
            /// set of instances of this 3.0 type.
            /// </summary>
            private IndicatorLoudnessStep_3_0(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorSoundProfileStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorSoundProfileStep_3_0 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorSoundProfileStep_3_0 UnknownStepValue = new IndicatorSoundProfileStep_3_0(-1, $"UnknownStepValue - Indicators 3.0 - IndicatorSoundProfile");
            /// <summary>
            /// Sound profile ids 0 to 4, with the same five names as every version before 5.0.
            /// </summary>
            public static readonly IndicatorSoundProfileStep_3_0 Basic = new IndicatorSoundProfileStep_3_0(0, $"Basic");
            public static readonly IndicatorSoundProfileStep_3_0 Advanced = new IndicatorSoundProfileStep_3_0(1, $"Advanced");
            public static readonly IndicatorSoundProfileStep_3_0 AdvancedConcept1 = new IndicatorSoundProfileStep_3_0(2, $"AdvancedConcept1");
            public static readonly IndicatorSoundProfileStep_3_0 AdvancedConcept2 = new IndicatorSoundProfileStep_3_0(3, $"AdvancedConcept2");
            /// <summary>
            /// AdvancedConcept3 is id 4, the highest here. Code that reads a stored 4 for version
            /// 5.0 will find no matching field in that class.
            /// </summary>
            public static readonly IndicatorSoundProfileStep_3_0 AdvancedConcept3 = new IndicatorSoundProfileStep_3_0(4, $"AdvancedConcept3");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorSoundProfileStep_3_0> Steps = new Steps<IndicatorSoundProfileStep_3_0>(UnknownStepValue,
                new IndicatorSoundProfileStep_3_0[]
                {
                    Basic,
                    Advanced,
                    AdvancedConcept1,
                    AdvancedConcept2,
                    AdvancedConcept3
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorSoundProfileStep_3_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Profile names have no spaces, so the field identifier and the lookup text are the
            /// same string.
            /// </summary>
            public static explicit operator IndicatorSoundProfileStep_3_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Each profile value is created once when this class is first initialized. The static
            /// fields and the registry point to those same objects.
            /// </summary>
            private IndicatorSoundProfileStep_3_0(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region RepeatStartupMelodyStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class RepeatStartupMelodyStep_3_0 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly RepeatStartupMelodyStep_3_0 UnknownStepValue = new RepeatStartupMelodyStep_3_0(-1, $"UnknownStepValue - Indicators 3.0 - RepeatStartupMelody");
            /// <summary>
            /// Startup-melody ids 0 to 3, the same as in 2.x. Id 2 is RepeatTwoTimes.
            /// </summary>
            public static readonly RepeatStartupMelodyStep_3_0 NoRepetition = new RepeatStartupMelodyStep_3_0(0, $"NoRepetition");
            public static readonly RepeatStartupMelodyStep_3_0 RepeatOneTime = new RepeatStartupMelodyStep_3_0(1, $"RepeatOneTime");
            public static readonly RepeatStartupMelodyStep_3_0 RepeatTwoTimes = new RepeatStartupMelodyStep_3_0(2, $"RepeatTwoTimes");
            /// <summary>
            /// RepeatFourTimes keeps id 3, so translating an id straight into a repeat count would
            /// give the wrong number for this value.
            /// </summary>
            public static readonly RepeatStartupMelodyStep_3_0 RepeatFourTimes = new RepeatStartupMelodyStep_3_0(3, $"RepeatFourTimes");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<RepeatStartupMelodyStep_3_0> Steps = new Steps<RepeatStartupMelodyStep_3_0>(UnknownStepValue,
                new RepeatStartupMelodyStep_3_0[]
                {
                    NoRepetition,
                    RepeatOneTime,
                    RepeatTwoTimes,
                    RepeatFourTimes
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator RepeatStartupMelodyStep_3_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The lookup key is the camel-case name, such as "NoRepetition", matched in the 3.0
            /// registry only.
            /// </summary>
            public static explicit operator RepeatStartupMelodyStep_3_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Only this class's own field initializers can call this constructor, so no other id
            /// can enter the set.
            /// </summary>
            private RepeatStartupMelodyStep_3_0(int id, string name) : base(id, name)
            { }
        }
        #endregion

        // 3.1
        #region IndicatorBatteryIntervalStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorBatteryIntervalStep_3_1 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorBatteryIntervalStep_3_1 UnknownStepValue = new IndicatorBatteryIntervalStep_3_1(-1, $"UnknownStepValue - Indicators 3.1 - IndicatorBatteryInterval");
            /// <summary>
            /// Version 3.1 battery values are the same four ids and names as earlier versions. The
            /// id is the position in the array below, starting at 0.
            /// </summary>
            public static readonly IndicatorBatteryIntervalStep_3_1 _15min_1min = new IndicatorBatteryIntervalStep_3_1(0, $"15min/1min");
            public static readonly IndicatorBatteryIntervalStep_3_1 _20min_3min = new IndicatorBatteryIntervalStep_3_1(1, $"20min/3min");
            public static readonly IndicatorBatteryIntervalStep_3_1 _25min_5min = new IndicatorBatteryIntervalStep_3_1(2, $"25min/5min");
            /// <summary>
            /// The fourth and last battery value, id 3. Inserting a value in the middle would shift
            /// the array positions of the later entries.
            /// </summary>
            public static readonly IndicatorBatteryIntervalStep_3_1 _30min_7min = new IndicatorBatteryIntervalStep_3_1(3, $"30min/7min");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorBatteryIntervalStep_3_1> Steps = new Steps<IndicatorBatteryIntervalStep_3_1>(UnknownStepValue,
                new IndicatorBatteryIntervalStep_3_1[]
                {
                    _15min_1min,
                    _20min_3min,
                    _25min_5min,
                    _30min_7min
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorBatteryIntervalStep_3_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// This goes through the 3.1 registry, so a name cast to
            /// IndicatorBatteryIntervalStep_3_1 only ever resolves among the values of this class.
            /// </summary>
            public static explicit operator IndicatorBatteryIntervalStep_3_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// There is no public way to create a battery step with a new id; adding one means
            /// editing this class.
            /// </summary>
            private IndicatorBatteryIntervalStep_3_1(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorFrequencyShiftStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorFrequencyShiftStep_3_1 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorFrequencyShiftStep_3_1 UnknownStepValue = new IndicatorFrequencyShiftStep_3_1(-1, $"UnknownStepValue - Indicators 3.1 - IndicatorFrequencyShift");
            /// <summary>
            /// Ids 0 to 3 stand for 500Hz, 750Hz, 1250Hz and 1500Hz in this version too.
            /// </summary>
            public static readonly IndicatorFrequencyShiftStep_3_1 _500Hz = new IndicatorFrequencyShiftStep_3_1(0, $"500Hz");
            public static readonly IndicatorFrequencyShiftStep_3_1 _750Hz = new IndicatorFrequencyShiftStep_3_1(1, $"750Hz");
            public static readonly IndicatorFrequencyShiftStep_3_1 _1250Hz = new IndicatorFrequencyShiftStep_3_1(2, $"1250Hz");
            /// <summary>
            /// 1500Hz is the highest frequency name defined for 3.1.
            /// </summary>
            public static readonly IndicatorFrequencyShiftStep_3_1 _1500Hz = new IndicatorFrequencyShiftStep_3_1(3, $"1500Hz");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorFrequencyShiftStep_3_1> Steps = new Steps<IndicatorFrequencyShiftStep_3_1>(UnknownStepValue,
                new IndicatorFrequencyShiftStep_3_1[]
                {
                    _500Hz,
                    _750Hz,
                    _1250Hz,
                    _1500Hz
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorFrequencyShiftStep_3_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// A name such as "750Hz" must be passed with its unit; the key is the exact
            /// constructor text.
            /// </summary>
            public static explicit operator IndicatorFrequencyShiftStep_3_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Forwards to Step; the class adds no state, only its static value set and lookup.
            /// </summary>
            private IndicatorFrequencyShiftStep_3_1(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorLoudnessStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorLoudnessStep_3_1 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorLoudnessStep_3_1 UnknownStepValue = new IndicatorLoudnessStep_3_1(-1, $"UnknownStepValue - Indicators 3.1 - IndicatorLoudness");
            /// <summary>
            /// Loudness ids 0 to 5 are unchanged in 3.1. Very_Soft is 0 and Extra_Loud is 5.
            /// </summary>
            public static readonly IndicatorLoudnessStep_3_1 Very_Soft = new IndicatorLoudnessStep_3_1(0, $"Very Soft");
            public static readonly IndicatorLoudnessStep_3_1 Soft = new IndicatorLoudnessStep_3_1(1, $"Soft");
            public static readonly IndicatorLoudnessStep_3_1 Average = new IndicatorLoudnessStep_3_1(2, $"Average");
            public static readonly IndicatorLoudnessStep_3_1 Loud = new IndicatorLoudnessStep_3_1(3, $"Loud");
            public static readonly IndicatorLoudnessStep_3_1 Very_Loud = new IndicatorLoudnessStep_3_1(4, $"Very Loud");
            /// <summary>
            /// The six-value range ends here. The array order below matches the id order from 0
            /// upward.
            /// </summary>
            public static readonly IndicatorLoudnessStep_3_1 Extra_Loud = new IndicatorLoudnessStep_3_1(5, $"Extra Loud");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorLoudnessStep_3_1> Steps = new Steps<IndicatorLoudnessStep_3_1>(UnknownStepValue,
                new IndicatorLoudnessStep_3_1[]
                {
                    Very_Soft,
                    Soft,
                    Average,
                    Loud,
                    Very_Loud,
                    Extra_Loud
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorLoudnessStep_3_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Names with spaces are the lookup keys for the multi-word levels, for example "Extra
            /// Loud" for Extra_Loud.
            /// </summary>
            public static explicit operator IndicatorLoudnessStep_3_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Each level object is created once, and the casts return one of these instances
            /// rather than a new object.
            /// </summary>
            private IndicatorLoudnessStep_3_1(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorSoundProfileStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorSoundProfileStep_3_1 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorSoundProfileStep_3_1 UnknownStepValue = new IndicatorSoundProfileStep_3_1(-1, $"UnknownStepValue - Indicators 3.1 - IndicatorSoundProfile");
            /// <summary>
            /// The five 3.1 sound profile names are the same as in 2.x and 3.0, with ids 0 to 4.
            /// </summary>
            public static readonly IndicatorSoundProfileStep_3_1 Basic = new IndicatorSoundProfileStep_3_1(0, $"Basic");
            public static readonly IndicatorSoundProfileStep_3_1 Advanced = new IndicatorSoundProfileStep_3_1(1, $"Advanced");
            public static readonly IndicatorSoundProfileStep_3_1 AdvancedConcept1 = new IndicatorSoundProfileStep_3_1(2, $"AdvancedConcept1");
            public static readonly IndicatorSoundProfileStep_3_1 AdvancedConcept2 = new IndicatorSoundProfileStep_3_1(3, $"AdvancedConcept2");
            /// <summary>
            /// Id 4 is AdvancedConcept3, the last entry handed to the Steps array.
            /// </summary>
            public static readonly IndicatorSoundProfileStep_3_1 AdvancedConcept3 = new IndicatorSoundProfileStep_3_1(4, $"AdvancedConcept3");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorSoundProfileStep_3_1> Steps = new Steps<IndicatorSoundProfileStep_3_1>(UnknownStepValue,
                new IndicatorSoundProfileStep_3_1[]
                {
                    Basic,
                    Advanced,
                    AdvancedConcept1,
                    AdvancedConcept2,
                    AdvancedConcept3
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorSoundProfileStep_3_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Names match the identifiers exactly for this setting, for example "Advanced" for id
            /// 1.
            /// </summary>
            public static explicit operator IndicatorSoundProfileStep_3_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// A separate sealed type per version, so 3.1 profiles cannot be mixed with other
            /// versions' profiles without a cast by id or name.
            /// </summary>
            private IndicatorSoundProfileStep_3_1(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region RepeatStartupMelodyStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class RepeatStartupMelodyStep_3_1 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly RepeatStartupMelodyStep_3_1 UnknownStepValue = new RepeatStartupMelodyStep_3_1(-1, $"UnknownStepValue - Indicators 3.1 - RepeatStartupMelody");
            /// <summary>
            /// Ids 0 to 3 cover NoRepetition through RepeatFourTimes.
            /// </summary>
            public static readonly RepeatStartupMelodyStep_3_1 NoRepetition = new RepeatStartupMelodyStep_3_1(0, $"NoRepetition");
            public static readonly RepeatStartupMelodyStep_3_1 RepeatOneTime = new RepeatStartupMelodyStep_3_1(1, $"RepeatOneTime");
            public static readonly RepeatStartupMelodyStep_3_1 RepeatTwoTimes = new RepeatStartupMelodyStep_3_1(2, $"RepeatTwoTimes");
            /// <summary>
            /// Id 3 here names four repeats; the id counts list positions, not repetitions.
            /// </summary>
            public static readonly RepeatStartupMelodyStep_3_1 RepeatFourTimes = new RepeatStartupMelodyStep_3_1(3, $"RepeatFourTimes");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<RepeatStartupMelodyStep_3_1> Steps = new Steps<RepeatStartupMelodyStep_3_1>(UnknownStepValue,
                new RepeatStartupMelodyStep_3_1[]
                {
                    NoRepetition,
                    RepeatOneTime,
                    RepeatTwoTimes,
                    RepeatFourTimes
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator RepeatStartupMelodyStep_3_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Resolves the given text against the 3.1 startup-melody registry only.
            /// </summary>
            public static explicit operator RepeatStartupMelodyStep_3_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// The sentinel for this class is built with id -1 and the text "Indicators 3.1 -
            /// RepeatStartupMelody".
            /// </summary>
            private RepeatStartupMelodyStep_3_1(int id, string name) : base(id, name)
            { }
        }
        #endregion

        // 3.2
        #region IndicatorBatteryIntervalStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorBatteryIntervalStep_3_2 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorBatteryIntervalStep_3_2 UnknownStepValue = new IndicatorBatteryIntervalStep_3_2(-1, $"UnknownStepValue - Indicators 3.2 - IndicatorBatteryInterval");
            /// <summary>
            /// The 3.2 battery interval list is unchanged: ids 0 to 3, in the same order as the
            /// Steps array.
            /// </summary>
            public static readonly IndicatorBatteryIntervalStep_3_2 _15min_1min = new IndicatorBatteryIntervalStep_3_2(0, $"15min/1min");
            public static readonly IndicatorBatteryIntervalStep_3_2 _20min_3min = new IndicatorBatteryIntervalStep_3_2(1, $"20min/3min");
            public static readonly IndicatorBatteryIntervalStep_3_2 _25min_5min = new IndicatorBatteryIntervalStep_3_2(2, $"25min/5min");
            /// <summary>
            /// The last battery value. No interval longer than "30min/7min" is defined in this
            /// class.
            /// </summary>
            public static readonly IndicatorBatteryIntervalStep_3_2 _30min_7min = new IndicatorBatteryIntervalStep_3_2(3, $"30min/7min");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorBatteryIntervalStep_3_2> Steps = new Steps<IndicatorBatteryIntervalStep_3_2>(UnknownStepValue,
                new IndicatorBatteryIntervalStep_3_2[]
                {
                    _15min_1min,
                    _20min_3min,
                    _25min_5min,
                    _30min_7min
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorBatteryIntervalStep_3_2(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Name matching uses the slash-separated text; the field identifiers use underscores
            /// and are not names passed to Steps.
            /// </summary>
            public static explicit operator IndicatorBatteryIntervalStep_3_2(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Construction is limited to the field initializers above, which run once, in order,
            /// when the class is first used.
            /// </summary>
            private IndicatorBatteryIntervalStep_3_2(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorFrequencyShiftStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorFrequencyShiftStep_3_2 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorFrequencyShiftStep_3_2 UnknownStepValue = new IndicatorFrequencyShiftStep_3_2(-1, $"UnknownStepValue - Indicators 3.2 - IndicatorFrequencyShift");
            /// <summary>
            /// Frequency ids 0 to 3 are unchanged in 3.2. Id 2 is 1250Hz.
            /// </summary>
            public static readonly IndicatorFrequencyShiftStep_3_2 _500Hz = new IndicatorFrequencyShiftStep_3_2(0, $"500Hz");
            public static readonly IndicatorFrequencyShiftStep_3_2 _750Hz = new IndicatorFrequencyShiftStep_3_2(1, $"750Hz");
            public static readonly IndicatorFrequencyShiftStep_3_2 _1250Hz = new IndicatorFrequencyShiftStep_3_2(2, $"1250Hz");
            /// <summary>
            /// Id 3 is the highest. The matching name is "1500Hz".
            /// </summary>
            public static readonly IndicatorFrequencyShiftStep_3_2 _1500Hz = new IndicatorFrequencyShiftStep_3_2(3, $"1500Hz");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorFrequencyShiftStep_3_2> Steps = new Steps<IndicatorFrequencyShiftStep_3_2>(UnknownStepValue,
                new IndicatorFrequencyShiftStep_3_2[]
                {
                    _500Hz,
                    _750Hz,
                    _1250Hz,
                    _1500Hz
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorFrequencyShiftStep_3_2(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Looks up only among the 3.2 frequency values, plus whatever the registry does with
            /// UnknownStepValue.
            /// </summary>
            public static explicit operator IndicatorFrequencyShiftStep_3_2(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Only forwards to Step, adding nothing per instance.
            /// </summary>
            private IndicatorFrequencyShiftStep_3_2(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorLoudnessStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorLoudnessStep_3_2 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorLoudnessStep_3_2 UnknownStepValue = new IndicatorLoudnessStep_3_2(-1, $"UnknownStepValue - Indicators 3.2 - IndicatorLoudness");
            /// <summary>
            /// Loudness levels 0 to 5 are unchanged. Average is id 2, the middle of the six-entry
            /// list.
            /// </summary>
            public static readonly IndicatorLoudnessStep_3_2 Very_Soft = new IndicatorLoudnessStep_3_2(0, $"Very Soft");
            public static readonly IndicatorLoudnessStep_3_2 Soft = new IndicatorLoudnessStep_3_2(1, $"Soft");
            public static readonly IndicatorLoudnessStep_3_2 Average = new IndicatorLoudnessStep_3_2(2, $"Average");
            public static readonly IndicatorLoudnessStep_3_2 Loud = new IndicatorLoudnessStep_3_2(3, $"Loud");
            public static readonly IndicatorLoudnessStep_3_2 Very_Loud = new IndicatorLoudnessStep_3_2(4, $"Very Loud");
            /// <summary>
            /// The last level, id 5. The Steps array ends with the same field.
            /// </summary>
            public static readonly IndicatorLoudnessStep_3_2 Extra_Loud = new IndicatorLoudnessStep_3_2(5, $"Extra Loud");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorLoudnessStep_3_2> Steps = new Steps<IndicatorLoudnessStep_3_2>(UnknownStepValue,
                new IndicatorLoudnessStep_3_2[]
                {
                    Very_Soft,
                    Soft,
                    Average,
                    Loud,
                    Very_Loud,
                    Extra_Loud
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorLoudnessStep_3_2(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Expects the spaced names, such as "Very Soft", as the lookup text.
            /// </summary>
            public static explicit operator IndicatorLoudnessStep_3_2(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Sealed and privately constructed, so these six levels are fixed for version 3.2.
            /// </summary>
            private IndicatorLoudnessStep_3_2(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorSoundProfileStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorSoundProfileStep_3_2 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorSoundProfileStep_3_2 UnknownStepValue = new IndicatorSoundProfileStep_3_2(-1, $"UnknownStepValue - Indicators 3.2 - IndicatorSoundProfile");
            /// <summary>
            /// The 3.2 sound profiles keep the five names from earlier versions, with ids 0 to 4.
            /// </summary>
            public static readonly IndicatorSoundProfileStep_3_2 Basic = new IndicatorSoundProfileStep_3_2(0, $"Basic");
            public static readonly IndicatorSoundProfileStep_3_2 Advanced = new IndicatorSoundProfileStep_3_2(1, $"Advanced");
            public static readonly IndicatorSoundProfileStep_3_2 AdvancedConcept1 = new IndicatorSoundProfileStep_3_2(2, $"AdvancedConcept1");
            public static readonly IndicatorSoundProfileStep_3_2 AdvancedConcept2 = new IndicatorSoundProfileStep_3_2(3, $"AdvancedConcept2");
            /// <summary>
            /// AdvancedConcept3 is id 4 and is the last element of the array below.
            /// </summary>
            public static readonly IndicatorSoundProfileStep_3_2 AdvancedConcept3 = new IndicatorSoundProfileStep_3_2(4, $"AdvancedConcept3");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorSoundProfileStep_3_2> Steps = new Steps<IndicatorSoundProfileStep_3_2>(UnknownStepValue,
                new IndicatorSoundProfileStep_3_2[]
                {
                    Basic,
                    Advanced,
                    AdvancedConcept1,
                    AdvancedConcept2,
                    AdvancedConcept3
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorSoundProfileStep_3_2(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Name lookup text is the single-word profile name, identical to the field identifier.
            /// </summary>
            public static explicit operator IndicatorSoundProfileStep_3_2(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Each version keeps its own static instances, so 3.2 profile objects are not shared
            /// with any other class.
            /// </summary>
            private IndicatorSoundProfileStep_3_2(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region RepeatStartupMelodyStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class RepeatStartupMelodyStep_3_2 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly RepeatStartupMelodyStep_3_2 UnknownStepValue = new RepeatStartupMelodyStep_3_2(-1, $"UnknownStepValue - Indicators 3.2 - RepeatStartupMelody");
            /// <summary>
            /// Startup-melody ids 0 to 3. NoRepetition is 0, and it is the first array entry.
            /// </summary>
            public static readonly RepeatStartupMelodyStep_3_2 NoRepetition = new RepeatStartupMelodyStep_3_2(0, $"NoRepetition");
            public static readonly RepeatStartupMelodyStep_3_2 RepeatOneTime = new RepeatStartupMelodyStep_3_2(1, $"RepeatOneTime");
            public static readonly RepeatStartupMelodyStep_3_2 RepeatTwoTimes = new RepeatStartupMelodyStep_3_2(2, $"RepeatTwoTimes");
            /// <summary>
            /// RepeatFourTimes is id 3. A repeat count must be read from the value, not from its
            /// id.
            /// </summary>
            public static readonly RepeatStartupMelodyStep_3_2 RepeatFourTimes = new RepeatStartupMelodyStep_3_2(3, $"RepeatFourTimes");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<RepeatStartupMelodyStep_3_2> Steps = new Steps<RepeatStartupMelodyStep_3_2>(UnknownStepValue,
                new RepeatStartupMelodyStep_3_2[]
                {
                    NoRepetition,
                    RepeatOneTime,
                    RepeatTwoTimes,
                    RepeatFourTimes
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator RepeatStartupMelodyStep_3_2(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Names such as "RepeatTwoTimes" are matched in the 3.2 registry.
            /// </summary>
            public static explicit operator RepeatStartupMelodyStep_3_2(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Forwards to Step; the class defines no other instance members.
            /// </summary>
            private RepeatStartupMelodyStep_3_2(int id, string name) : base(id, name)
            { }
        }
        #endregion

        // 3.3
        #region IndicatorBatteryIntervalStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorBatteryIntervalStep_3_3 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorBatteryIntervalStep_3_3 UnknownStepValue = new IndicatorBatteryIntervalStep_3_3(-1, $"UnknownStepValue - Indicators 3.3 - IndicatorBatteryInterval");
            /// <summary>
            /// Version 3.3 repeats the four battery intervals with ids 0 to 3.
            /// </summary>
            public static readonly IndicatorBatteryIntervalStep_3_3 _15min_1min = new IndicatorBatteryIntervalStep_3_3(0, $"15min/1min");
            public static readonly IndicatorBatteryIntervalStep_3_3 _20min_3min = new IndicatorBatteryIntervalStep_3_3(1, $"20min/3min");
            public static readonly IndicatorBatteryIntervalStep_3_3 _25min_5min = new IndicatorBatteryIntervalStep_3_3(2, $"25min/5min");
            /// <summary>
            /// This closes the battery range at id 3. Its position in the Steps array is also the
            /// fourth entry.
            /// </summary>
            public static readonly IndicatorBatteryIntervalStep_3_3 _30min_7min = new IndicatorBatteryIntervalStep_3_3(3, $"30min/7min");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorBatteryIntervalStep_3_3> Steps = new Steps<IndicatorBatteryIntervalStep_3_3>(UnknownStepValue,
                new IndicatorBatteryIntervalStep_3_3[]
                {
                    _15min_1min,
                    _20min_3min,
                    _25min_5min,
                    _30min_7min
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorBatteryIntervalStep_3_3(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Only the four slash-separated names and the sentinel text are registered for this
            /// class.
            /// </summary>
            public static explicit operator IndicatorBatteryIntervalStep_3_3(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Each value exists once; comparisons between values of this type can therefore rely
            /// on the same object being returned for the same field.
            /// </summary>
            private IndicatorBatteryIntervalStep_3_3(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorFrequencyShiftStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorFrequencyShiftStep_3_3 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorFrequencyShiftStep_3_3 UnknownStepValue = new IndicatorFrequencyShiftStep_3_3(-1, $"UnknownStepValue - Indicators 3.3 - IndicatorFrequencyShift");
            /// <summary>
            /// Frequency ids 0 to 3, the same mapping as in every earlier version.
            /// </summary>
            public static readonly IndicatorFrequencyShiftStep_3_3 _500Hz = new IndicatorFrequencyShiftStep_3_3(0, $"500Hz");
            public static readonly IndicatorFrequencyShiftStep_3_3 _750Hz = new IndicatorFrequencyShiftStep_3_3(1, $"750Hz");
            public static readonly IndicatorFrequencyShiftStep_3_3 _1250Hz = new IndicatorFrequencyShiftStep_3_3(2, $"1250Hz");
            /// <summary>
            /// Id 3, "1500Hz", is the top frequency defined for 3.3.
            /// </summary>
            public static readonly IndicatorFrequencyShiftStep_3_3 _1500Hz = new IndicatorFrequencyShiftStep_3_3(3, $"1500Hz");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorFrequencyShiftStep_3_3> Steps = new Steps<IndicatorFrequencyShiftStep_3_3>(UnknownStepValue,
                new IndicatorFrequencyShiftStep_3_3[]
                {
                    _500Hz,
                    _750Hz,
                    _1250Hz,
                    _1500Hz
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorFrequencyShiftStep_3_3(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The text must include "Hz", since that is part of every name registered here.
            /// </summary>
            public static explicit operator IndicatorFrequencyShiftStep_3_3(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Created only by the initializers above, so no frequency outside these four can
            /// appear as a 3.3 value.
            /// </summary>
            private IndicatorFrequencyShiftStep_3_3(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorLoudnessStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorLoudnessStep_3_3 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorLoudnessStep_3_3 UnknownStepValue = new IndicatorLoudnessStep_3_3(-1, $"UnknownStepValue - Indicators 3.3 - IndicatorLoudness");
            /// <summary>
            /// Six loudness levels, ids 0 to 5, unchanged in 3.3.
            /// </summary>
            public static readonly IndicatorLoudnessStep_3_3 Very_Soft = new IndicatorLoudnessStep_3_3(0, $"Very Soft");
            public static readonly IndicatorLoudnessStep_3_3 Soft = new IndicatorLoudnessStep_3_3(1, $"Soft");
            public static readonly IndicatorLoudnessStep_3_3 Average = new IndicatorLoudnessStep_3_3(2, $"Average");
            public static readonly IndicatorLoudnessStep_3_3 Loud = new IndicatorLoudnessStep_3_3(3, $"Loud");
            public static readonly IndicatorLoudnessStep_3_3 Very_Loud = new IndicatorLoudnessStep_3_3(4, $"Very Loud");
            /// <summary>
            /// Extra_Loud is id 5, the last of six array entries.
            /// </summary>
            public static readonly IndicatorLoudnessStep_3_3 Extra_Loud = new IndicatorLoudnessStep_3_3(5, $"Extra Loud");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorLoudnessStep_3_3> Steps = new Steps<IndicatorLoudnessStep_3_3>(UnknownStepValue,
                new IndicatorLoudnessStep_3_3[]
                {
                    Very_Soft,
                    Soft,
                    Average,
                    Loud,
                    Very_Loud,
                    Extra_Loud
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorLoudnessStep_3_3(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Multi-word levels are registered under spaced names, such as "Very Loud", not under
            /// their underscored field names.
            /// </summary>
            public static explicit operator IndicatorLoudnessStep_3_3(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Forwards id and name only; the ordering among the levels comes from the ids and the
            /// array, not from the constructor.
            /// </summary>
            private IndicatorLoudnessStep_3_3(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorSoundProfileStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorSoundProfileStep_3_3 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorSoundProfileStep_3_3 UnknownStepValue = new IndicatorSoundProfileStep_3_3(-1, $"UnknownStepValue - Indicators 3.3 - IndicatorSoundProfile");
            /// <summary>
            /// The five 3.3 profile names and ids 0 to 4 are the same as in earlier versions.
            /// </summary>
            public static readonly IndicatorSoundProfileStep_3_3 Basic = new IndicatorSoundProfileStep_3_3(0, $"Basic");
            public static readonly IndicatorSoundProfileStep_3_3 Advanced = new IndicatorSoundProfileStep_3_3(1, $"Advanced");
            public static readonly IndicatorSoundProfileStep_3_3 AdvancedConcept1 = new IndicatorSoundProfileStep_3_3(2, $"AdvancedConcept1");
            public static readonly IndicatorSoundProfileStep_3_3 AdvancedConcept2 = new IndicatorSoundProfileStep_3_3(3, $"AdvancedConcept2");
            /// <summary>
            /// The last profile for 3.3, id 4.
            /// </summary>
            public static readonly IndicatorSoundProfileStep_3_3 AdvancedConcept3 = new IndicatorSoundProfileStep_3_3(4, $"AdvancedConcept3");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorSoundProfileStep_3_3> Steps = new Steps<IndicatorSoundProfileStep_3_3>(UnknownStepValue,
                new IndicatorSoundProfileStep_3_3[]
                {
                    Basic,
                    Advanced,
                    AdvancedConcept1,
                    AdvancedConcept2,
                    AdvancedConcept3
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorSoundProfileStep_3_3(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Profile names contain no spaces, so field names and lookup text coincide.
            /// </summary>
            public static explicit operator IndicatorSoundProfileStep_3_3(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// The type is sealed, so the set of 3.3 profiles is exactly these five plus the
            /// sentinel.
            /// </summary>
            private IndicatorSoundProfileStep_3_3(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region RepeatStartupMelodyStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class RepeatStartupMelodyStep_3_3 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly RepeatStartupMelodyStep_3_3 UnknownStepValue = new RepeatStartupMelodyStep_3_3(-1, $"UnknownStepValue - Indicators 3.3 - RepeatStartupMelody");
            /// <summary>
            /// Startup-melody ids 0 to 3 are unchanged in 3.3.
            /// </summary>
            public static readonly RepeatStartupMelodyStep_3_3 NoRepetition = new RepeatStartupMelodyStep_3_3(0, $"NoRepetition");
            public static readonly RepeatStartupMelodyStep_3_3 RepeatOneTime = new RepeatStartupMelodyStep_3_3(1, $"RepeatOneTime");
            public static readonly RepeatStartupMelodyStep_3_3 RepeatTwoTimes = new RepeatStartupMelodyStep_3_3(2, $"RepeatTwoTimes");
            /// <summary>
            /// Id 3 names four repeats. There is no three-repeat value in the list.
            /// </summary>
            public static readonly RepeatStartupMelodyStep_3_3 RepeatFourTimes = new RepeatStartupMelodyStep_3_3(3, $"RepeatFourTimes");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<RepeatStartupMelodyStep_3_3> Steps = new Steps<RepeatStartupMelodyStep_3_3>(UnknownStepValue,
                new RepeatStartupMelodyStep_3_3[]
                {
                    NoRepetition,
                    RepeatOneTime,
                    RepeatTwoTimes,
                    RepeatFourTimes
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator RepeatStartupMelodyStep_3_3(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Resolves names within the 3.3 startup-melody registry only.
            /// </summary>
            public static explicit operator RepeatStartupMelodyStep_3_3(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Private, so no other code can add a repeat option with a new id.
            /// </summary>
            private RepeatStartupMelodyStep_3_3(int id, string name) : base(id, name)
            { }
        }
        #endregion

        // 3.4
        #region IndicatorBatteryIntervalStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorBatteryIntervalStep_3_4 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorBatteryIntervalStep_3_4 UnknownStepValue = new IndicatorBatteryIntervalStep_3_4(-1, $"UnknownStepValue - Indicators 3.4 - IndicatorBatteryInterval");
            /// <summary>
            /// The 3.4 battery intervals keep ids 0 to 3 and the same names.
            /// </summary>
            public static readonly IndicatorBatteryIntervalStep_3_4 _15min_1min = new IndicatorBatteryIntervalStep_3_4(0, $"15min/1min");
            public static readonly IndicatorBatteryIntervalStep_3_4 _20min_3min = new IndicatorBatteryIntervalStep_3_4(1, $"20min/3min");
            public static readonly IndicatorBatteryIntervalStep_3_4 _25min_5min = new IndicatorBatteryIntervalStep_3_4(2, $"25min/5min");
            /// <summary>
            /// The last interval, id 3. The Steps array receives the fields in the same order as
            /// their ids.
            /// </summary>
            public static readonly IndicatorBatteryIntervalStep_3_4 _30min_7min = new IndicatorBatteryIntervalStep_3_4(3, $"30min/7min");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorBatteryIntervalStep_3_4> Steps = new Steps<IndicatorBatteryIntervalStep_3_4>(UnknownStepValue,
                new IndicatorBatteryIntervalStep_3_4[]
                {
                    _15min_1min,
                    _20min_3min,
                    _25min_5min,
                    _30min_7min
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorBatteryIntervalStep_3_4(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The name key is slash-separated text; for example "25min/5min" matches id 2.
            /// </summary>
            public static explicit operator IndicatorBatteryIntervalStep_3_4(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Each field's object is created once when the class initializes, and every cast
            /// returns one of these objects.
            /// </summary>
            private IndicatorBatteryIntervalStep_3_4(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorFrequencyShiftStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorFrequencyShiftStep_3_4 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorFrequencyShiftStep_3_4 UnknownStepValue = new IndicatorFrequencyShiftStep_3_4(-1, $"UnknownStepValue - Indicators 3.4 - IndicatorFrequencyShift");
            /// <summary>
            /// Frequency ids 0 to 3 for 3.4 map to the same four Hz names as before.
            /// </summary>
            public static readonly IndicatorFrequencyShiftStep_3_4 _500Hz = new IndicatorFrequencyShiftStep_3_4(0, $"500Hz");
            public static readonly IndicatorFrequencyShiftStep_3_4 _750Hz = new IndicatorFrequencyShiftStep_3_4(1, $"750Hz");
            public static readonly IndicatorFrequencyShiftStep_3_4 _1250Hz = new IndicatorFrequencyShiftStep_3_4(2, $"1250Hz");
            /// <summary>
            /// "1500Hz" is the highest frequency in this version.
            /// </summary>
            public static readonly IndicatorFrequencyShiftStep_3_4 _1500Hz = new IndicatorFrequencyShiftStep_3_4(3, $"1500Hz");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorFrequencyShiftStep_3_4> Steps = new Steps<IndicatorFrequencyShiftStep_3_4>(UnknownStepValue,
                new IndicatorFrequencyShiftStep_3_4[]
                {
                    _500Hz,
                    _750Hz,
                    _1250Hz,
                    _1500Hz
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorFrequencyShiftStep_3_4(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Only names registered with the 3.4 frequency Steps can match.
            /// </summary>
            public static explicit operator IndicatorFrequencyShiftStep_3_4(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Forwards to Step and adds no fields.
            /// </summary>
            private IndicatorFrequencyShiftStep_3_4(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorLoudnessStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorLoudnessStep_3_4 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorLoudnessStep_3_4 UnknownStepValue = new IndicatorLoudnessStep_3_4(-1, $"UnknownStepValue - Indicators 3.4 - IndicatorLoudness");
            /// <summary>
            /// Six loudness levels, ids 0 to 5. For example, Soft is id 1.
            /// </summary>
            public static readonly IndicatorLoudnessStep_3_4 Very_Soft = new IndicatorLoudnessStep_3_4(0, $"Very Soft");
            public static readonly IndicatorLoudnessStep_3_4 Soft = new IndicatorLoudnessStep_3_4(1, $"Soft");
            public static readonly IndicatorLoudnessStep_3_4 Average = new IndicatorLoudnessStep_3_4(2, $"Average");
            public static readonly IndicatorLoudnessStep_3_4 Loud = new IndicatorLoudnessStep_3_4(3, $"Loud");
            public static readonly IndicatorLoudnessStep_3_4 Very_Loud = new IndicatorLoudnessStep_3_4(4, $"Very Loud");
            /// <summary>
            /// Id 5 is the top. No loudness above Extra_Loud is defined.
            /// </summary>
            public static readonly IndicatorLoudnessStep_3_4 Extra_Loud = new IndicatorLoudnessStep_3_4(5, $"Extra Loud");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorLoudnessStep_3_4> Steps = new Steps<IndicatorLoudnessStep_3_4>(UnknownStepValue,
                new IndicatorLoudnessStep_3_4[]
                {
                    Very_Soft,
                    Soft,
                    Average,
                    Loud,
                    Very_Loud,
                    Extra_Loud
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorLoudnessStep_3_4(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The lookup expects "Extra Loud" with a space for this level, not the identifier
            /// Extra_Loud.
            /// </summary>
            public static explicit operator IndicatorLoudnessStep_3_4(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Sealed, with a private constructor: these six plus the sentinel are every 3.4
            /// loudness object.
            /// </summary>
            private IndicatorLoudnessStep_3_4(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorSoundProfileStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorSoundProfileStep_3_4 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorSoundProfileStep_3_4 UnknownStepValue = new IndicatorSoundProfileStep_3_4(-1, $"UnknownStepValue - Indicators 3.4 - IndicatorSoundProfile");
            /// <summary>
            /// The 3.4 profiles are the same five names, with ids 0 to 4.
            /// </summary>
            public static readonly IndicatorSoundProfileStep_3_4 Basic = new IndicatorSoundProfileStep_3_4(0, $"Basic");
            public static readonly IndicatorSoundProfileStep_3_4 Advanced = new IndicatorSoundProfileStep_3_4(1, $"Advanced");
            public static readonly IndicatorSoundProfileStep_3_4 AdvancedConcept1 = new IndicatorSoundProfileStep_3_4(2, $"AdvancedConcept1");
            public static readonly IndicatorSoundProfileStep_3_4 AdvancedConcept2 = new IndicatorSoundProfileStep_3_4(3, $"AdvancedConcept2");
            /// <summary>
            /// AdvancedConcept3 remains id 4 in this version.
            /// </summary>
            public static readonly IndicatorSoundProfileStep_3_4 AdvancedConcept3 = new IndicatorSoundProfileStep_3_4(4, $"AdvancedConcept3");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorSoundProfileStep_3_4> Steps = new Steps<IndicatorSoundProfileStep_3_4>(UnknownStepValue,
                new IndicatorSoundProfileStep_3_4[]
                {
                    Basic,
                    Advanced,
                    AdvancedConcept1,
                    AdvancedConcept2,
                    AdvancedConcept3
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorSoundProfileStep_3_4(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Lookup text equals the field identifier for every profile in this class.
            /// </summary>
            public static explicit operator IndicatorSoundProfileStep_3_4(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Instances are created only by the static fields above and are registered through the
            /// array that follows them.
            /// </summary>
            private IndicatorSoundProfileStep_3_4(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region RepeatStartupMelodyStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class RepeatStartupMelodyStep_3_4 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly RepeatStartupMelodyStep_3_4 UnknownStepValue = new RepeatStartupMelodyStep_3_4(-1, $"UnknownStepValue - Indicators 3.4 - RepeatStartupMelody");
            /// <summary>
            /// Startup-melody ids 0 to 3 are unchanged in 3.4.
            /// </summary>
            public static readonly RepeatStartupMelodyStep_3_4 NoRepetition = new RepeatStartupMelodyStep_3_4(0, $"NoRepetition");
            public static readonly RepeatStartupMelodyStep_3_4 RepeatOneTime = new RepeatStartupMelodyStep_3_4(1, $"RepeatOneTime");
            public static readonly RepeatStartupMelodyStep_3_4 RepeatTwoTimes = new RepeatStartupMelodyStep_3_4(2, $"RepeatTwoTimes");
            /// <summary>
            /// Id 3 is RepeatFourTimes. The counts in the names go 0, 1, 2, 4, while the ids go 0,
            /// 1, 2, 3.
            /// </summary>
            public static readonly RepeatStartupMelodyStep_3_4 RepeatFourTimes = new RepeatStartupMelodyStep_3_4(3, $"RepeatFourTimes");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<RepeatStartupMelodyStep_3_4> Steps = new Steps<RepeatStartupMelodyStep_3_4>(UnknownStepValue,
                new RepeatStartupMelodyStep_3_4[]
                {
                    NoRepetition,
                    RepeatOneTime,
                    RepeatTwoTimes,
                    RepeatFourTimes
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator RepeatStartupMelodyStep_3_4(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Matches names such as "RepeatOneTime" in the 3.4 registry.
            /// </summary>
            public static explicit operator RepeatStartupMelodyStep_3_4(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Forwards id and name; nothing else is stored per value.
            /// </summary>
            private RepeatStartupMelodyStep_3_4(int id, string name) : base(id, name)
            { }
        }
        #endregion

        // 4.1
        #region IndicatorBatteryIntervalStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorBatteryIntervalStep_4_1 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorBatteryIntervalStep_4_1 UnknownStepValue = new IndicatorBatteryIntervalStep_4_1(-1, $"UnknownStepValue - Indicators 4.1 - IndicatorBatteryInterval");
            /// <summary>
            /// Version 4.1 keeps the four battery intervals with ids 0 to 3.
            /// </summary>
            public static readonly IndicatorBatteryIntervalStep_4_1 _15min_1min = new IndicatorBatteryIntervalStep_4_1(0, $"15min/1min");
            public static readonly IndicatorBatteryIntervalStep_4_1 _20min_3min = new IndicatorBatteryIntervalStep_4_1(1, $"20min/3min");
            public static readonly IndicatorBatteryIntervalStep_4_1 _25min_5min = new IndicatorBatteryIntervalStep_4_1(2, $"25min/5min");
            /// <summary>
            /// The last interval. Keep it after the others in the array so that position and id
            /// stay equal.
            /// </summary>
            public static readonly IndicatorBatteryIntervalStep_4_1 _30min_7min = new IndicatorBatteryIntervalStep_4_1(3, $"30min/7min");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorBatteryIntervalStep_4_1> Steps = new Steps<IndicatorBatteryIntervalStep_4_1>(UnknownStepValue,
                new IndicatorBatteryIntervalStep_4_1[]
                {
                    _15min_1min,
                    _20min_3min,
                    _25min_5min,
                    _30min_7min
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorBatteryIntervalStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Resolves only against the 4.1 battery values.
            /// </summary>
            public static explicit operator IndicatorBatteryIntervalStep_4_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Each value is a single static object, created once during class initialization.
            /// </summary>
            private IndicatorBatteryIntervalStep_4_1(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorFrequencyShiftStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorFrequencyShiftStep_4_1 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorFrequencyShiftStep_4_1 UnknownStepValue = new IndicatorFrequencyShiftStep_4_1(-1, $"UnknownStepValue - Indicators 4.1 - IndicatorFrequencyShift");
            /// <summary>
            /// Frequency ids 0 to 3 for 4.1: 500Hz, 750Hz, 1250Hz, 1500Hz.
            /// </summary>
            public static readonly IndicatorFrequencyShiftStep_4_1 _500Hz = new IndicatorFrequencyShiftStep_4_1(0, $"500Hz");
            public static readonly IndicatorFrequencyShiftStep_4_1 _750Hz = new IndicatorFrequencyShiftStep_4_1(1, $"750Hz");
            public static readonly IndicatorFrequencyShiftStep_4_1 _1250Hz = new IndicatorFrequencyShiftStep_4_1(2, $"1250Hz");
            /// <summary>
            /// Id 3 is the highest frequency name here.
            /// </summary>
            public static readonly IndicatorFrequencyShiftStep_4_1 _1500Hz = new IndicatorFrequencyShiftStep_4_1(3, $"1500Hz");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorFrequencyShiftStep_4_1> Steps = new Steps<IndicatorFrequencyShiftStep_4_1>(UnknownStepValue,
                new IndicatorFrequencyShiftStep_4_1[]
                {
                    _500Hz,
                    _750Hz,
                    _1250Hz,
                    _1500Hz
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorFrequencyShiftStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The name key includes the "Hz" unit, as registered above.
            /// </summary>
            public static explicit operator IndicatorFrequencyShiftStep_4_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Forwards to Step only.
            /// </summary>
            private IndicatorFrequencyShiftStep_4_1(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorLoudnessStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorLoudnessStep_4_1 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorLoudnessStep_4_1 UnknownStepValue = new IndicatorLoudnessStep_4_1(-1, $"UnknownStepValue - Indicators 4.1 - IndicatorLoudness");
            /// <summary>
            /// Six loudness levels with ids 0 to 5, unchanged in 4.1.
            /// </summary>
            public static readonly IndicatorLoudnessStep_4_1 Very_Soft = new IndicatorLoudnessStep_4_1(0, $"Very Soft");
            public static readonly IndicatorLoudnessStep_4_1 Soft = new IndicatorLoudnessStep_4_1(1, $"Soft");
            public static readonly IndicatorLoudnessStep_4_1 Average = new IndicatorLoudnessStep_4_1(2, $"Average");
            public static readonly IndicatorLoudnessStep_4_1 Loud = new IndicatorLoudnessStep_4_1(3, $"Loud");
            public static readonly IndicatorLoudnessStep_4_1 Very_Loud = new IndicatorLoudnessStep_4_1(4, $"Very Loud");
            /// <summary>
            /// Extra_Loud, id 5, is the last array entry.
            /// </summary>
            public static readonly IndicatorLoudnessStep_4_1 Extra_Loud = new IndicatorLoudnessStep_4_1(5, $"Extra Loud");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorLoudnessStep_4_1> Steps = new Steps<IndicatorLoudnessStep_4_1>(UnknownStepValue,
                new IndicatorLoudnessStep_4_1[]
                {
                    Very_Soft,
                    Soft,
                    Average,
                    Loud,
                    Very_Loud,
                    Extra_Loud
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorLoudnessStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Spaced names such as "Very Soft" are the lookup keys for the multi-word levels.
            /// </summary>
            public static explicit operator IndicatorLoudnessStep_4_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Sealed and privately constructed, so the 4.1 levels are fixed to this list.
            /// </summary>
            private IndicatorLoudnessStep_4_1(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorSoundProfileStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorSoundProfileStep_4_1 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorSoundProfileStep_4_1 UnknownStepValue = new IndicatorSoundProfileStep_4_1(-1, $"UnknownStepValue - Indicators 4.1 - IndicatorSoundProfile");
            /// <summary>
            /// The 4.1 profiles are the last set with the five names Basic through
            /// AdvancedConcept3. The next version changes this list.
            /// </summary>
            public static readonly IndicatorSoundProfileStep_4_1 Basic = new IndicatorSoundProfileStep_4_1(0, $"Basic");
            public static readonly IndicatorSoundProfileStep_4_1 Advanced = new IndicatorSoundProfileStep_4_1(1, $"Advanced");
            public static readonly IndicatorSoundProfileStep_4_1 AdvancedConcept1 = new IndicatorSoundProfileStep_4_1(2, $"AdvancedConcept1");
            public static readonly IndicatorSoundProfileStep_4_1 AdvancedConcept2 = new IndicatorSoundProfileStep_4_1(3, $"AdvancedConcept2");
            /// <summary>
            /// Id 4 exists here but not in the 5.0 profile class, so converting a 4.1 profile id of
            /// 4 to the 5.0 type finds no listed value.
            /// </summary>
            public static readonly IndicatorSoundProfileStep_4_1 AdvancedConcept3 = new IndicatorSoundProfileStep_4_1(4, $"AdvancedConcept3");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorSoundProfileStep_4_1> Steps = new Steps<IndicatorSoundProfileStep_4_1>(UnknownStepValue,
                new IndicatorSoundProfileStep_4_1[]
                {
                    Basic,
                    Advanced,
                    AdvancedConcept1,
                    AdvancedConcept2,
                    AdvancedConcept3
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorSoundProfileStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Profile names have no spaces and match their field identifiers.
            /// </summary>
            public static explicit operator IndicatorSoundProfileStep_4_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// A separate type from the 5.0 profile class, so the two lists cannot be mixed without
            /// going through an id or a name.
            /// </summary>
            private IndicatorSoundProfileStep_4_1(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region RepeatStartupMelodyStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class RepeatStartupMelodyStep_4_1 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly RepeatStartupMelodyStep_4_1 UnknownStepValue = new RepeatStartupMelodyStep_4_1(-1, $"UnknownStepValue - Indicators 4.1 - RepeatStartupMelody");
            /// <summary>
            /// Startup-melody ids 0 to 3 are unchanged in 4.1.
            /// </summary>
            public static readonly RepeatStartupMelodyStep_4_1 NoRepetition = new RepeatStartupMelodyStep_4_1(0, $"NoRepetition");
            public static readonly RepeatStartupMelodyStep_4_1 RepeatOneTime = new RepeatStartupMelodyStep_4_1(1, $"RepeatOneTime");
            public static readonly RepeatStartupMelodyStep_4_1 RepeatTwoTimes = new RepeatStartupMelodyStep_4_1(2, $"RepeatTwoTimes");
            /// <summary>
            /// Id 3 names four repeats, not three.
            /// </summary>
            public static readonly RepeatStartupMelodyStep_4_1 RepeatFourTimes = new RepeatStartupMelodyStep_4_1(3, $"RepeatFourTimes");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<RepeatStartupMelodyStep_4_1> Steps = new Steps<RepeatStartupMelodyStep_4_1>(UnknownStepValue,
                new RepeatStartupMelodyStep_4_1[]
                {
                    NoRepetition,
                    RepeatOneTime,
                    RepeatTwoTimes,
                    RepeatFourTimes
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator RepeatStartupMelodyStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Resolves within the 4.1 startup-melody registry only.
            /// </summary>
            public static explicit operator RepeatStartupMelodyStep_4_1(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Private, so no new repeat option can be created from outside.
            /// </summary>
            private RepeatStartupMelodyStep_4_1(int id, string name) : base(id, name)
            { }
        }
        #endregion

        // 5.0
        #region IndicatorBatteryIntervalStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorBatteryIntervalStep_5_0 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorBatteryIntervalStep_5_0 UnknownStepValue = new IndicatorBatteryIntervalStep_5_0(-1, $"UnknownStepValue - Indicators 5.0 - IndicatorBatteryInterval");
            /// <summary>
            /// The 5.0 battery values are the same four intervals, ids 0 to 3, as in every earlier
            /// version.
            /// </summary>
            public static readonly IndicatorBatteryIntervalStep_5_0 _15min_1min = new IndicatorBatteryIntervalStep_5_0(0, $"15min/1min");
            public static readonly IndicatorBatteryIntervalStep_5_0 _20min_3min = new IndicatorBatteryIntervalStep_5_0(1, $"20min/3min");
            public static readonly IndicatorBatteryIntervalStep_5_0 _25min_5min = new IndicatorBatteryIntervalStep_5_0(2, $"25min/5min");
            /// <summary>
            /// The top of the battery range for 5.0, id 3.
            /// </summary>
            public static readonly IndicatorBatteryIntervalStep_5_0 _30min_7min = new IndicatorBatteryIntervalStep_5_0(3, $"30min/7min");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorBatteryIntervalStep_5_0> Steps = new Steps<IndicatorBatteryIntervalStep_5_0>(UnknownStepValue,
                new IndicatorBatteryIntervalStep_5_0[]
                {
                    _15min_1min,
                    _20min_3min,
                    _25min_5min,
                    _30min_7min
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorBatteryIntervalStep_5_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Matches the slash-separated names in the 5.0 registry.
            /// </summary>
            public static explicit operator IndicatorBatteryIntervalStep_5_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Forwards to Step; each value is created once when the class initializes.
            /// </summary>
            private IndicatorBatteryIntervalStep_5_0(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorFrequencyShiftStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorFrequencyShiftStep_5_0 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorFrequencyShiftStep_5_0 UnknownStepValue = new IndicatorFrequencyShiftStep_5_0(-1, $"UnknownStepValue - Indicators 5.0 - IndicatorFrequencyShift");
            /// <summary>
            /// The 5.0 frequency ids 0 to 3 keep the same Hz names.
            /// </summary>
            public static readonly IndicatorFrequencyShiftStep_5_0 _500Hz = new IndicatorFrequencyShiftStep_5_0(0, $"500Hz");
            public static readonly IndicatorFrequencyShiftStep_5_0 _750Hz = new IndicatorFrequencyShiftStep_5_0(1, $"750Hz");
            public static readonly IndicatorFrequencyShiftStep_5_0 _1250Hz = new IndicatorFrequencyShiftStep_5_0(2, $"1250Hz");
            /// <summary>
            /// "1500Hz" remains id 3.
            /// </summary>
            public static readonly IndicatorFrequencyShiftStep_5_0 _1500Hz = new IndicatorFrequencyShiftStep_5_0(3, $"1500Hz");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorFrequencyShiftStep_5_0> Steps = new Steps<IndicatorFrequencyShiftStep_5_0>(UnknownStepValue,
                new IndicatorFrequencyShiftStep_5_0[]
                {
                    _500Hz,
                    _750Hz,
                    _1250Hz,
                    _1500Hz
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorFrequencyShiftStep_5_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Name lookups need the unit suffix, as in "750Hz".
            /// </summary>
            public static explicit operator IndicatorFrequencyShiftStep_5_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Forwards id and name only.
            /// </summary>
            private IndicatorFrequencyShiftStep_5_0(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorLoudnessStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorLoudnessStep_5_0 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorLoudnessStep_5_0 UnknownStepValue = new IndicatorLoudnessStep_5_0(-1, $"UnknownStepValue - Indicators 5.0 - IndicatorLoudness");
            /// <summary>
            /// Loudness ids 0 to 5 are unchanged in 5.0.
            /// </summary>
            public static readonly IndicatorLoudnessStep_5_0 Very_Soft = new IndicatorLoudnessStep_5_0(0, $"Very Soft");
            public static readonly IndicatorLoudnessStep_5_0 Soft = new IndicatorLoudnessStep_5_0(1, $"Soft");
            public static readonly IndicatorLoudnessStep_5_0 Average = new IndicatorLoudnessStep_5_0(2, $"Average");
            public static readonly IndicatorLoudnessStep_5_0 Loud = new IndicatorLoudnessStep_5_0(3, $"Loud");
            public static readonly IndicatorLoudnessStep_5_0 Very_Loud = new IndicatorLoudnessStep_5_0(4, $"Very Loud");
            /// <summary>
            /// Id 5 is the last loudness level.
            /// </summary>
            public static readonly IndicatorLoudnessStep_5_0 Extra_Loud = new IndicatorLoudnessStep_5_0(5, $"Extra Loud");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorLoudnessStep_5_0> Steps = new Steps<IndicatorLoudnessStep_5_0>(UnknownStepValue,
                new IndicatorLoudnessStep_5_0[]
                {
                    Very_Soft,
                    Soft,
                    Average,
                    Loud,
                    Very_Loud,
                    Extra_Loud
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorLoudnessStep_5_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Lookup uses spaced names for the multi-word levels, such as "Very Loud".
            /// </summary>
            public static explicit operator IndicatorLoudnessStep_5_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Sealed with a private constructor, so the 5.0 levels are exactly these six plus the
            /// sentinel.
            /// </summary>
            private IndicatorLoudnessStep_5_0(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region IndicatorSoundProfileStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class IndicatorSoundProfileStep_5_0 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly IndicatorSoundProfileStep_5_0 UnknownStepValue = new IndicatorSoundProfileStep_5_0(-1, $"UnknownStepValue - Indicators 5.0 - IndicatorSoundProfile");
            /// <summary>
            /// This is the only sound profile list that differs from the others: four values, ids 0
            /// to 3, with new names. The same id now means something else; for example id 2 is
            /// MelodySpeech here but AdvancedConcept1 in 4.1.
            /// </summary>
            public static readonly IndicatorSoundProfileStep_5_0 Basic1 = new IndicatorSoundProfileStep_5_0(0, $"Basic1");
            public static readonly IndicatorSoundProfileStep_5_0 Melody = new IndicatorSoundProfileStep_5_0(1, $"Melody");
            public static readonly IndicatorSoundProfileStep_5_0 MelodySpeech = new IndicatorSoundProfileStep_5_0(2, $"MelodySpeech");
            /// <summary>
            /// Basic2 takes id 3, which is AdvancedConcept2 in earlier versions. There is no id 4
            /// in this class, and the array below ends with this field.
            /// </summary>
            public static readonly IndicatorSoundProfileStep_5_0 Basic2 = new IndicatorSoundProfileStep_5_0(3, $"Basic2");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<IndicatorSoundProfileStep_5_0> Steps = new Steps<IndicatorSoundProfileStep_5_0>(UnknownStepValue,
                new IndicatorSoundProfileStep_5_0[]
                {
                    Basic1,
                    Melody,
                    MelodySpeech,
                    Basic2
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator IndicatorSoundProfileStep_5_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The names registered here are "Basic1", "Melody", "MelodySpeech" and "Basic2". A
            /// name from earlier versions, such as "Advanced", has no match in this registry.
            /// </summary>
            public static explicit operator IndicatorSoundProfileStep_5_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Like the others, it forwards only id and name. The difference in this version lies
            /// entirely in the fields and the Steps array above.
            /// </summary>
            private IndicatorSoundProfileStep_5_0(int id, string name) : base(id, name)
            { }
        }
        #endregion
        #region RepeatStartupMelodyStep

        //Memo: Class 내부에서는 역 참조를 방지하기 위해 Instance 접근을 금지하고 Static만 사용
        public sealed class RepeatStartupMelodyStep_5_0 : Step
        {
            //FapiEnum 인스턴스 생성
            public static readonly RepeatStartupMelodyStep_5_0 UnknownStepValue = new RepeatStartupMelodyStep_5_0(-1, $"UnknownStepValue - Indicators 5.0 - RepeatStartupMelody");
            /// <summary>
            /// Startup-melody ids 0 to 3 are unchanged in 5.0.
            /// </summary>
            public static readonly RepeatStartupMelodyStep_5_0 NoRepetition = new RepeatStartupMelodyStep_5_0(0, $"NoRepetition");
            public static readonly RepeatStartupMelodyStep_5_0 RepeatOneTime = new RepeatStartupMelodyStep_5_0(1, $"RepeatOneTime");
            public static readonly RepeatStartupMelodyStep_5_0 RepeatTwoTimes = new RepeatStartupMelodyStep_5_0(2, $"RepeatTwoTimes");
            /// <summary>
            /// Id 3 is RepeatFourTimes, matching every earlier version of this setting.
            /// </summary>
            public static readonly RepeatStartupMelodyStep_5_0 RepeatFourTimes = new RepeatStartupMelodyStep_5_0(3, $"RepeatFourTimes");

            //FapiEnum 인스턴스를 관리하는 Steps 객체
            public static readonly Steps<RepeatStartupMelodyStep_5_0> Steps = new Steps<RepeatStartupMelodyStep_5_0>(UnknownStepValue,
                new RepeatStartupMelodyStep_5_0[]
                {
                    NoRepetition,
                    RepeatOneTime,
                    RepeatTwoTimes,
                    RepeatFourTimes
                });

            //FapiEnum 인스턴스를 반환하기 위한 explict 인데식서
            public static explicit operator RepeatStartupMelodyStep_5_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Resolves names such as "NoRepetition" within the 5.0 registry only.
            /// </summary>
            public static explicit operator RepeatStartupMelodyStep_5_0(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Private, so these four repeat options plus the sentinel are the only 5.0
            /// startup-melody values.
            /// </summary>
            private RepeatStartupMelodyStep_5_0(int id, string name) : base(id, name)
            { }
        }
        #endregion
    }
}
