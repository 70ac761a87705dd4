/*
 * Declares the 11.0 value sets used with ElectroAcousticTest, each as a sealed nested Step
 * subclass built on one pattern. Each type has a private constructor, public static readonly
 * instances with ids counting up from 0, an UnknownStepValue at -1, a Steps<T> collection filled
 * by the static constructor, and explicit casts from int and string that look values up through
 * that collection. The types share no state; each keeps its own Steps field. So the same id means
 * a different value in each type: 1 is MuteInputs in InputMuteStep_11_0 but Soft in
 * IndicatorLoudnessStep_11_0. Field initializers run before the static constructor body, so each
 * Steps collection receives only fully created instances.
 */
#pragma warning disable CS3021
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiConfiguration;

public partial class ElectroAcousticTest
{
    /// <summary>
    /// Lists the configuration steps as eight values with ids 0 to 7, from PreCheck to
    /// StabilityCheck, plus the unknown value.
    /// </summary>
    public sealed class DeviceAcousticTestConfigurationStep_11_0 : Step
    {
        /// <summary>
        /// Id -1 is outside the 0-based range of real values. The name includes the service version
        /// and the input name, so the unknown values of different types stay distinguishable.
        /// </summary>
        public static readonly DeviceAcousticTestConfigurationStep_11_0 UnknownStepValue = new DeviceAcousticTestConfigurationStep_11_0(-1, "UnknownStepValue - ElectroAcousticTest 11.0 - DeviceAcousticTestConfiguration");
        public static readonly DeviceAcousticTestConfigurationStep_11_0 PreCheck = new DeviceAcousticTestConfigurationStep_11_0(0, "PreCheck");
        public static readonly DeviceAcousticTestConfigurationStep_11_0 MicMatchingD11 = new DeviceAcousticTestConfigurationStep_11_0(1, "MicMatchingD11");
        public static readonly DeviceAcousticTestConfigurationStep_11_0 MicCalibrationD11 = new DeviceAcousticTestConfigurationStep_11_0(2, "MicCalibrationD11");
        public static readonly DeviceAcousticTestConfigurationStep_11_0 MicMatchingCalibration = new DeviceAcousticTestConfigurationStep_11_0(3, "MicMatchingCalibration");
        public static readonly DeviceAcousticTestConfigurationStep_11_0 TcoilCalibration = new DeviceAcousticTestConfigurationStep_11_0(4, "TcoilCalibration");
        public static readonly DeviceAcousticTestConfigurationStep_11_0 InputCheck = new DeviceAcousticTestConfigurationStep_11_0(5, "InputCheck");
        public static readonly DeviceAcousticTestConfigurationStep_11_0 OutputCalibration = new DeviceAcousticTestConfigurationStep_11_0(6, "OutputCalibration");
        public static readonly DeviceAcousticTestConfigurationStep_11_0 StabilityCheck = new DeviceAcousticTestConfigurationStep_11_0(7, "StabilityCheck");
        /// <summary>
        /// Assigned only in the static constructor below. Moving its construction into a field
        /// initializer placed above the value fields would pass it null entries, because static
        /// fields are initialized in textual order.
        /// </summary>
        public static readonly Steps<DeviceAcousticTestConfigurationStep_11_0> Steps;

        /// <summary>
        /// Private, so the set of values is closed to the fields declared in this class.
        /// </summary>
        private DeviceAcousticTestConfigurationStep_11_0(int id, string name) : base(id, name) { }

        /// <summary>
        /// Returns whatever Steps.GetStepByID yields for the id. For example, 6 maps to the field
        /// declared with id 6, OutputCalibration.
        /// </summary>
        public static explicit operator DeviceAcousticTestConfigurationStep_11_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Looks up the name through Steps.GetStepByName. The name is the string passed to the
        /// constructor, which here happens to equal the field identifier.
        /// </summary>
        public static explicit operator DeviceAcousticTestConfigurationStep_11_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        /// <summary>
        /// Arguments are listed with UnknownStepValue first and then in id order. A new value must
        /// be added here as well as declared above, because Steps receives only these arguments.
        /// </summary>
        static DeviceAcousticTestConfigurationStep_11_0()
        {
            Steps = new Steps<DeviceAcousticTestConfigurationStep_11_0>(
            UnknownStepValue,
            PreCheck,
            MicMatchingD11,
            MicCalibrationD11,
            MicMatchingCalibration,
            TcoilCalibration,
            InputCheck,
            OutputCalibration,
            StabilityCheck);
        }
    }
    /// <summary>
    /// Loudness levels with ids 0 to 5, from Very Soft to Extra Loud.
    /// </summary>
    public sealed class IndicatorLoudnessStep_11_0 : Step
    {
        public static readonly IndicatorLoudnessStep_11_0 UnknownStepValue = new IndicatorLoudnessStep_11_0(-1, "UnknownStepValue - ElectroAcousticTest 11.0 - IndicatorLoudness");
        /// <summary>
        /// The field identifier uses an underscore, but the name is "Very Soft" with a space. A
        /// string cast therefore has to pass "Very Soft", not "Very_Soft".
        /// </summary>
        public static readonly IndicatorLoudnessStep_11_0 Very_Soft = new IndicatorLoudnessStep_11_0(0, "Very Soft");
        public static readonly IndicatorLoudnessStep_11_0 Soft = new IndicatorLoudnessStep_11_0(1, "Soft");
        public static readonly IndicatorLoudnessStep_11_0 Average = new IndicatorLoudnessStep_11_0(2, "Average");
        public static readonly IndicatorLoudnessStep_11_0 Loud = new IndicatorLoudnessStep_11_0(3, "Loud");
        public static readonly IndicatorLoudnessStep_11_0 Very_Loud = new IndicatorLoudnessStep_11_0(4, "Very Loud");
        public static readonly IndicatorLoudnessStep_11_0 Extra_Loud = new IndicatorLoudnessStep_11_0(5, "Extra Loud");
        public static readonly Steps<IndicatorLoudnessStep_11_0> Steps;

        private IndicatorLoudnessStep_11_0(int id, string name) : base(id, name) { }

        public static explicit operator IndicatorLoudnessStep_11_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        /// <summary>
        /// The string must match the constructor names, for example "Extra Loud" for Extra_Loud.
        /// </summary>
        public static explicit operator IndicatorLoudnessStep_11_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        static IndicatorLoudnessStep_11_0()
        {
            Steps = new Steps<IndicatorLoudnessStep_11_0>(
            UnknownStepValue,
            Very_Soft,
            Soft,
            Average,
            Loud,
            Very_Loud,
            Extra_Loud);
        }
    }
    /// <summary>
    /// A two-value set, plus the unknown value.
    /// </summary>
    public sealed class InputMuteStep_11_0 : Step
    {
        public static readonly InputMuteStep_11_0 UnknownStepValue = new InputMuteStep_11_0(-1, "UnknownStepValue - ElectroAcousticTest 11.0 - InputMute");
        /// <summary>
        /// Id 0 is the unmuted state and id 1 is muted. Casting 1 goes through Steps to MuteInputs.
        /// </summary>
        public static readonly InputMuteStep_11_0 UnMuteInputs = new InputMuteStep_11_0(0, "UnMuteInputs");
        public static readonly InputMuteStep_11_0 MuteInputs = new InputMuteStep_11_0(1, "MuteInputs");
        public static readonly Steps<InputMuteStep_11_0> Steps;

        private InputMuteStep_11_0(int id, string name) : base(id, name) { }

        public static explicit operator InputMuteStep_11_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator InputMuteStep_11_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        static InputMuteStep_11_0()
        {
            Steps = new Steps<InputMuteStep_11_0>(
            UnknownStepValue,
            UnMuteInputs,
            MuteInputs);
        }
    }
    /// <summary>
    /// Reference frequencies with ids 0 to 3. As in the 10.0 frequency type, the id is the list
    /// position, not the frequency in hertz.
    /// </summary>
    public sealed class MatchingRefFrequencyStep_11_0 : Step
    {
        public static readonly MatchingRefFrequencyStep_11_0 UnknownStepValue = new MatchingRefFrequencyStep_11_0(-1, "UnknownStepValue - ElectroAcousticTest 11.0 - MatchingRefFrequency");
        /// <summary>
        /// Id 0 carries the name "53Hz". A cast from the int 53 is a lookup of id 53, which none of
        /// the values declared here has.
        /// </summary>
        public static readonly MatchingRefFrequencyStep_11_0 _53Hz = new MatchingRefFrequencyStep_11_0(0, "53Hz");
        public static readonly MatchingRefFrequencyStep_11_0 _61Hz = new MatchingRefFrequencyStep_11_0(1, "61Hz");
        public static readonly MatchingRefFrequencyStep_11_0 _68Hz = new MatchingRefFrequencyStep_11_0(2, "68Hz");
        public static readonly MatchingRefFrequencyStep_11_0 _75Hz = new MatchingRefFrequencyStep_11_0(3, "75Hz");
        public static readonly Steps<MatchingRefFrequencyStep_11_0> Steps;

        private MatchingRefFrequencyStep_11_0(int id, string name) : base(id, name) { }

        public static explicit operator MatchingRefFrequencyStep_11_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator MatchingRefFrequencyStep_11_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        static MatchingRefFrequencyStep_11_0()
        {
            Steps = new Steps<MatchingRefFrequencyStep_11_0>(
            UnknownStepValue,
            _53Hz,
            _61Hz,
            _68Hz,
            _75Hz);
        }
    }
    /// <summary>
    /// Five connection values with ids 0 to 4, plus the unknown value.
    /// </summary>
    public sealed class MicConnectionStep_11_0 : Step
    {
        public static readonly MicConnectionStep_11_0 UnknownStepValue = new MicConnectionStep_11_0(-1, "UnknownStepValue - ElectroAcousticTest 11.0 - MicConnection");
        public static readonly MicConnectionStep_11_0 NoMic = new MicConnectionStep_11_0(0, "NoMic");
        public static readonly MicConnectionStep_11_0 FrontOnly = new MicConnectionStep_11_0(1, "FrontOnly");
        public static readonly MicConnectionStep_11_0 RearOnly = new MicConnectionStep_11_0(2, "RearOnly");
        public static readonly MicConnectionStep_11_0 Both = new MicConnectionStep_11_0(3, "Both");
        public static readonly MicConnectionStep_11_0 BothExchangedAdc = new MicConnectionStep_11_0(4, "BothExchangedAdc");
        public static readonly Steps<MicConnectionStep_11_0> Steps;

        private MicConnectionStep_11_0(int id, string name) : base(id, name) { }

        public static explicit operator MicConnectionStep_11_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator MicConnectionStep_11_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        static MicConnectionStep_11_0()
        {
            Steps = new Steps<MicConnectionStep_11_0>(
            UnknownStepValue,
            NoMic,
            FrontOnly,
            RearOnly,
            Both,
            BothExchangedAdc);
        }
    }
    /// <summary>
    /// A two-value set: 0 for the not finished state, 1 for the finished state.
    /// </summary>
    public sealed class OlgFinishedStep_11_0 : Step
    {
        public static readonly OlgFinishedStep_11_0 UnknownStepValue = new OlgFinishedStep_11_0(-1, "UnknownStepValue - ElectroAcousticTest 11.0 - OlgFinished");
        /// <summary>
        /// The name contains spaces, "OLG not finished", while the field uses underscores, so
        /// string casts need the spaced form.
        /// </summary>
        public static readonly OlgFinishedStep_11_0 OLG_not_finished = new OlgFinishedStep_11_0(0, "OLG not finished");
        public static readonly OlgFinishedStep_11_0 OLG_finished = new OlgFinishedStep_11_0(1, "OLG finished");
        public static readonly Steps<OlgFinishedStep_11_0> Steps;

        private OlgFinishedStep_11_0(int id, string name) : base(id, name) { }

        public static explicit operator OlgFinishedStep_11_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator OlgFinishedStep_11_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        static OlgFinishedStep_11_0()
        {
            Steps = new Steps<OlgFinishedStep_11_0>(
            UnknownStepValue,
            OLG_not_finished,
            OLG_finished);
        }
    }
    /// <summary>
    /// A two-value set for the connection orientation.
    /// </summary>
    public sealed class PushButtonConnectionStep_11_0 : Step
    {
        public static readonly PushButtonConnectionStep_11_0 UnknownStepValue = new PushButtonConnectionStep_11_0(-1, "UnknownStepValue - ElectroAcousticTest 11.0 - PushButtonConnection");
        /// <summary>
        /// The field identifiers are capitalized but the names are lowercase, "normal" and
        /// "inverted"; those lowercase strings are what the Steps collection holds for name lookup.
        /// </summary>
        public static readonly PushButtonConnectionStep_11_0 Normal = new PushButtonConnectionStep_11_0(0, "normal");
        public static readonly PushButtonConnectionStep_11_0 Inverted = new PushButtonConnectionStep_11_0(1, "inverted");
        public static readonly Steps<PushButtonConnectionStep_11_0> Steps;

        private PushButtonConnectionStep_11_0(int id, string name) : base(id, name) { }

        public static explicit operator PushButtonConnectionStep_11_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator PushButtonConnectionStep_11_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        static PushButtonConnectionStep_11_0()
        {
            Steps = new Steps<PushButtonConnectionStep_11_0>(
            UnknownStepValue,
            Normal,
            Inverted);
        }
    }
    /// <summary>
    /// Passive is id 0 and Active is id 1.
    /// </summary>
    public sealed class TCoilTypeStep_11_0 : Step
    {
        public static readonly TCoilTypeStep_11_0 UnknownStepValue = new TCoilTypeStep_11_0(-1, "UnknownStepValue - ElectroAcousticTest 11.0 - TCoilType");
        public static readonly TCoilTypeStep_11_0 Passive = new TCoilTypeStep_11_0(0, "Passive");
        public static readonly TCoilTypeStep_11_0 Active = new TCoilTypeStep_11_0(1, "Active");
        public static readonly Steps<TCoilTypeStep_11_0> Steps;

        private TCoilTypeStep_11_0(int id, string name) : base(id, name) { }

        public static explicit operator TCoilTypeStep_11_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator TCoilTypeStep_11_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        static TCoilTypeStep_11_0()
        {
            Steps = new Steps<TCoilTypeStep_11_0>(
            UnknownStepValue,
            Passive,
            Active);
        }
    }
    /// <summary>
    /// Four values with ids 0 to 3, starting from Idle.
    /// </summary>
    public sealed class TrimmingLevelDoneStep_11_0 : Step
    {
        public static readonly TrimmingLevelDoneStep_11_0 UnknownStepValue = new TrimmingLevelDoneStep_11_0(-1, "UnknownStepValue - ElectroAcousticTest 11.0 - TrimmingLevelDone");
        public static readonly TrimmingLevelDoneStep_11_0 Idle = new TrimmingLevelDoneStep_11_0(0, "Idle");
        public static readonly TrimmingLevelDoneStep_11_0 Level_Trimming_done = new TrimmingLevelDoneStep_11_0(1, "Level Trimming done");
        public static readonly TrimmingLevelDoneStep_11_0 Amplitude_Matching_done = new TrimmingLevelDoneStep_11_0(2, "Amplitude Matching done");
        /// <summary>
        /// The name "both done" starts with a lowercase letter, unlike the field Both_done and the
        /// other names in this set.
        /// </summary>
        public static readonly TrimmingLevelDoneStep_11_0 Both_done = new TrimmingLevelDoneStep_11_0(3, "both done");
        public static readonly Steps<TrimmingLevelDoneStep_11_0> Steps;

        private TrimmingLevelDoneStep_11_0(int id, string name) : base(id, name) { }

        public static explicit operator TrimmingLevelDoneStep_11_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator TrimmingLevelDoneStep_11_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        static TrimmingLevelDoneStep_11_0()
        {
            Steps = new Steps<TrimmingLevelDoneStep_11_0>(
            UnknownStepValue,
            Idle,
            Level_Trimming_done,
            Amplitude_Matching_done,
            Both_done);
        }
    }
    /// <summary>
    /// Three values: Idle at 0, Running at 1 and Successful at 2.
    /// </summary>
    public sealed class TrimmingPhaseDoneStep_11_0 : Step
    {
        public static readonly TrimmingPhaseDoneStep_11_0 UnknownStepValue = new TrimmingPhaseDoneStep_11_0(-1, "UnknownStepValue - ElectroAcousticTest 11.0 - TrimmingPhaseDone");
        public static readonly TrimmingPhaseDoneStep_11_0 Idle = new TrimmingPhaseDoneStep_11_0(0, "Idle");
        public static readonly TrimmingPhaseDoneStep_11_0 Running = new TrimmingPhaseDoneStep_11_0(1, "Running");
        public static readonly TrimmingPhaseDoneStep_11_0 Successful = new TrimmingPhaseDoneStep_11_0(2, "Successful");
        public static readonly Steps<TrimmingPhaseDoneStep_11_0> Steps;

        private TrimmingPhaseDoneStep_11_0(int id, string name) : base(id, name) { }

        public static explicit operator TrimmingPhaseDoneStep_11_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator TrimmingPhaseDoneStep_11_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        static TrimmingPhaseDoneStep_11_0()
        {
            Steps = new Steps<TrimmingPhaseDoneStep_11_0>(
            UnknownStepValue,
            Idle,
            Running,
            Successful);
        }
    }
    /// <summary>
    /// A two-value set naming the client use case, with ids 0 and 1.
    /// </summary>
    public sealed class CommandInput_IssClientStep_11_0 : Step
    {
        public static readonly CommandInput_IssClientStep_11_0 UnknownStepValue = new CommandInput_IssClientStep_11_0(-1, "UnknownStepValue - ElectroAcousticTest 11.0 - IssClient");
        public static readonly CommandInput_IssClientStep_11_0 Connexx_Use_Case = new CommandInput_IssClientStep_11_0(0, "Connexx Use Case");
        public static readonly CommandInput_IssClientStep_11_0 App_Use_Case = new CommandInput_IssClientStep_11_0(1, "App Use Case");
        public static readonly Steps<CommandInput_IssClientStep_11_0> Steps;

        private CommandInput_IssClientStep_11_0(int id, string name) : base(id, name) { }

        public static explicit operator CommandInput_IssClientStep_11_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator CommandInput_IssClientStep_11_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        static CommandInput_IssClientStep_11_0()
        {
            Steps = new Steps<CommandInput_IssClientStep_11_0>(
            UnknownStepValue,
            Connexx_Use_Case,
            App_Use_Case);
        }
    }
    /// <summary>
    /// A two-value set of use cases. Its names contain spaces, for example "Insitugram and HLA", so
    /// string casts must use those exact strings.
    /// </summary>
    public sealed class CommandInput_IssUseCaseStep_11_0 : Step
    {
        public static readonly CommandInput_IssUseCaseStep_11_0 UnknownStepValue = new CommandInput_IssUseCaseStep_11_0(-1, "UnknownStepValue - ElectroAcousticTest 11.0 - IssUseCase");
        public static readonly CommandInput_IssUseCaseStep_11_0 Insitugram_and_HLA = new CommandInput_IssUseCaseStep_11_0(0, "Insitugram and HLA");
        public static readonly CommandInput_IssUseCaseStep_11_0 Notched_Tinnitus_Therapy = new CommandInput_IssUseCaseStep_11_0(1, "Notched Tinnitus Therapy");
        public static readonly Steps<CommandInput_IssUseCaseStep_11_0> Steps;

        private CommandInput_IssUseCaseStep_11_0(int id, string name) : base(id, name) { }

        public static explicit operator CommandInput_IssUseCaseStep_11_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator CommandInput_IssUseCaseStep_11_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        /// <summary>
        /// As in every type in this file, the arguments run from UnknownStepValue through the
        /// values in id order. Omitting a value here would leave it out of the Steps collection.
        /// </summary>
        static CommandInput_IssUseCaseStep_11_0()
        {
            Steps = new Steps<CommandInput_IssUseCaseStep_11_0>(
            UnknownStepValue,
            Insitugram_and_HLA,
            Notched_Tinnitus_Therapy);
        }
    }
}
