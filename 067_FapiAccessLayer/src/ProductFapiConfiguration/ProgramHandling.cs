// Step tables of the ProgramHandling service, written from 058's calls (see ProductFapiService/ProgramHandling). The
// first commit holds none, so they are chosen: NumberOfActivePrograms holds the highest active program, 0 to 5, and
// ListeningSituationConfig the program name label number, 0 to 27 in the order of the app's ProgramNameLabel.
namespace FapiAccessLayer.ProductFapiConfiguration;

/// <summary>
/// Holds no members of its own, only nested step types; each type is one parameter at one service
/// version, with the version in the name suffix, so _2_2 is 2.2 and _4_0 is 4.0. The types share
/// only the Step base, so a value of one version is not accepted where another version's type is
/// asked for.
/// </summary>
public class ProgramHandling
{
    /// <summary>
    /// NumberOfActivePrograms at 2.2. The class is sealed and its constructor private, so the seven
    /// static fields are the only instances of this type there will ever be. The six real steps
    /// carry ids 0 to 5 and names "1" to "6", so each name is its id plus one: id 3 is named "4".
    /// </summary>
    public sealed class NumberOfActiveProgramsStep_2_2 : Step
    {
        /// <summary>
        /// Id -1 lies outside 0 to 5, and this field is handed to Steps as its own first argument
        /// rather than inside the array, so it never counts among the six steps. Its name holds
        /// service, version and parameter, which tells it apart from the sentinels of the other
        /// tables.
        /// </summary>
        public static readonly NumberOfActiveProgramsStep_2_2 UnknownStepValue = new NumberOfActiveProgramsStep_2_2(-1, "UnknownStepValue - ProgramHandling 2.2 - NumberOfActivePrograms");
        /// <summary>
        /// The underscore is there because a C# identifier cannot begin with a digit; field _1 has
        /// id 0, so field name and id differ by one.
        /// </summary>
        public static readonly NumberOfActiveProgramsStep_2_2 _1 = new NumberOfActiveProgramsStep_2_2(0, "1");
        public static readonly NumberOfActiveProgramsStep_2_2 _2 = new NumberOfActiveProgramsStep_2_2(1, "2");
        public static readonly NumberOfActiveProgramsStep_2_2 _3 = new NumberOfActiveProgramsStep_2_2(2, "3");
        public static readonly NumberOfActiveProgramsStep_2_2 _4 = new NumberOfActiveProgramsStep_2_2(3, "4");
        public static readonly NumberOfActiveProgramsStep_2_2 _5 = new NumberOfActiveProgramsStep_2_2(4, "5");
        public static readonly NumberOfActiveProgramsStep_2_2 _6 = new NumberOfActiveProgramsStep_2_2(5, "6");
        /// <summary>
        /// Static readonly fields are initialized in the order they are written, so this line has
        /// to stay below UnknownStepValue and _1 to _6; placed above them it would capture null
        /// references. The array lists the steps in id order, 0 to 5.
        /// </summary>
        public static readonly Steps<NumberOfActiveProgramsStep_2_2> Steps = new Steps<NumberOfActiveProgramsStep_2_2>(UnknownStepValue, new[] { _1, _2, _3, _4, _5, _6 });

        /// <summary>
        /// Private, so code outside this class cannot make further steps; id and name go to the
        /// base unchanged.
        /// </summary>
        private NumberOfActiveProgramsStep_2_2(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// NumberOfActivePrograms at 2.3, with the same six ids and names as 2.2; only the type and the
    /// version in the sentinel's name differ.
    /// </summary>
    public sealed class NumberOfActiveProgramsStep_2_3 : Step
    {
        /// <summary>
        /// Apart from the type, this sentinel differs from the 2.2 one only in the text "2.3"; when
        /// a table is copied for a new version, this text has to be changed along with the class
        /// name.
        /// </summary>
        public static readonly NumberOfActiveProgramsStep_2_3 UnknownStepValue = new NumberOfActiveProgramsStep_2_3(-1, "UnknownStepValue - ProgramHandling 2.3 - NumberOfActivePrograms");
        public static readonly NumberOfActiveProgramsStep_2_3 _1 = new NumberOfActiveProgramsStep_2_3(0, "1");
        public static readonly NumberOfActiveProgramsStep_2_3 _2 = new NumberOfActiveProgramsStep_2_3(1, "2");
        public static readonly NumberOfActiveProgramsStep_2_3 _3 = new NumberOfActiveProgramsStep_2_3(2, "3");
        public static readonly NumberOfActiveProgramsStep_2_3 _4 = new NumberOfActiveProgramsStep_2_3(3, "4");
        public static readonly NumberOfActiveProgramsStep_2_3 _5 = new NumberOfActiveProgramsStep_2_3(4, "5");
        public static readonly NumberOfActiveProgramsStep_2_3 _6 = new NumberOfActiveProgramsStep_2_3(5, "6");
        public static readonly Steps<NumberOfActiveProgramsStep_2_3> Steps = new Steps<NumberOfActiveProgramsStep_2_3>(UnknownStepValue, new[] { _1, _2, _3, _4, _5, _6 });

        private NumberOfActiveProgramsStep_2_3(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// NumberOfActivePrograms at 3.0. This is the first version in this class that also has a
    /// ListeningSituationConfig table; the two 3.0 tables are separate types and share no steps.
    /// </summary>
    public sealed class NumberOfActiveProgramsStep_3_0 : Step
    {
        public static readonly NumberOfActiveProgramsStep_3_0 UnknownStepValue = new NumberOfActiveProgramsStep_3_0(-1, "UnknownStepValue - ProgramHandling 3.0 - NumberOfActivePrograms");
        public static readonly NumberOfActiveProgramsStep_3_0 _1 = new NumberOfActiveProgramsStep_3_0(0, "1");
        public static readonly NumberOfActiveProgramsStep_3_0 _2 = new NumberOfActiveProgramsStep_3_0(1, "2");
        public static readonly NumberOfActiveProgramsStep_3_0 _3 = new NumberOfActiveProgramsStep_3_0(2, "3");
        public static readonly NumberOfActiveProgramsStep_3_0 _4 = new NumberOfActiveProgramsStep_3_0(3, "4");
        public static readonly NumberOfActiveProgramsStep_3_0 _5 = new NumberOfActiveProgramsStep_3_0(4, "5");
        public static readonly NumberOfActiveProgramsStep_3_0 _6 = new NumberOfActiveProgramsStep_3_0(5, "6");
        /// <summary>
        /// Same construction and order rule as the 2.2 table: the Steps field has to stay last
        /// among the static fields.
        /// </summary>
        public static readonly Steps<NumberOfActiveProgramsStep_3_0> Steps = new Steps<NumberOfActiveProgramsStep_3_0>(UnknownStepValue, new[] { _1, _2, _3, _4, _5, _6 });

        private NumberOfActiveProgramsStep_3_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// NumberOfActivePrograms at 4.0, the highest version of it here; ids and names are still those
    /// of 2.2.
    /// </summary>
    public sealed class NumberOfActiveProgramsStep_4_0 : Step
    {
        public static readonly NumberOfActiveProgramsStep_4_0 UnknownStepValue = new NumberOfActiveProgramsStep_4_0(-1, "UnknownStepValue - ProgramHandling 4.0 - NumberOfActivePrograms");
        public static readonly NumberOfActiveProgramsStep_4_0 _1 = new NumberOfActiveProgramsStep_4_0(0, "1");
        public static readonly NumberOfActiveProgramsStep_4_0 _2 = new NumberOfActiveProgramsStep_4_0(1, "2");
        public static readonly NumberOfActiveProgramsStep_4_0 _3 = new NumberOfActiveProgramsStep_4_0(2, "3");
        public static readonly NumberOfActiveProgramsStep_4_0 _4 = new NumberOfActiveProgramsStep_4_0(3, "4");
        public static readonly NumberOfActiveProgramsStep_4_0 _5 = new NumberOfActiveProgramsStep_4_0(4, "5");
        public static readonly NumberOfActiveProgramsStep_4_0 _6 = new NumberOfActiveProgramsStep_4_0(5, "6");
        /// <summary>
        /// Worked example: the step named "3" is _3, id 2, found at array index 2, since the array
        /// is in id order.
        /// </summary>
        public static readonly Steps<NumberOfActiveProgramsStep_4_0> Steps = new Steps<NumberOfActiveProgramsStep_4_0>(UnknownStepValue, new[] { _1, _2, _3, _4, _5, _6 });

        /// <summary>
        /// Private like the other constructors, so the 4.0 steps are fixed at the seven fields
        /// above.
        /// </summary>
        private NumberOfActiveProgramsStep_4_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// ListeningSituationConfig at 3.0: 28 steps with unbroken ids 0 to 27, NotSet first and Off
    /// last. Unlike the PowerOnDelay tables, it declares no explicit conversion from int, so an id
    /// cannot be cast straight to this type.
    /// </summary>
    public sealed class ListeningSituationConfigStep_3_0 : Step
    {
        /// <summary>
        /// Id -1 keeps this sentinel apart from NotSet at 0, so the two are never the same step.
        /// </summary>
        public static readonly ListeningSituationConfigStep_3_0 UnknownStepValue = new ListeningSituationConfigStep_3_0(-1, "UnknownStepValue - ProgramHandling 3.0 - ListeningSituationConfig");
        /// <summary>
        /// NotSet is an ordinary listed step with id 0, included in the Steps array, unlike
        /// UnknownStepValue.
        /// </summary>
        public static readonly ListeningSituationConfigStep_3_0 NotSet = new ListeningSituationConfigStep_3_0(0, "NotSet");
        /// <summary>
        /// In every entry the name string equals the field name, e.g. Universal and "Universal";
        /// renaming one without the other makes them disagree.
        /// </summary>
        public static readonly ListeningSituationConfigStep_3_0 Universal = new ListeningSituationConfigStep_3_0(1, "Universal");
        public static readonly ListeningSituationConfigStep_3_0 NoisyEnvironment = new ListeningSituationConfigStep_3_0(2, "NoisyEnvironment");
        public static readonly ListeningSituationConfigStep_3_0 PhoneAcoustically = new ListeningSituationConfigStep_3_0(3, "PhoneAcoustically");
        public static readonly ListeningSituationConfigStep_3_0 PhoneT = new ListeningSituationConfigStep_3_0(4, "PhoneT");
        public static readonly ListeningSituationConfigStep_3_0 BluetoothPhone = new ListeningSituationConfigStep_3_0(5, "BluetoothPhone");
        public static readonly ListeningSituationConfigStep_3_0 Music = new ListeningSituationConfigStep_3_0(6, "Music");
        public static readonly ListeningSituationConfigStep_3_0 Tv = new ListeningSituationConfigStep_3_0(7, "Tv");
        public static readonly ListeningSituationConfigStep_3_0 OutdoorSport = new ListeningSituationConfigStep_3_0(8, "OutdoorSport");
        public static readonly ListeningSituationConfigStep_3_0 Privacy = new ListeningSituationConfigStep_3_0(9, "Privacy");
        public static readonly ListeningSituationConfigStep_3_0 Tinnitus = new ListeningSituationConfigStep_3_0(10, "Tinnitus");
        public static readonly ListeningSituationConfigStep_3_0 EarProtection = new ListeningSituationConfigStep_3_0(11, "EarProtection");
        public static readonly ListeningSituationConfigStep_3_0 AudioInput = new ListeningSituationConfigStep_3_0(12, "AudioInput");
        public static readonly ListeningSituationConfigStep_3_0 Stroll = new ListeningSituationConfigStep_3_0(13, "Stroll");
        public static readonly ListeningSituationConfigStep_3_0 StreamingAudio = new ListeningSituationConfigStep_3_0(14, "StreamingAudio");
        public static readonly ListeningSituationConfigStep_3_0 EasyTekFm = new ListeningSituationConfigStep_3_0(15, "EasyTekFm");
        public static readonly ListeningSituationConfigStep_3_0 PhoneMicrophoneTeleCoil = new ListeningSituationConfigStep_3_0(16, "PhoneMicrophoneTeleCoil");
        public static readonly ListeningSituationConfigStep_3_0 PhoneTeleCoilMicrophone = new ListeningSituationConfigStep_3_0(17, "PhoneTeleCoilMicrophone");
        public static readonly ListeningSituationConfigStep_3_0 LiveListening = new ListeningSituationConfigStep_3_0(18, "LiveListening");
        public static readonly ListeningSituationConfigStep_3_0 MakingMusic = new ListeningSituationConfigStep_3_0(19, "MakingMusic");
        public static readonly ListeningSituationConfigStep_3_0 MusicPlusHd = new ListeningSituationConfigStep_3_0(20, "MusicPlusHd");
        public static readonly ListeningSituationConfigStep_3_0 HomeListening = new ListeningSituationConfigStep_3_0(21, "HomeListening");
        public static readonly ListeningSituationConfigStep_3_0 CrossPhone = new ListeningSituationConfigStep_3_0(22, "CrossPhone");
        public static readonly ListeningSituationConfigStep_3_0 Dereverberation = new ListeningSituationConfigStep_3_0(23, "Dereverberation");
        public static readonly ListeningSituationConfigStep_3_0 InductionLoopTeleCoilMicrophone = new ListeningSituationConfigStep_3_0(24, "InductionLoopTeleCoilMicrophone");
        public static readonly ListeningSituationConfigStep_3_0 InductionLoopTeleCoil = new ListeningSituationConfigStep_3_0(25, "InductionLoopTeleCoil");
        public static readonly ListeningSituationConfigStep_3_0 TwinPhone = new ListeningSituationConfigStep_3_0(26, "TwinPhone");
        /// <summary>
        /// Off takes the last id, 27, not 0; every id here is the step's place in declaration order
        /// counting NotSet as 0.
        /// </summary>
        public static readonly ListeningSituationConfigStep_3_0 Off = new ListeningSituationConfigStep_3_0(27, "Off");
        /// <summary>
        /// All 28 steps again in id order, so each array index equals that step's id: index 7 is
        /// Tv, id 7, and index 27 is Off. A new step field has to be added here as well, at the
        /// place of its id, and declared above this line.
        /// </summary>
        public static readonly Steps<ListeningSituationConfigStep_3_0> Steps = new Steps<ListeningSituationConfigStep_3_0>(UnknownStepValue, new[] { NotSet, Universal, NoisyEnvironment, PhoneAcoustically, PhoneT, BluetoothPhone, Music, Tv, OutdoorSport, Privacy, Tinnitus, EarProtection, AudioInput, Stroll, StreamingAudio, EasyTekFm, PhoneMicrophoneTeleCoil, PhoneTeleCoilMicrophone, LiveListening, MakingMusic, MusicPlusHd, HomeListening, CrossPhone, Dereverberation, InductionLoopTeleCoilMicrophone, InductionLoopTeleCoil, TwinPhone, Off });

        private ListeningSituationConfigStep_3_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// ListeningSituationConfig at 4.0 with the same 28 ids and names as 3.0; as a separate type
    /// its values do not mix with the 3.0 steps.
    /// </summary>
    public sealed class ListeningSituationConfigStep_4_0 : Step
    {
        /// <summary>
        /// Differs from the 3.0 sentinel only in the text "4.0".
        /// </summary>
        public static readonly ListeningSituationConfigStep_4_0 UnknownStepValue = new ListeningSituationConfigStep_4_0(-1, "UnknownStepValue - ProgramHandling 4.0 - ListeningSituationConfig");
        public static readonly ListeningSituationConfigStep_4_0 NotSet = new ListeningSituationConfigStep_4_0(0, "NotSet");
        public static readonly ListeningSituationConfigStep_4_0 Universal = new ListeningSituationConfigStep_4_0(1, "Universal");
        public static readonly ListeningSituationConfigStep_4_0 NoisyEnvironment = new ListeningSituationConfigStep_4_0(2, "NoisyEnvironment");
        public static readonly ListeningSituationConfigStep_4_0 PhoneAcoustically = new ListeningSituationConfigStep_4_0(3, "PhoneAcoustically");
        public static readonly ListeningSituationConfigStep_4_0 PhoneT = new ListeningSituationConfigStep_4_0(4, "PhoneT");
        public static readonly ListeningSituationConfigStep_4_0 BluetoothPhone = new ListeningSituationConfigStep_4_0(5, "BluetoothPhone");
        public static readonly ListeningSituationConfigStep_4_0 Music = new ListeningSituationConfigStep_4_0(6, "Music");
        public static readonly ListeningSituationConfigStep_4_0 Tv = new ListeningSituationConfigStep_4_0(7, "Tv");
        public static readonly ListeningSituationConfigStep_4_0 OutdoorSport = new ListeningSituationConfigStep_4_0(8, "OutdoorSport");
        public static readonly ListeningSituationConfigStep_4_0 Privacy = new ListeningSituationConfigStep_4_0(9, "Privacy");
        public static readonly ListeningSituationConfigStep_4_0 Tinnitus = new ListeningSituationConfigStep_4_0(10, "Tinnitus");
        public static readonly ListeningSituationConfigStep_4_0 EarProtection = new ListeningSituationConfigStep_4_0(11, "EarProtection");
        public static readonly ListeningSituationConfigStep_4_0 AudioInput = new ListeningSituationConfigStep_4_0(12, "AudioInput");
        public static readonly ListeningSituationConfigStep_4_0 Stroll = new ListeningSituationConfigStep_4_0(13, "Stroll");
        public static readonly ListeningSituationConfigStep_4_0 StreamingAudio = new ListeningSituationConfigStep_4_0(14, "StreamingAudio");
        public static readonly ListeningSituationConfigStep_4_0 EasyTekFm = new ListeningSituationConfigStep_4_0(15, "EasyTekFm");
        public static readonly ListeningSituationConfigStep_4_0 PhoneMicrophoneTeleCoil = new ListeningSituationConfigStep_4_0(16, "PhoneMicrophoneTeleCoil");
        public static readonly ListeningSituationConfigStep_4_0 PhoneTeleCoilMicrophone = new ListeningSituationConfigStep_4_0(17, "PhoneTeleCoilMicrophone");
        public static readonly ListeningSituationConfigStep_4_0 LiveListening = new ListeningSituationConfigStep_4_0(18, "LiveListening");
        public static readonly ListeningSituationConfigStep_4_0 MakingMusic = new ListeningSituationConfigStep_4_0(19, "MakingMusic");
        public static readonly ListeningSituationConfigStep_4_0 MusicPlusHd = new ListeningSituationConfigStep_4_0(20, "MusicPlusHd");
        public static readonly ListeningSituationConfigStep_4_0 HomeListening = new ListeningSituationConfigStep_4_0(21, "HomeListening");
        public static readonly ListeningSituationConfigStep_4_0 CrossPhone = new ListeningSituationConfigStep_4_0(22, "CrossPhone");
        public static readonly ListeningSituationConfigStep_4_0 Dereverberation = new ListeningSituationConfigStep_4_0(23, "Dereverberation");
        public static readonly ListeningSituationConfigStep_4_0 InductionLoopTeleCoilMicrophone = new ListeningSituationConfigStep_4_0(24, "InductionLoopTeleCoilMicrophone");
        public static readonly ListeningSituationConfigStep_4_0 InductionLoopTeleCoil = new ListeningSituationConfigStep_4_0(25, "InductionLoopTeleCoil");
        public static readonly ListeningSituationConfigStep_4_0 TwinPhone = new ListeningSituationConfigStep_4_0(26, "TwinPhone");
        /// <summary>
        /// Off is again 27 here, so the top id is unchanged from 3.0.
        /// </summary>
        public static readonly ListeningSituationConfigStep_4_0 Off = new ListeningSituationConfigStep_4_0(27, "Off");
        /// <summary>
        /// Entry for entry the same order as the 3.0 array; for example index 25 holds
        /// InductionLoopTeleCoil with id 25 in both.
        /// </summary>
        public static readonly Steps<ListeningSituationConfigStep_4_0> Steps = new Steps<ListeningSituationConfigStep_4_0>(UnknownStepValue, new[] { NotSet, Universal, NoisyEnvironment, PhoneAcoustically, PhoneT, BluetoothPhone, Music, Tv, OutdoorSport, Privacy, Tinnitus, EarProtection, AudioInput, Stroll, StreamingAudio, EasyTekFm, PhoneMicrophoneTeleCoil, PhoneTeleCoilMicrophone, LiveListening, MakingMusic, MusicPlusHd, HomeListening, CrossPhone, Dereverberation, InductionLoopTeleCoilMicrophone, InductionLoopTeleCoil, TwinPhone, Off });

        private ListeningSituationConfigStep_4_0(int id, string name) : base(id, name)
        {
        }
    }
}
