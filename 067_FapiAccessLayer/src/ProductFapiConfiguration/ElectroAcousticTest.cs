/*
 * Defines fixed sets of named values for the fields of an electro-acoustic test record, one sealed
 * class per field, each derived from Step and carrying an integer id and a display name. Instances
 * are created once during static initialization through private constructors, so code outside a
 * class cannot add values to its set. The sets built here begin with an id -1 instance, followed
 * by the real values numbered upward from 0. These instances are handed to a Steps<T> collection,
 * and where a class declares explicit conversions from int or string, they forward to that
 * collection's GetStepByID or GetStepByName. The collection must be created after the instance
 * fields it receives, either by statement order in a static constructor or by field declaration
 * order.
 */
using FapiAccessLayer.ProductDescriber;
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.Contracts.ExceptionModel;
using FapiAccessLayer.FormatterExtensions;
using System;

// ReSharper disable once CheckNamespace

namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// FAPI record element for the feature Electro-Acoustic Test
    /// </summary>
    public partial class ElectroAcousticTest
    {
        /// <summary>
        /// The valid steps for FAPI record element for TCoilType.
        /// </summary>
        public sealed partial class TCoilTypeStep_10_0 : Step
        {
            /// <summary>
            /// Runs once, before any static member of the class is first used, and assigns the
            /// fields in a fixed order. The unknown value and the two real steps come first, and
            /// Steps comes last. If the Steps assignment were moved above them, it would receive
            /// null references instead of the instances.
            /// </summary>
            static TCoilTypeStep_10_0()
            {
                // Id -1 lies below the 0-based ids of the real steps, so it cannot collide with
                // them. Its name spells out feature, version and field, unlike the short names of
                // the real steps.
                UnknownStepValue = new TCoilTypeStep_10_0(-1, "UnknownStepValue - ElectroAcousticTest 10.0 - TCoilType");
                
                // Passive gets id 0 and Active gets id 1. These ids are what an int lookup through
                // Steps is matched against.
                Passive = new TCoilTypeStep_10_0(0, "Passive");
                Active = new TCoilTypeStep_10_0(1, "Active");
                
                // The unknown value is passed as a separate first argument, ahead of the list of
                // valid steps, so Steps receives it apart from them.
                Steps =
                    new Steps<TCoilTypeStep_10_0>(UnknownStepValue,
                        Passive, 
                        Active);
            }
            
            /// <summary>
            /// Private, so the only instances of this class are the three assigned in the static
            /// constructor. Id and name are handed to Step unchanged.
            /// </summary>
            private TCoilTypeStep_10_0(int id, string name) : base(id, name) {}
        }
        
        /// <summary>
        /// The valid steps for FAPI record element for TrimmingLevelDone.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class TrimmingLevelDoneStep_10_0 : Step
        {
            /// <summary>
            /// Static readonly field initializers run in textual order, so this field and the four
            /// steps below are assigned before Steps is built from them.
            /// </summary>
            public static readonly TrimmingLevelDoneStep_10_0 UnknownStepValue = new TrimmingLevelDoneStep_10_0(-1, "UnknownStepValue - ElectroAcousticTest 10.0 - TrimmingLevelDone");
            
            /// <summary>
            /// The real steps use contiguous ids 0 to 3. Their display names differ from the field
            /// names; for example, Both_done is named "both done" in lower case.
            /// </summary>
            public static readonly TrimmingLevelDoneStep_10_0 Idle = new TrimmingLevelDoneStep_10_0(0, "Idle");
            public static readonly TrimmingLevelDoneStep_10_0 Level_Trimming_done = new TrimmingLevelDoneStep_10_0(1, "Level Trimming done");
            public static readonly TrimmingLevelDoneStep_10_0 Amplitude_Matching_done = new TrimmingLevelDoneStep_10_0(2, "Amplitude Matching done");
            public static readonly TrimmingLevelDoneStep_10_0 Both_done = new TrimmingLevelDoneStep_10_0(3, "both done");
            
            /// <summary>
            /// Must stay declared after the step fields. If it were moved above them, its
            /// initializer would run first and pass null references to the Steps constructor.
            /// </summary>
            public static readonly Steps<TrimmingLevelDoneStep_10_0> Steps =
                new Steps<TrimmingLevelDoneStep_10_0>(UnknownStepValue,
                    Idle, 
                    Level_Trimming_done, 
                    Amplitude_Matching_done, 
                    Both_done);
            
            /// <summary>
            /// Explicit, so callers must write the cast. For example, (TrimmingLevelDoneStep_10_0)3
            /// calls Steps.GetStepByID(3), and id 3 is the one held by Both_done.
            /// </summary>
            public static explicit operator TrimmingLevelDoneStep_10_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// The string is looked up as a step name, which is the display string and not the
            /// field name. So "Level Trimming done" corresponds to Level_Trimming_done, and
            /// "Level_Trimming_done" does not.
            /// </summary>
            public static explicit operator TrimmingLevelDoneStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            
            /// <summary>
            /// Private, so the five static fields above are the whole set of values for this field.
            /// </summary>
            private TrimmingLevelDoneStep_10_0(int id, string name) : base(id, name) {}
        }
        
        /// <summary>
        /// The valid steps for FAPI record element for TrimmingPhaseDone.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class TrimmingPhaseDoneStep_10_0 : Step
        {
            /// <summary>
            /// Uses the same id -1 convention as the other unknown values. This initializer runs
            /// before the real steps and before Steps, following field order.
            /// </summary>
            public static readonly TrimmingPhaseDoneStep_10_0 UnknownStepValue = new TrimmingPhaseDoneStep_10_0(-1, "UnknownStepValue - ElectroAcousticTest 10.0 - TrimmingPhaseDone");
            
            /// <summary>
            /// Ids run 0, 1, 2 for Idle, Running and Successful.
            /// </summary>
            public static readonly TrimmingPhaseDoneStep_10_0 Idle = new TrimmingPhaseDoneStep_10_0(0, "Idle");
            public static readonly TrimmingPhaseDoneStep_10_0 Running = new TrimmingPhaseDoneStep_10_0(1, "Running");
            public static readonly TrimmingPhaseDoneStep_10_0 Successful = new TrimmingPhaseDoneStep_10_0(2, "Successful");
            
            /// <summary>
            /// Declared after the step fields, so all four instances already exist when this
            /// initializer runs.
            /// </summary>
            public static readonly Steps<TrimmingPhaseDoneStep_10_0> Steps =
                new Steps<TrimmingPhaseDoneStep_10_0>(UnknownStepValue,
                    Idle, 
                    Running, 
                    Successful);
            
            /// <summary>
            /// For example, (TrimmingPhaseDoneStep_10_0)2 calls Steps.GetStepByID(2), and id 2 is
            /// the one held by Successful.
            /// </summary>
            public static explicit operator TrimmingPhaseDoneStep_10_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// The name must be the display string; for example, "Running" corresponds to Running.
            /// </summary>
            public static explicit operator TrimmingPhaseDoneStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            
            /// <summary>
            /// Private, so only the four static fields above exist as values.
            /// </summary>
            private TrimmingPhaseDoneStep_10_0(int id, string name) : base(id, name) {}
        }
        
        /// <summary>
        /// The valid steps for FAPI record element for IssClient.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CommandInput_IssClientStep_10_0 : Step
        {
            /// <summary>
            /// Marks the unknown IssClient value with id -1, kept outside the 0-based ids of the
            /// real steps.
            /// </summary>
            public static readonly CommandInput_IssClientStep_10_0 UnknownStepValue = new CommandInput_IssClientStep_10_0(-1, "UnknownStepValue - ElectroAcousticTest 10.0 - IssClient");
            
            /// <summary>
            /// Display names contain spaces where the field names use underscores; for example,
            /// "Connexx Use Case" corresponds to Connexx_Use_Case with id 0.
            /// </summary>
            public static readonly CommandInput_IssClientStep_10_0 Connexx_Use_Case = new CommandInput_IssClientStep_10_0(0, "Connexx Use Case");
            public static readonly CommandInput_IssClientStep_10_0 App_Use_Case = new CommandInput_IssClientStep_10_0(1, "App Use Case");
            
            /// <summary>
            /// Built after both real steps and the unknown value, following field declaration
            /// order.
            /// </summary>
            public static readonly Steps<CommandInput_IssClientStep_10_0> Steps =
                new Steps<CommandInput_IssClientStep_10_0>(UnknownStepValue,
                    Connexx_Use_Case, 
                    App_Use_Case);
            
            /// <summary>
            /// For example, (CommandInput_IssClientStep_10_0)1 calls Steps.GetStepByID(1), and id 1
            /// is the one held by App_Use_Case.
            /// </summary>
            public static explicit operator CommandInput_IssClientStep_10_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// The lookup string must be the display name, such as "App Use Case", not the field
            /// name App_Use_Case.
            /// </summary>
            public static explicit operator CommandInput_IssClientStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            
            /// <summary>
            /// Private, so the three static fields above are the only values.
            /// </summary>
            private CommandInput_IssClientStep_10_0(int id, string name) : base(id, name) {}
        }
        
        /// <summary>
        /// The valid steps for FAPI record element for IssUseCase.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CommandInput_IssUseCaseStep_10_0 : Step
        {
            /// <summary>
            /// Unknown IssUseCase value, id -1, assigned before the real steps.
            /// </summary>
            public static readonly CommandInput_IssUseCaseStep_10_0 UnknownStepValue = new CommandInput_IssUseCaseStep_10_0(-1, "UnknownStepValue - ElectroAcousticTest 10.0 - IssUseCase");
            
            /// <summary>
            /// Insitugram_and_HLA has id 0 and Notched_Tinnitus_Therapy has id 1. Their names use
            /// spaces instead of underscores.
            /// </summary>
            public static readonly CommandInput_IssUseCaseStep_10_0 Insitugram_and_HLA = new CommandInput_IssUseCaseStep_10_0(0, "Insitugram and HLA");
            public static readonly CommandInput_IssUseCaseStep_10_0 Notched_Tinnitus_Therapy = new CommandInput_IssUseCaseStep_10_0(1, "Notched Tinnitus Therapy");
            
            /// <summary>
            /// Field order places this initializer after the instances it lists.
            /// </summary>
            public static readonly Steps<CommandInput_IssUseCaseStep_10_0> Steps =
                new Steps<CommandInput_IssUseCaseStep_10_0>(UnknownStepValue,
                    Insitugram_and_HLA, 
                    Notched_Tinnitus_Therapy);
            
            /// <summary>
            /// For example, (CommandInput_IssUseCaseStep_10_0)0 calls Steps.GetStepByID(0), and id
            /// 0 is the one held by Insitugram_and_HLA.
            /// </summary>
            public static explicit operator CommandInput_IssUseCaseStep_10_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Expects the display string, for example "Notched Tinnitus Therapy".
            /// </summary>
            public static explicit operator CommandInput_IssUseCaseStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            
            /// <summary>
            /// Private, so no values beyond the three static fields can be made.
            /// </summary>
            private CommandInput_IssUseCaseStep_10_0(int id, string name) : base(id, name) {}
        }
        
        /// <summary>
        /// The valid steps for FAPI record element for ToneFrequency.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CommandInput_ToneFrequencyStep_10_0 : Step
        {
            /// <summary>
            /// Unknown ToneFrequency value, id -1. It is assigned before the 31 real steps that
            /// follow.
            /// </summary>
            public static readonly CommandInput_ToneFrequencyStep_10_0 UnknownStepValue = new CommandInput_ToneFrequencyStep_10_0(-1, "UnknownStepValue - ElectroAcousticTest 10.0 - ToneFrequency");
            
            /// <summary>
            /// Ids run from 0 to 30 in the same ascending order as the frequencies in the names.
            /// Field names carry a leading underscore because a C# identifier cannot start with a
            /// digit. Display names have no underscore, for example "250Hz".
            /// </summary>
            public static readonly CommandInput_ToneFrequencyStep_10_0 _250Hz = new CommandInput_ToneFrequencyStep_10_0(0, "250Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _292Hz = new CommandInput_ToneFrequencyStep_10_0(1, "292Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _333Hz = new CommandInput_ToneFrequencyStep_10_0(2, "333Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _375Hz = new CommandInput_ToneFrequencyStep_10_0(3, "375Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _417Hz = new CommandInput_ToneFrequencyStep_10_0(4, "417Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _458Hz = new CommandInput_ToneFrequencyStep_10_0(5, "458Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _500Hz = new CommandInput_ToneFrequencyStep_10_0(6, "500Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _583Hz = new CommandInput_ToneFrequencyStep_10_0(7, "583Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _667Hz = new CommandInput_ToneFrequencyStep_10_0(8, "667Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _750Hz = new CommandInput_ToneFrequencyStep_10_0(9, "750Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _833Hz = new CommandInput_ToneFrequencyStep_10_0(10, "833Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _917Hz = new CommandInput_ToneFrequencyStep_10_0(11, "917Hz");
            /// <summary>
            /// Id 12 sits in the middle of the range; the display name is "1000Hz".
            /// </summary>
            public static readonly CommandInput_ToneFrequencyStep_10_0 _1000Hz = new CommandInput_ToneFrequencyStep_10_0(12, "1000Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _1167Hz = new CommandInput_ToneFrequencyStep_10_0(13, "1167Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _1333Hz = new CommandInput_ToneFrequencyStep_10_0(14, "1333Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _1500Hz = new CommandInput_ToneFrequencyStep_10_0(15, "1500Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _1667Hz = new CommandInput_ToneFrequencyStep_10_0(16, "1667Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _1833Hz = new CommandInput_ToneFrequencyStep_10_0(17, "1833Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _2000Hz = new CommandInput_ToneFrequencyStep_10_0(18, "2000Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _2333Hz = new CommandInput_ToneFrequencyStep_10_0(19, "2333Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _2667Hz = new CommandInput_ToneFrequencyStep_10_0(20, "2667Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _3000Hz = new CommandInput_ToneFrequencyStep_10_0(21, "3000Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _3333Hz = new CommandInput_ToneFrequencyStep_10_0(22, "3333Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _3667Hz = new CommandInput_ToneFrequencyStep_10_0(23, "3667Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _4000Hz = new CommandInput_ToneFrequencyStep_10_0(24, "4000Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _4667Hz = new CommandInput_ToneFrequencyStep_10_0(25, "4667Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _5333Hz = new CommandInput_ToneFrequencyStep_10_0(26, "5333Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _6000Hz = new CommandInput_ToneFrequencyStep_10_0(27, "6000Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _6667Hz = new CommandInput_ToneFrequencyStep_10_0(28, "6667Hz");
            public static readonly CommandInput_ToneFrequencyStep_10_0 _7333Hz = new CommandInput_ToneFrequencyStep_10_0(29, "7333Hz");
            /// <summary>
            /// Id 30 is the highest real id in this set.
            /// </summary>
            public static readonly CommandInput_ToneFrequencyStep_10_0 _8000Hz = new CommandInput_ToneFrequencyStep_10_0(30, "8000Hz");
            
            /// <summary>
            /// Lists all 31 real steps in id order after the unknown value. Because it is declared
            /// after them, every listed field is already assigned when this initializer runs.
            /// </summary>
            public static readonly Steps<CommandInput_ToneFrequencyStep_10_0> Steps =
                new Steps<CommandInput_ToneFrequencyStep_10_0>(UnknownStepValue,
                    _250Hz, 
                    _292Hz, 
                    _333Hz, 
                    _375Hz, 
                    _417Hz, 
                    _458Hz, 
                    _500Hz, 
                    _583Hz, 
                    _667Hz, 
                    _750Hz, 
                    _833Hz, 
                    _917Hz, 
                    _1000Hz, 
                    _1167Hz, 
                    _1333Hz, 
                    _1500Hz, 
                    _1667Hz, 
                    _1833Hz, 
                    _2000Hz, 
                    _2333Hz, 
                    _2667Hz, 
                    _3000Hz, 
                    _3333Hz, 
                    _3667Hz, 
                    _4000Hz, 
                    _4667Hz, 
                    _5333Hz, 
                    _6000Hz, 
                    _6667Hz, 
                    _7333Hz, 
                    _8000Hz);
            
            /// <summary>
            /// For example, (CommandInput_ToneFrequencyStep_10_0)12 calls Steps.GetStepByID(12),
            /// and id 12 is the one held by _1000Hz.
            /// </summary>
            public static explicit operator CommandInput_ToneFrequencyStep_10_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// The name must match the display string without the underscore, such as "8000Hz"
            /// rather than "_8000Hz".
            /// </summary>
            public static explicit operator CommandInput_ToneFrequencyStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            
            /// <summary>
            /// Private, so the 31 frequencies and the unknown value are the only instances.
            /// </summary>
            private CommandInput_ToneFrequencyStep_10_0(int id, string name) : base(id, name) {}
        }
        
        /// <summary>
        /// The valid steps for FAPI record element for ToneDurationForTimeOn.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed partial class CommandInput_ToneDurationForTimeOnStep_10_0 : Step
        {
            /// <summary>
            /// Declared without an initializer, unlike the classes above, so it stays null until a
            /// static constructor of this class assigns it.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 UnknownStepValue;
            
            /// <summary>
            /// These 61 fields also have no initializers. Their ids and display names are fixed
            /// only where they are assigned, not here.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_00_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_05_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_10_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_15_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_20_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_25_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_30_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_35_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_40_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_45_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_50_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_55_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_60_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_65_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_70_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_75_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_80_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_85_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_90_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _0_95_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_00_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_05_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_10_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_15_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_20_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_25_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_30_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_35_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_40_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_45_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_50_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_55_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_60_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_65_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_70_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_75_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_80_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_85_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_90_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _1_95_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_00_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_05_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_10_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_15_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_20_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_25_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_30_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_35_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_40_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_45_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_50_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_55_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_60_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_65_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_70_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_75_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_80_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_85_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_90_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _2_95_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_10_0 _3_00_s;
            
            /// <summary>
            /// Also has no initializer. It must be assigned after the step fields, as in the
            /// TCoilType static constructor, or it would be built from null references.
            /// </summary>
            public static readonly Steps<CommandInput_ToneDurationForTimeOnStep_10_0> Steps;
            
            /// <summary>
            /// Reads Steps directly. If Steps has not been assigned, this throws a
            /// NullReferenceException rather than returning a step.
            /// </summary>
            public static explicit operator CommandInput_ToneDurationForTimeOnStep_10_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Like the int conversion, this depends on Steps being assigned. The string is matched
            /// against the display names given when the steps were created.
            /// </summary>
            public static explicit operator CommandInput_ToneDurationForTimeOnStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
