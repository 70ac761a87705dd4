/*
 * Defines a closed set of typed step values for each of six AuxMode versions (3.0, 4.0, 4.1, 5.0,
 * 6.0 and 7.0), one nested class per parameter and version. Each class follows the same pattern: a
 * private constructor so its only instances are its own static fields, an id -1 UnknownStepValue,
 * real steps with ids counting up from 0, and a static Steps collection built from them. An int id
 * or a string name becomes a step only through an explicit cast, which hands the value to that
 * collection's GetStepByID or GetStepByName, so any non-null result is one of the class's own
 * shared instances. Each version is its own type, so a step from one version cannot be used where
 * another version's type is expected, even when id and name match.
 */
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class AuxMode
    {
        /// <summary>
        /// Six AuxMode steps for version 3.0 with ids 0 to 5. The class is sealed and its
        /// constructor is private, so no other code can create a seventh value; the static fields
        /// below are the whole domain, and reference equality between two instances means they are
        /// the same step.
        /// </summary>
        public sealed class AuxModeStep_3_0 : Step
        {
            /// <summary>
            /// Id -1 lies below every real id (0 to 5), and this instance is left out of the array
            /// below and given to Steps as a separate first argument. Its name text includes the
            /// version and the parameter, so it can be told apart from the other classes' unknown
            /// values, which all share id -1.
            /// </summary>
            public static readonly AuxModeStep_3_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 3.0 - AuxMode");
        /// <summary>
        /// The name registered here is lowercase "off" while the field is Off, so a string cast has
        /// to match the text "off"; whether "Off" also matches depends on GetStepByName, not on
        /// this class.
        /// </summary>
        public static readonly AuxModeStep_3_0 Off = new AuxModeStep_3_0(0, "off");
public static readonly AuxModeStep_3_0 Tcoil = new AuxModeStep_3_0(1, "Tcoil");
public static readonly AuxModeStep_3_0 DAI = new AuxModeStep_3_0(2, "DAI");
public static readonly AuxModeStep_3_0 Wla = new AuxModeStep_3_0(3, "Wla");
public static readonly AuxModeStep_3_0 CrosReceiver = new AuxModeStep_3_0(4, "CrosReceiver");
/// <summary>
/// "CrosReceiver" and "CrossPhone" differ in spelling beyond their first letters, so a name cast
/// must use each exact text given here.
/// </summary>
public static readonly AuxModeStep_3_0 CrossPhone = new AuxModeStep_3_0(5, "CrossPhone");

            /// <summary>
            /// Static readonly fields are initialized in declaration order, so this collection has
            /// to stay below the six step fields; placed above them, it would be built from null
            /// references. The array order matches the ids, Off at index 0 through CrossPhone at
            /// index 5.
            /// </summary>
            public static readonly Steps<AuxModeStep_3_0> Steps = new Steps<AuxModeStep_3_0>(
                UnknownStepValue,
                new AuxModeStep_3_0[]
                {
                    Off,Tcoil,DAI,Wla,CrosReceiver,CrossPhone,
                }
            );

            /// <summary>
            /// Private, so Steps and the casts can only hand back instances declared in this class;
            /// id and name go straight to the Step base constructor.
            /// </summary>
            private AuxModeStep_3_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// Explicit, so callers must write the cast. For example, (AuxModeStep_3_0)2 passes 2
            /// to Steps.GetStepByID, and the step registered with id 2 in this class is DAI. What
            /// comes back for an id outside 0 to 5, such as 6 or -1, is decided by GetStepByID.
            /// </summary>
            public static explicit operator AuxModeStep_3_0(int id)
            {
                // Within this class the simple name Steps binds to the static field declared
                // above, not to the generic type Steps<T>, so the lookup runs against this
                // version's own collection.
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The string is matched by GetStepByName against the names passed to the constructors.
            /// For example, "Tcoil" matches the id 1 entry, while a field name that differs from
            /// its registered text, such as Off, is not what is stored.
            /// </summary>
            public static explicit operator AuxModeStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// CROS sender type for version 3.0: two steps, RIC312 with id 0 and InstantFit_ITE with id
        /// 1.
        /// </summary>
        public sealed class CrosSenderTypeStep_3_0 : Step
        {
            /// <summary>
            /// Shares id -1 with every other unknown marker in this file; only the name text, which
            /// carries "3.0" and "CrosSenderType", tells it apart.
            /// </summary>
            public static readonly CrosSenderTypeStep_3_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 3.0 - CrosSenderType");
        public static readonly CrosSenderTypeStep_3_0 RIC312 = new CrosSenderTypeStep_3_0(0, "RIC312");
/// <summary>
/// The registered name has a space, "InstantFit ITE", while the field uses an underscore, because
/// an identifier cannot contain a space. A string cast has to supply the spaced form.
/// </summary>
public static readonly CrosSenderTypeStep_3_0 InstantFit_ITE = new CrosSenderTypeStep_3_0(1, "InstantFit ITE");

            /// <summary>
            /// Built after both step fields are assigned, in line with top-to-bottom static
            /// initialization. The array holds only the two real steps.
            /// </summary>
            public static readonly Steps<CrosSenderTypeStep_3_0> Steps = new Steps<CrosSenderTypeStep_3_0>(
                UnknownStepValue,
                new CrosSenderTypeStep_3_0[]
                {
                    RIC312,InstantFit_ITE,
                }
            );

            private CrosSenderTypeStep_3_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (CrosSenderTypeStep_3_0)1 looks up id 1, registered to InstantFit_ITE. This operator
            /// does no range check of its own; an id of 2 is passed on unchanged.
            /// </summary>
            public static explicit operator CrosSenderTypeStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name lookup for this class; "RIC312" matches the id 0 entry, and the lookup text
            /// must match the constructor argument exactly as written.
            /// </summary>
            public static explicit operator CrosSenderTypeStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Eight attenuation steps for version 3.0 with ids 0 to 7. The labels go 0dB, M3dB, M6dB
        /// and on to M21dB, so the number in each label is three times the id: id 5 carries M15dB.
        /// </summary>
        public sealed class MicAttenuationForAudioStreamingStep_3_0 : Step
        {
            /// <summary>
            /// Unknown marker for this parameter, id -1, with version 3.0 named in its text.
            /// </summary>
            public static readonly MicAttenuationForAudioStreamingStep_3_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 3.0 - MicAttenuationForAudioStreaming");
        /// <summary>
        /// The underscore in _0dB exists because a C# identifier cannot begin with a digit; the
        /// name stored for lookup is "0dB", without the underscore.
        /// </summary>
        public static readonly MicAttenuationForAudioStreamingStep_3_0 _0dB = new MicAttenuationForAudioStreamingStep_3_0(0, "0dB");
public static readonly MicAttenuationForAudioStreamingStep_3_0 M3dB = new MicAttenuationForAudioStreamingStep_3_0(1, "M3dB");
public static readonly MicAttenuationForAudioStreamingStep_3_0 M6dB = new MicAttenuationForAudioStreamingStep_3_0(2, "M6dB");
public static readonly MicAttenuationForAudioStreamingStep_3_0 M9dB = new MicAttenuationForAudioStreamingStep_3_0(3, "M9dB");
public static readonly MicAttenuationForAudioStreamingStep_3_0 M12dB = new MicAttenuationForAudioStreamingStep_3_0(4, "M12dB");
public static readonly MicAttenuationForAudioStreamingStep_3_0 M15dB = new MicAttenuationForAudioStreamingStep_3_0(5, "M15dB");
public static readonly MicAttenuationForAudioStreamingStep_3_0 M18dB = new MicAttenuationForAudioStreamingStep_3_0(6, "M18dB");
public static readonly MicAttenuationForAudioStreamingStep_3_0 M21dB = new MicAttenuationForAudioStreamingStep_3_0(7, "M21dB");

            /// <summary>
            /// Entries are listed in id order, 0 through 7. Versions 4.0 and later in this file
            /// have no class under this name; they use the SbssMicAttenuationForAudioStreaming
            /// classes, whose labels drop the M prefix.
            /// </summary>
            public static readonly Steps<MicAttenuationForAudioStreamingStep_3_0> Steps = new Steps<MicAttenuationForAudioStreamingStep_3_0>(
                UnknownStepValue,
                new MicAttenuationForAudioStreamingStep_3_0[]
                {
                    _0dB,M3dB,M6dB,M9dB,M12dB,M15dB,M18dB,M21dB,
                }
            );

            private MicAttenuationForAudioStreamingStep_3_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (MicAttenuationForAudioStreamingStep_3_0)3 passes 3 to GetStepByID; the id 3 entry
            /// here is M9dB.
            /// </summary>
            public static explicit operator MicAttenuationForAudioStreamingStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The name cast needs the label text, so id 0 is found by "0dB" and id 7 by "M21dB".
            /// </summary>
            public static explicit operator MicAttenuationForAudioStreamingStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Tcoil attenuation for version 3.0, with the same eight ids and labels as the streaming
        /// class above. It is a separate type, though, so one cannot be assigned to the other even
        /// when ids are equal.
        /// </summary>
        public sealed class MicAttenuationForTcoilStep_3_0 : Step
        {
            /// <summary>
            /// Id -1 marker whose text names version 3.0 and MicAttenuationForTcoil.
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_3_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 3.0 - MicAttenuationForTcoil");
        public static readonly MicAttenuationForTcoilStep_3_0 _0dB = new MicAttenuationForTcoilStep_3_0(0, "0dB");
public static readonly MicAttenuationForTcoilStep_3_0 M3dB = new MicAttenuationForTcoilStep_3_0(1, "M3dB");
public static readonly MicAttenuationForTcoilStep_3_0 M6dB = new MicAttenuationForTcoilStep_3_0(2, "M6dB");
public static readonly MicAttenuationForTcoilStep_3_0 M9dB = new MicAttenuationForTcoilStep_3_0(3, "M9dB");
public static readonly MicAttenuationForTcoilStep_3_0 M12dB = new MicAttenuationForTcoilStep_3_0(4, "M12dB");
public static readonly MicAttenuationForTcoilStep_3_0 M15dB = new MicAttenuationForTcoilStep_3_0(5, "M15dB");
public static readonly MicAttenuationForTcoilStep_3_0 M18dB = new MicAttenuationForTcoilStep_3_0(6, "M18dB");
public static readonly MicAttenuationForTcoilStep_3_0 M21dB = new MicAttenuationForTcoilStep_3_0(7, "M21dB");

            /// <summary>
            /// Registered last among the statics so that every listed field is already set when the
            /// array is built.
            /// </summary>
            public static readonly Steps<MicAttenuationForTcoilStep_3_0> Steps = new Steps<MicAttenuationForTcoilStep_3_0>(
                UnknownStepValue,
                new MicAttenuationForTcoilStep_3_0[]
                {
                    _0dB,M3dB,M6dB,M9dB,M12dB,M15dB,M18dB,M21dB,
                }
            );

            private MicAttenuationForTcoilStep_3_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (MicAttenuationForTcoilStep_3_0)7 looks up id 7, the M21dB entry. Id 8 is past the
            /// last listed step, and the result for it rests on GetStepByID.
            /// </summary>
            public static explicit operator MicAttenuationForTcoilStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// For this class the label passed in must be one of "0dB", "M3dB" through "M21dB".
            /// </summary>
            public static explicit operator MicAttenuationForTcoilStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Two-state setting for version 3.0: id 0 is "Enabled" and id 1 is "Disabled". Any code
        /// that maps a flag to an id must send 0 for Enabled and 1 for Disabled.
        /// </summary>
        public sealed class NearEndListeningEnhancementUserDisableStep_3_0 : Step
        {
            /// <summary>
            /// Id -1 marker, named for NearEndListeningEnhancementUserDisable in 3.0.
            /// </summary>
            public static readonly NearEndListeningEnhancementUserDisableStep_3_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 3.0 - NearEndListeningEnhancementUserDisable");
        public static readonly NearEndListeningEnhancementUserDisableStep_3_0 Enabled = new NearEndListeningEnhancementUserDisableStep_3_0(0, "Enabled");
public static readonly NearEndListeningEnhancementUserDisableStep_3_0 Disabled = new NearEndListeningEnhancementUserDisableStep_3_0(1, "Disabled");

            /// <summary>
            /// Two-element array; index 0 is Enabled, matching its id.
            /// </summary>
            public static readonly Steps<NearEndListeningEnhancementUserDisableStep_3_0> Steps = new Steps<NearEndListeningEnhancementUserDisableStep_3_0>(
                UnknownStepValue,
                new NearEndListeningEnhancementUserDisableStep_3_0[]
                {
                    Enabled,Disabled,
                }
            );

            private NearEndListeningEnhancementUserDisableStep_3_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (NearEndListeningEnhancementUserDisableStep_3_0)0 looks up id 0, registered to
            /// Enabled.
            /// </summary>
            public static explicit operator NearEndListeningEnhancementUserDisableStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name cast; the stored texts are "Enabled" and "Disabled", with capital first
            /// letters.
            /// </summary>
            public static explicit operator NearEndListeningEnhancementUserDisableStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Ten remote mic levels for version 3.0 with ids 0 to 9, labeled M12dB through 6dB. The id
        /// is only an index: 0dB sits at id 6, not id 0.
        /// </summary>
        public sealed class WlsCrosRemoteMicLevelStep_3_0 : Step
        {
            /// <summary>
            /// Id -1 marker for WlsCrosRemoteMicLevel in version 3.0.
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_3_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 3.0 - WlsCrosRemoteMicLevel");
        /// <summary>
        /// Id 0 carries the label M12dB. The label digits fall by 2 per id down to 0dB at id 6 and
        /// then rise by 2, so id 9 is "6dB".
        /// </summary>
        public static readonly WlsCrosRemoteMicLevelStep_3_0 M12dB = new WlsCrosRemoteMicLevelStep_3_0(0, "M12dB");
public static readonly WlsCrosRemoteMicLevelStep_3_0 M10dB = new WlsCrosRemoteMicLevelStep_3_0(1, "M10dB");
public static readonly WlsCrosRemoteMicLevelStep_3_0 M8dB = new WlsCrosRemoteMicLevelStep_3_0(2, "M8dB");
public static readonly WlsCrosRemoteMicLevelStep_3_0 M6dB = new WlsCrosRemoteMicLevelStep_3_0(3, "M6dB");
public static readonly WlsCrosRemoteMicLevelStep_3_0 M4dB = new WlsCrosRemoteMicLevelStep_3_0(4, "M4dB");
public static readonly WlsCrosRemoteMicLevelStep_3_0 M2dB = new WlsCrosRemoteMicLevelStep_3_0(5, "M2dB");
/// <summary>
/// The id 6 entry. A caller that wants the "0dB" step through the int cast must pass 6; passing 0
/// looks up M12dB.
/// </summary>
public static readonly WlsCrosRemoteMicLevelStep_3_0 _0dB = new WlsCrosRemoteMicLevelStep_3_0(6, "0dB");
public static readonly WlsCrosRemoteMicLevelStep_3_0 _2dB = new WlsCrosRemoteMicLevelStep_3_0(7, "2dB");
public static readonly WlsCrosRemoteMicLevelStep_3_0 _4dB = new WlsCrosRemoteMicLevelStep_3_0(8, "4dB");
public static readonly WlsCrosRemoteMicLevelStep_3_0 _6dB = new WlsCrosRemoteMicLevelStep_3_0(9, "6dB");

            /// <summary>
            /// The array runs M12dB to _6dB, matching ids 0 to 9, so index and id agree for every
            /// entry.
            /// </summary>
            public static readonly Steps<WlsCrosRemoteMicLevelStep_3_0> Steps = new Steps<WlsCrosRemoteMicLevelStep_3_0>(
                UnknownStepValue,
                new WlsCrosRemoteMicLevelStep_3_0[]
                {
                    M12dB,M10dB,M8dB,M6dB,M4dB,M2dB,_0dB,_2dB,_4dB,_6dB,
                }
            );

            /// <summary>
            /// Private constructor; the ten levels and the unknown marker are the only instances of
            /// this type.
            /// </summary>
            private WlsCrosRemoteMicLevelStep_3_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (WlsCrosRemoteMicLevelStep_3_0)8 looks up id 8, which here is the _4dB field with
            /// label "4dB".
            /// </summary>
            public static explicit operator WlsCrosRemoteMicLevelStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The registered text for id 9 is "6dB"; the field name _6dB is not what the name
            /// lookup compares against.
            /// </summary>
            public static explicit operator WlsCrosRemoteMicLevelStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// CROS type for version 3.0: CROS at id 0 and BiCROS at id 1.
        /// </summary>
        public sealed class WlsCrosTypeStep_3_0 : Step
        {
            /// <summary>
            /// Id -1 marker whose text names WlsCrosType and version 3.0.
            /// </summary>
            public static readonly WlsCrosTypeStep_3_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 3.0 - WlsCrosType");
        public static readonly WlsCrosTypeStep_3_0 CROS = new WlsCrosTypeStep_3_0(0, "CROS");
public static readonly WlsCrosTypeStep_3_0 BiCROS = new WlsCrosTypeStep_3_0(1, "BiCROS");

            /// <summary>
            /// Two steps in id order, after both fields are initialized.
            /// </summary>
            public static readonly Steps<WlsCrosTypeStep_3_0> Steps = new Steps<WlsCrosTypeStep_3_0>(
                UnknownStepValue,
                new WlsCrosTypeStep_3_0[]
                {
                    CROS,BiCROS,
                }
            );

            private WlsCrosTypeStep_3_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (WlsCrosTypeStep_3_0)1 looks up id 1, registered to BiCROS.
            /// </summary>
            public static explicit operator WlsCrosTypeStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The stored names are "CROS" and "BiCROS", written with the capitals shown.
            /// </summary>
            public static explicit operator WlsCrosTypeStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Version 4.0 AuxMode: the same six names with ids 0 to 5 as AuxModeStep_3_0. There is no
        /// conversion between the two types, so moving a value from one version to the other has to
        /// go through an int or string and the target class's cast.
        /// </summary>
        public sealed class AuxModeStep_4_0 : Step
        {
            /// <summary>
            /// Also id -1, like the 3.0 marker; the text "AuxMode 4.0" is what tells the two apart.
            /// </summary>
            public static readonly AuxModeStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 4.0 - AuxMode");
        /// <summary>
        /// Registered as lowercase "off", as in 3.0.
        /// </summary>
        public static readonly AuxModeStep_4_0 Off = new AuxModeStep_4_0(0, "off");
public static readonly AuxModeStep_4_0 Tcoil = new AuxModeStep_4_0(1, "Tcoil");
/// <summary>
/// DAI holds id 2 in this version, as in 3.0 through 6.0; in 7.0, id 2 belongs to Wla instead.
/// </summary>
public static readonly AuxModeStep_4_0 DAI = new AuxModeStep_4_0(2, "DAI");
public static readonly AuxModeStep_4_0 Wla = new AuxModeStep_4_0(3, "Wla");
public static readonly AuxModeStep_4_0 CrosReceiver = new AuxModeStep_4_0(4, "CrosReceiver");
public static readonly AuxModeStep_4_0 CrossPhone = new AuxModeStep_4_0(5, "CrossPhone");

            /// <summary>
            /// Must stay after the six step fields; static initializers run in declaration order,
            /// and an earlier placement would capture nulls.
            /// </summary>
            public static readonly Steps<AuxModeStep_4_0> Steps = new Steps<AuxModeStep_4_0>(
                UnknownStepValue,
                new AuxModeStep_4_0[]
                {
                    Off,Tcoil,DAI,Wla,CrosReceiver,CrossPhone,
                }
            );

            private AuxModeStep_4_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (AuxModeStep_4_0)4 passes 4 to GetStepByID; the id 4 entry in this class is
            /// CrosReceiver.
            /// </summary>
            public static explicit operator AuxModeStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// (AuxModeStep_4_0)"Wla" is looked up by the text "Wla" given to the constructor of
            /// the id 3 step.
            /// </summary>
            public static explicit operator AuxModeStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Version 4.0 CROS sender list, unchanged from 3.0: RIC312 at id 0 and InstantFit_ITE at
        /// id 1.
        /// </summary>
        public sealed class CrosSenderTypeStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 marker; the "4.0" in its text separates it from the 3.0 CrosSenderType marker.
            /// </summary>
            public static readonly CrosSenderTypeStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 4.0 - CrosSenderType");
        public static readonly CrosSenderTypeStep_4_0 RIC312 = new CrosSenderTypeStep_4_0(0, "RIC312");
/// <summary>
/// Stored as "InstantFit ITE", with a space where the field name has an underscore.
/// </summary>
public static readonly CrosSenderTypeStep_4_0 InstantFit_ITE = new CrosSenderTypeStep_4_0(1, "InstantFit ITE");

            /// <summary>
            /// Two real steps in id order; the unknown marker is passed separately.
            /// </summary>
            public static readonly Steps<CrosSenderTypeStep_4_0> Steps = new Steps<CrosSenderTypeStep_4_0>(
                UnknownStepValue,
                new CrosSenderTypeStep_4_0[]
                {
                    RIC312,InstantFit_ITE,
                }
            );

            private CrosSenderTypeStep_4_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// No step is listed for id 2 in this class, so (CrosSenderTypeStep_4_0)2 gets whatever
            /// GetStepByID returns for an id it does not hold.
            /// </summary>
            public static explicit operator CrosSenderTypeStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CrosSenderTypeStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Tcoil attenuation for 4.0, with the 3.0 table unchanged: ids 0 to 7 labeled 0dB, then
        /// M3dB up to M21dB in steps of three.
        /// </summary>
        public sealed class MicAttenuationForTcoilStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 marker naming MicAttenuationForTcoil in version 4.0.
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 4.0 - MicAttenuationForTcoil");
        /// <summary>
        /// Underscore prefix only because identifiers cannot start with a digit; name lookups use
        /// "0dB".
        /// </summary>
        public static readonly MicAttenuationForTcoilStep_4_0 _0dB = new MicAttenuationForTcoilStep_4_0(0, "0dB");
public static readonly MicAttenuationForTcoilStep_4_0 M3dB = new MicAttenuationForTcoilStep_4_0(1, "M3dB");
public static readonly MicAttenuationForTcoilStep_4_0 M6dB = new MicAttenuationForTcoilStep_4_0(2, "M6dB");
public static readonly MicAttenuationForTcoilStep_4_0 M9dB = new MicAttenuationForTcoilStep_4_0(3, "M9dB");
public static readonly MicAttenuationForTcoilStep_4_0 M12dB = new MicAttenuationForTcoilStep_4_0(4, "M12dB");
public static readonly MicAttenuationForTcoilStep_4_0 M15dB = new MicAttenuationForTcoilStep_4_0(5, "M15dB");
public static readonly MicAttenuationForTcoilStep_4_0 M18dB = new MicAttenuationForTcoilStep_4_0(6, "M18dB");
public static readonly MicAttenuationForTcoilStep_4_0 M21dB = new MicAttenuationForTcoilStep_4_0(7, "M21dB");

            /// <summary>
            /// Eight entries; index i holds the step with id i.
            /// </summary>
            public static readonly Steps<MicAttenuationForTcoilStep_4_0> Steps = new Steps<MicAttenuationForTcoilStep_4_0>(
                UnknownStepValue,
                new MicAttenuationForTcoilStep_4_0[]
                {
                    _0dB,M3dB,M6dB,M9dB,M12dB,M15dB,M18dB,M21dB,
                }
            );

            private MicAttenuationForTcoilStep_4_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (MicAttenuationForTcoilStep_4_0)4 looks up id 4, whose label is M12dB (4 times 3).
            /// </summary>
            public static explicit operator MicAttenuationForTcoilStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator MicAttenuationForTcoilStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Version 4.0 copy of the two-state setting: Enabled at id 0, Disabled at id 1.
        /// </summary>
        public sealed class NearEndListeningEnhancementUserDisableStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 marker for this parameter in 4.0.
            /// </summary>
            public static readonly NearEndListeningEnhancementUserDisableStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 4.0 - NearEndListeningEnhancementUserDisable");
        public static readonly NearEndListeningEnhancementUserDisableStep_4_0 Enabled = new NearEndListeningEnhancementUserDisableStep_4_0(0, "Enabled");
public static readonly NearEndListeningEnhancementUserDisableStep_4_0 Disabled = new NearEndListeningEnhancementUserDisableStep_4_0(1, "Disabled");

            /// <summary>
            /// Enabled first, then Disabled, following their ids.
            /// </summary>
            public static readonly Steps<NearEndListeningEnhancementUserDisableStep_4_0> Steps = new Steps<NearEndListeningEnhancementUserDisableStep_4_0>(
                UnknownStepValue,
                new NearEndListeningEnhancementUserDisableStep_4_0[]
                {
                    Enabled,Disabled,
                }
            );

            private NearEndListeningEnhancementUserDisableStep_4_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// An id of 1 looks up Disabled; 0 looks up Enabled.
            /// </summary>
            public static explicit operator NearEndListeningEnhancementUserDisableStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator NearEndListeningEnhancementUserDisableStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Streaming attenuation list used from 4.0 on, beside the Tcoil one. Ids 0 to 7 still
        /// carry labels from 0 up to 21 in threes, but the text reads "3dB", "6dB" and so on with
        /// no M prefix, unlike MicAttenuationForAudioStreamingStep_3_0, so the name "M3dB" is not
        /// among the texts given here.
        /// </summary>
        public sealed class SbssMicAttenuationForAudioStreamingStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 marker whose text names SbssMicAttenuationForAudioStreaming and version 4.0.
            /// </summary>
            public static readonly SbssMicAttenuationForAudioStreamingStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 4.0 - SbssMicAttenuationForAudioStreaming");
        public static readonly SbssMicAttenuationForAudioStreamingStep_4_0 _0dB = new SbssMicAttenuationForAudioStreamingStep_4_0(0, "0dB");
/// <summary>
/// Id 1, label "3dB"; the field is _3dB because an identifier cannot begin with a digit.
/// </summary>
public static readonly SbssMicAttenuationForAudioStreamingStep_4_0 _3dB = new SbssMicAttenuationForAudioStreamingStep_4_0(1, "3dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_4_0 _6dB = new SbssMicAttenuationForAudioStreamingStep_4_0(2, "6dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_4_0 _9dB = new SbssMicAttenuationForAudioStreamingStep_4_0(3, "9dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_4_0 _12dB = new SbssMicAttenuationForAudioStreamingStep_4_0(4, "12dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_4_0 _15dB = new SbssMicAttenuationForAudioStreamingStep_4_0(5, "15dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_4_0 _18dB = new SbssMicAttenuationForAudioStreamingStep_4_0(6, "18dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_4_0 _21dB = new SbssMicAttenuationForAudioStreamingStep_4_0(7, "21dB");

            /// <summary>
            /// Eight entries in id order, built after all eight fields exist.
            /// </summary>
            public static readonly Steps<SbssMicAttenuationForAudioStreamingStep_4_0> Steps = new Steps<SbssMicAttenuationForAudioStreamingStep_4_0>(
                UnknownStepValue,
                new SbssMicAttenuationForAudioStreamingStep_4_0[]
                {
                    _0dB,_3dB,_6dB,_9dB,_12dB,_15dB,_18dB,_21dB,
                }
            );

            private SbssMicAttenuationForAudioStreamingStep_4_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (SbssMicAttenuationForAudioStreamingStep_4_0)6 looks up id 6, the _18dB step (6
            /// times 3).
            /// </summary>
            public static explicit operator SbssMicAttenuationForAudioStreamingStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The name cast takes the bare label, for example "21dB" for the id 7 step.
            /// </summary>
            public static explicit operator SbssMicAttenuationForAudioStreamingStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Telephone streaming attenuation for 4.0: the same eight ids and labels as the audio
        /// list, but a distinct type, so telephone and audio settings cannot be swapped without a
        /// compile error.
        /// </summary>
        public sealed class SbssMicAttenuationForTelephoneStreamingStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 marker naming the telephone variant and version 4.0.
            /// </summary>
            public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 4.0 - SbssMicAttenuationForTelephoneStreaming");
        public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_0 _0dB = new SbssMicAttenuationForTelephoneStreamingStep_4_0(0, "0dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_0 _3dB = new SbssMicAttenuationForTelephoneStreamingStep_4_0(1, "3dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_0 _6dB = new SbssMicAttenuationForTelephoneStreamingStep_4_0(2, "6dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_0 _9dB = new SbssMicAttenuationForTelephoneStreamingStep_4_0(3, "9dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_0 _12dB = new SbssMicAttenuationForTelephoneStreamingStep_4_0(4, "12dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_0 _15dB = new SbssMicAttenuationForTelephoneStreamingStep_4_0(5, "15dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_0 _18dB = new SbssMicAttenuationForTelephoneStreamingStep_4_0(6, "18dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_0 _21dB = new SbssMicAttenuationForTelephoneStreamingStep_4_0(7, "21dB");

            /// <summary>
            /// Id order 0 to 7, registered after every step field.
            /// </summary>
            public static readonly Steps<SbssMicAttenuationForTelephoneStreamingStep_4_0> Steps = new Steps<SbssMicAttenuationForTelephoneStreamingStep_4_0>(
                UnknownStepValue,
                new SbssMicAttenuationForTelephoneStreamingStep_4_0[]
                {
                    _0dB,_3dB,_6dB,_9dB,_12dB,_15dB,_18dB,_21dB,
                }
            );

            private SbssMicAttenuationForTelephoneStreamingStep_4_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (SbssMicAttenuationForTelephoneStreamingStep_4_0)2 looks up id 2, labeled "6dB".
            /// </summary>
            public static explicit operator SbssMicAttenuationForTelephoneStreamingStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SbssMicAttenuationForTelephoneStreamingStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Tv streaming attenuation for 4.0, the third copy of the eight-step "0dB" to "21dB" table
        /// in this version.
        /// </summary>
        public sealed class SbssMicAttenuationForTvStreamingStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 marker naming the Tv variant in 4.0.
            /// </summary>
            public static readonly SbssMicAttenuationForTvStreamingStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 4.0 - SbssMicAttenuationForTvStreaming");
        public static readonly SbssMicAttenuationForTvStreamingStep_4_0 _0dB = new SbssMicAttenuationForTvStreamingStep_4_0(0, "0dB");
public static readonly SbssMicAttenuationForTvStreamingStep_4_0 _3dB = new SbssMicAttenuationForTvStreamingStep_4_0(1, "3dB");
public static readonly SbssMicAttenuationForTvStreamingStep_4_0 _6dB = new SbssMicAttenuationForTvStreamingStep_4_0(2, "6dB");
public static readonly SbssMicAttenuationForTvStreamingStep_4_0 _9dB = new SbssMicAttenuationForTvStreamingStep_4_0(3, "9dB");
public static readonly SbssMicAttenuationForTvStreamingStep_4_0 _12dB = new SbssMicAttenuationForTvStreamingStep_4_0(4, "12dB");
public static readonly SbssMicAttenuationForTvStreamingStep_4_0 _15dB = new SbssMicAttenuationForTvStreamingStep_4_0(5, "15dB");
public static readonly SbssMicAttenuationForTvStreamingStep_4_0 _18dB = new SbssMicAttenuationForTvStreamingStep_4_0(6, "18dB");
public static readonly SbssMicAttenuationForTvStreamingStep_4_0 _21dB = new SbssMicAttenuationForTvStreamingStep_4_0(7, "21dB");

            /// <summary>
            /// Eight steps in id order.
            /// </summary>
            public static readonly Steps<SbssMicAttenuationForTvStreamingStep_4_0> Steps = new Steps<SbssMicAttenuationForTvStreamingStep_4_0>(
                UnknownStepValue,
                new SbssMicAttenuationForTvStreamingStep_4_0[]
                {
                    _0dB,_3dB,_6dB,_9dB,_12dB,_15dB,_18dB,_21dB,
                }
            );

            private SbssMicAttenuationForTvStreamingStep_4_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// Id 5 passed to this cast looks up _15dB (5 times 3).
            /// </summary>
            public static explicit operator SbssMicAttenuationForTvStreamingStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SbssMicAttenuationForTvStreamingStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Version 4.0 remote mic levels, the same ten-entry table as 3.0: ids 0 to 9, with 0dB at
        /// id 6.
        /// </summary>
        public sealed class WlsCrosRemoteMicLevelStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 marker for WlsCrosRemoteMicLevel, version 4.0.
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 4.0 - WlsCrosRemoteMicLevel");
        /// <summary>
        /// Lowest id, 0, carries M12dB.
        /// </summary>
        public static readonly WlsCrosRemoteMicLevelStep_4_0 M12dB = new WlsCrosRemoteMicLevelStep_4_0(0, "M12dB");
public static readonly WlsCrosRemoteMicLevelStep_4_0 M10dB = new WlsCrosRemoteMicLevelStep_4_0(1, "M10dB");
public static readonly WlsCrosRemoteMicLevelStep_4_0 M8dB = new WlsCrosRemoteMicLevelStep_4_0(2, "M8dB");
public static readonly WlsCrosRemoteMicLevelStep_4_0 M6dB = new WlsCrosRemoteMicLevelStep_4_0(3, "M6dB");
public static readonly WlsCrosRemoteMicLevelStep_4_0 M4dB = new WlsCrosRemoteMicLevelStep_4_0(4, "M4dB");
public static readonly WlsCrosRemoteMicLevelStep_4_0 M2dB = new WlsCrosRemoteMicLevelStep_4_0(5, "M2dB");
/// <summary>
/// Id 6, not 0, is the "0dB" level in this table.
/// </summary>
public static readonly WlsCrosRemoteMicLevelStep_4_0 _0dB = new WlsCrosRemoteMicLevelStep_4_0(6, "0dB");
public static readonly WlsCrosRemoteMicLevelStep_4_0 _2dB = new WlsCrosRemoteMicLevelStep_4_0(7, "2dB");
public static readonly WlsCrosRemoteMicLevelStep_4_0 _4dB = new WlsCrosRemoteMicLevelStep_4_0(8, "4dB");
public static readonly WlsCrosRemoteMicLevelStep_4_0 _6dB = new WlsCrosRemoteMicLevelStep_4_0(9, "6dB");

            /// <summary>
            /// Ten entries from M12dB to _6dB, one per id.
            /// </summary>
            public static readonly Steps<WlsCrosRemoteMicLevelStep_4_0> Steps = new Steps<WlsCrosRemoteMicLevelStep_4_0>(
                UnknownStepValue,
                new WlsCrosRemoteMicLevelStep_4_0[]
                {
                    M12dB,M10dB,M8dB,M6dB,M4dB,M2dB,_0dB,_2dB,_4dB,_6dB,
                }
            );

            private WlsCrosRemoteMicLevelStep_4_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (WlsCrosRemoteMicLevelStep_4_0)3 looks up id 3, labeled M6dB.
            /// </summary>
            public static explicit operator WlsCrosRemoteMicLevelStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator WlsCrosRemoteMicLevelStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Version 4.0 CROS type: CROS at id 0 and BiCROS at id 1, the same as in 3.0.
        /// </summary>
        public sealed class WlsCrosTypeStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 marker naming WlsCrosType in 4.0.
            /// </summary>
            public static readonly WlsCrosTypeStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 4.0 - WlsCrosType");
        public static readonly WlsCrosTypeStep_4_0 CROS = new WlsCrosTypeStep_4_0(0, "CROS");
public static readonly WlsCrosTypeStep_4_0 BiCROS = new WlsCrosTypeStep_4_0(1, "BiCROS");

            /// <summary>
            /// Two entries, in id order.
            /// </summary>
            public static readonly Steps<WlsCrosTypeStep_4_0> Steps = new Steps<WlsCrosTypeStep_4_0>(
                UnknownStepValue,
                new WlsCrosTypeStep_4_0[]
                {
                    CROS,BiCROS,
                }
            );

            private WlsCrosTypeStep_4_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (WlsCrosTypeStep_4_0)0 looks up id 0, CROS.
            /// </summary>
            public static explicit operator WlsCrosTypeStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator WlsCrosTypeStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Version 4.1 AuxMode, the same six steps and ids as 4.0, but again its own type.
        /// </summary>
        public sealed class AuxModeStep_4_1 : Step
        {
            /// <summary>
            /// Id -1 marker with "AuxMode 4.1" in its text.
            /// </summary>
            public static readonly AuxModeStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 4.1 - AuxMode");
        public static readonly AuxModeStep_4_1 Off = new AuxModeStep_4_1(0, "off");
public static readonly AuxModeStep_4_1 Tcoil = new AuxModeStep_4_1(1, "Tcoil");
/// <summary>
/// DAI keeps id 2 in 4.1.
/// </summary>
public static readonly AuxModeStep_4_1 DAI = new AuxModeStep_4_1(2, "DAI");
public static readonly AuxModeStep_4_1 Wla = new AuxModeStep_4_1(3, "Wla");
public static readonly AuxModeStep_4_1 CrosReceiver = new AuxModeStep_4_1(4, "CrosReceiver");
public static readonly AuxModeStep_4_1 CrossPhone = new AuxModeStep_4_1(5, "CrossPhone");

            /// <summary>
            /// Registered after all six fields; index 5 is CrossPhone, id 5.
            /// </summary>
            public static readonly Steps<AuxModeStep_4_1> Steps = new Steps<AuxModeStep_4_1>(
                UnknownStepValue,
                new AuxModeStep_4_1[]
                {
                    Off,Tcoil,DAI,Wla,CrosReceiver,CrossPhone,
                }
            );

            private AuxModeStep_4_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// (AuxModeStep_4_1)3 passes 3 to GetStepByID; id 3 here is Wla.
            /// </summary>
            public static explicit operator AuxModeStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Names to match are "off", "Tcoil", "DAI", "Wla", "CrosReceiver" and "CrossPhone",
            /// exactly as given to the constructors.
            /// </summary>
            public static explicit operator AuxModeStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Version 4.1 CROS sender list: RIC312 at id 0 and InstantFit_ITE at id 1.
        /// </summary>
        public sealed class CrosSenderTypeStep_4_1 : Step
        {
            public static readonly CrosSenderTypeStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 4.1 - CrosSenderType");
        public static readonly CrosSenderTypeStep_4_1 RIC312 = new CrosSenderTypeStep_4_1(0, "RIC312");
/// <summary>
/// Looked up by "InstantFit ITE" with a space.
/// </summary>
public static readonly CrosSenderTypeStep_4_1 InstantFit_ITE = new CrosSenderTypeStep_4_1(1, "InstantFit ITE");

            /// <summary>
            /// Two steps in id order.
            /// </summary>
            public static readonly Steps<CrosSenderTypeStep_4_1> Steps = new Steps<CrosSenderTypeStep_4_1>(
                UnknownStepValue,
                new CrosSenderTypeStep_4_1[]
                {
                    RIC312,InstantFit_ITE,
                }
            );

            private CrosSenderTypeStep_4_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// (CrosSenderTypeStep_4_1)0 looks up id 0, RIC312.
            /// </summary>
            public static explicit operator CrosSenderTypeStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CrosSenderTypeStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Tcoil attenuation for 4.1; ids 0 to 7 map to labels 0dB through M21dB, three dB apart in
        /// the label text.
        /// </summary>
        public sealed class MicAttenuationForTcoilStep_4_1 : Step
        {
            /// <summary>
            /// Id -1 marker for this parameter in 4.1.
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 4.1 - MicAttenuationForTcoil");
        public static readonly MicAttenuationForTcoilStep_4_1 _0dB = new MicAttenuationForTcoilStep_4_1(0, "0dB");
public static readonly MicAttenuationForTcoilStep_4_1 M3dB = new MicAttenuationForTcoilStep_4_1(1, "M3dB");
public static readonly MicAttenuationForTcoilStep_4_1 M6dB = new MicAttenuationForTcoilStep_4_1(2, "M6dB");
public static readonly MicAttenuationForTcoilStep_4_1 M9dB = new MicAttenuationForTcoilStep_4_1(3, "M9dB");
public static readonly MicAttenuationForTcoilStep_4_1 M12dB = new MicAttenuationForTcoilStep_4_1(4, "M12dB");
public static readonly MicAttenuationForTcoilStep_4_1 M15dB = new MicAttenuationForTcoilStep_4_1(5, "M15dB");
public static readonly MicAttenuationForTcoilStep_4_1 M18dB = new MicAttenuationForTcoilStep_4_1(6, "M18dB");
public static readonly MicAttenuationForTcoilStep_4_1 M21dB = new MicAttenuationForTcoilStep_4_1(7, "M21dB");

            /// <summary>
            /// Array after the eight fields; index equals id.
            /// </summary>
            public static readonly Steps<MicAttenuationForTcoilStep_4_1> Steps = new Steps<MicAttenuationForTcoilStep_4_1>(
                UnknownStepValue,
                new MicAttenuationForTcoilStep_4_1[]
                {
                    _0dB,M3dB,M6dB,M9dB,M12dB,M15dB,M18dB,M21dB,
                }
            );

            private MicAttenuationForTcoilStep_4_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// (MicAttenuationForTcoilStep_4_1)6 looks up id 6, M18dB.
            /// </summary>
            public static explicit operator MicAttenuationForTcoilStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator MicAttenuationForTcoilStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Enabled at id 0 and Disabled at id 1 for 4.1.
        /// </summary>
        public sealed class NearEndListeningEnhancementUserDisableStep_4_1 : Step
        {
            /// <summary>
            /// Id -1 marker naming version 4.1.
            /// </summary>
            public static readonly NearEndListeningEnhancementUserDisableStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 4.1 - NearEndListeningEnhancementUserDisable");
        public static readonly NearEndListeningEnhancementUserDisableStep_4_1 Enabled = new NearEndListeningEnhancementUserDisableStep_4_1(0, "Enabled");
public static readonly NearEndListeningEnhancementUserDisableStep_4_1 Disabled = new NearEndListeningEnhancementUserDisableStep_4_1(1, "Disabled");

            /// <summary>
            /// Two entries, Enabled first.
            /// </summary>
            public static readonly Steps<NearEndListeningEnhancementUserDisableStep_4_1> Steps = new Steps<NearEndListeningEnhancementUserDisableStep_4_1>(
                UnknownStepValue,
                new NearEndListeningEnhancementUserDisableStep_4_1[]
                {
                    Enabled,Disabled,
                }
            );

            private NearEndListeningEnhancementUserDisableStep_4_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// Id 1 looks up Disabled.
            /// </summary>
            public static explicit operator NearEndListeningEnhancementUserDisableStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator NearEndListeningEnhancementUserDisableStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Audio streaming attenuation for 4.1, identical in ids and unprefixed labels to the 4.0
        /// class.
        /// </summary>
        public sealed class SbssMicAttenuationForAudioStreamingStep_4_1 : Step
        {
            /// <summary>
            /// Id -1 marker for SbssMicAttenuationForAudioStreaming, version 4.1.
            /// </summary>
            public static readonly SbssMicAttenuationForAudioStreamingStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 4.1 - SbssMicAttenuationForAudioStreaming");
        public static readonly SbssMicAttenuationForAudioStreamingStep_4_1 _0dB = new SbssMicAttenuationForAudioStreamingStep_4_1(0, "0dB");
/// <summary>
/// Id 1, stored text "3dB".
/// </summary>
public static readonly SbssMicAttenuationForAudioStreamingStep_4_1 _3dB = new SbssMicAttenuationForAudioStreamingStep_4_1(1, "3dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_4_1 _6dB = new SbssMicAttenuationForAudioStreamingStep_4_1(2, "6dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_4_1 _9dB = new SbssMicAttenuationForAudioStreamingStep_4_1(3, "9dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_4_1 _12dB = new SbssMicAttenuationForAudioStreamingStep_4_1(4, "12dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_4_1 _15dB = new SbssMicAttenuationForAudioStreamingStep_4_1(5, "15dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_4_1 _18dB = new SbssMicAttenuationForAudioStreamingStep_4_1(6, "18dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_4_1 _21dB = new SbssMicAttenuationForAudioStreamingStep_4_1(7, "21dB");

            /// <summary>
            /// Id order 0 to 7.
            /// </summary>
            public static readonly Steps<SbssMicAttenuationForAudioStreamingStep_4_1> Steps = new Steps<SbssMicAttenuationForAudioStreamingStep_4_1>(
                UnknownStepValue,
                new SbssMicAttenuationForAudioStreamingStep_4_1[]
                {
                    _0dB,_3dB,_6dB,_9dB,_12dB,_15dB,_18dB,_21dB,
                }
            );

            private SbssMicAttenuationForAudioStreamingStep_4_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// (SbssMicAttenuationForAudioStreamingStep_4_1)4 looks up id 4, labeled "12dB".
            /// </summary>
            public static explicit operator SbssMicAttenuationForAudioStreamingStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SbssMicAttenuationForAudioStreamingStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Telephone streaming attenuation for 4.1, eight steps from "0dB" (id 0) to "21dB" (id 7).
        /// </summary>
        public sealed class SbssMicAttenuationForTelephoneStreamingStep_4_1 : Step
        {
            /// <summary>
            /// Id -1 marker for the telephone variant in 4.1.
            /// </summary>
            public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 4.1 - SbssMicAttenuationForTelephoneStreaming");
        public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_1 _0dB = new SbssMicAttenuationForTelephoneStreamingStep_4_1(0, "0dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_1 _3dB = new SbssMicAttenuationForTelephoneStreamingStep_4_1(1, "3dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_1 _6dB = new SbssMicAttenuationForTelephoneStreamingStep_4_1(2, "6dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_1 _9dB = new SbssMicAttenuationForTelephoneStreamingStep_4_1(3, "9dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_1 _12dB = new SbssMicAttenuationForTelephoneStreamingStep_4_1(4, "12dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_1 _15dB = new SbssMicAttenuationForTelephoneStreamingStep_4_1(5, "15dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_1 _18dB = new SbssMicAttenuationForTelephoneStreamingStep_4_1(6, "18dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_1 _21dB = new SbssMicAttenuationForTelephoneStreamingStep_4_1(7, "21dB");

            /// <summary>
            /// Array in id order, built last.
            /// </summary>
            public static readonly Steps<SbssMicAttenuationForTelephoneStreamingStep_4_1> Steps = new Steps<SbssMicAttenuationForTelephoneStreamingStep_4_1>(
                UnknownStepValue,
                new SbssMicAttenuationForTelephoneStreamingStep_4_1[]
                {
                    _0dB,_3dB,_6dB,_9dB,_12dB,_15dB,_18dB,_21dB,
                }
            );

            private SbssMicAttenuationForTelephoneStreamingStep_4_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// (SbssMicAttenuationForTelephoneStreamingStep_4_1)7 looks up id 7, "21dB"; id 8 has
            /// no entry here.
            /// </summary>
            public static explicit operator SbssMicAttenuationForTelephoneStreamingStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SbssMicAttenuationForTelephoneStreamingStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Tv streaming attenuation for 4.1, the same table as the audio and telephone classes
        /// beside it.
        /// </summary>
        public sealed class SbssMicAttenuationForTvStreamingStep_4_1 : Step
        {
            /// <summary>
            /// Id -1 marker naming the Tv variant in 4.1.
            /// </summary>
            public static readonly SbssMicAttenuationForTvStreamingStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 4.1 - SbssMicAttenuationForTvStreaming");
        public static readonly SbssMicAttenuationForTvStreamingStep_4_1 _0dB = new SbssMicAttenuationForTvStreamingStep_4_1(0, "0dB");
public static readonly SbssMicAttenuationForTvStreamingStep_4_1 _3dB = new SbssMicAttenuationForTvStreamingStep_4_1(1, "3dB");
public static readonly SbssMicAttenuationForTvStreamingStep_4_1 _6dB = new SbssMicAttenuationForTvStreamingStep_4_1(2, "6dB");
public static readonly SbssMicAttenuationForTvStreamingStep_4_1 _9dB = new SbssMicAttenuationForTvStreamingStep_4_1(3, "9dB");
public static readonly SbssMicAttenuationForTvStreamingStep_4_1 _12dB = new SbssMicAttenuationForTvStreamingStep_4_1(4, "12dB");
public static readonly SbssMicAttenuationForTvStreamingStep_4_1 _15dB = new SbssMicAttenuationForTvStreamingStep_4_1(5, "15dB");
public static readonly SbssMicAttenuationForTvStreamingStep_4_1 _18dB = new SbssMicAttenuationForTvStreamingStep_4_1(6, "18dB");
public static readonly SbssMicAttenuationForTvStreamingStep_4_1 _21dB = new SbssMicAttenuationForTvStreamingStep_4_1(7, "21dB");

            /// <summary>
            /// Eight entries, index equal to id.
            /// </summary>
            public static readonly Steps<SbssMicAttenuationForTvStreamingStep_4_1> Steps = new Steps<SbssMicAttenuationForTvStreamingStep_4_1>(
                UnknownStepValue,
                new SbssMicAttenuationForTvStreamingStep_4_1[]
                {
                    _0dB,_3dB,_6dB,_9dB,_12dB,_15dB,_18dB,_21dB,
                }
            );

            private SbssMicAttenuationForTvStreamingStep_4_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// (SbssMicAttenuationForTvStreamingStep_4_1)1 looks up id 1, "3dB".
            /// </summary>
            public static explicit operator SbssMicAttenuationForTvStreamingStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SbssMicAttenuationForTvStreamingStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Remote mic levels for 4.1: ten ids, 0 to 9, with 0dB at id 6.
        /// </summary>
        public sealed class WlsCrosRemoteMicLevelStep_4_1 : Step
        {
            /// <summary>
            /// Id -1 marker for WlsCrosRemoteMicLevel in 4.1.
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 4.1 - WlsCrosRemoteMicLevel");
        public static readonly WlsCrosRemoteMicLevelStep_4_1 M12dB = new WlsCrosRemoteMicLevelStep_4_1(0, "M12dB");
public static readonly WlsCrosRemoteMicLevelStep_4_1 M10dB = new WlsCrosRemoteMicLevelStep_4_1(1, "M10dB");
public static readonly WlsCrosRemoteMicLevelStep_4_1 M8dB = new WlsCrosRemoteMicLevelStep_4_1(2, "M8dB");
public static readonly WlsCrosRemoteMicLevelStep_4_1 M6dB = new WlsCrosRemoteMicLevelStep_4_1(3, "M6dB");
public static readonly WlsCrosRemoteMicLevelStep_4_1 M4dB = new WlsCrosRemoteMicLevelStep_4_1(4, "M4dB");
public static readonly WlsCrosRemoteMicLevelStep_4_1 M2dB = new WlsCrosRemoteMicLevelStep_4_1(5, "M2dB");
/// <summary>
/// Id 6; passing 0 to the cast would look up M12dB instead of this step.
/// </summary>
public static readonly WlsCrosRemoteMicLevelStep_4_1 _0dB = new WlsCrosRemoteMicLevelStep_4_1(6, "0dB");
public static readonly WlsCrosRemoteMicLevelStep_4_1 _2dB = new WlsCrosRemoteMicLevelStep_4_1(7, "2dB");
public static readonly WlsCrosRemoteMicLevelStep_4_1 _4dB = new WlsCrosRemoteMicLevelStep_4_1(8, "4dB");
public static readonly WlsCrosRemoteMicLevelStep_4_1 _6dB = new WlsCrosRemoteMicLevelStep_4_1(9, "6dB");

            /// <summary>
            /// M12dB through _6dB, in id order.
            /// </summary>
            public static readonly Steps<WlsCrosRemoteMicLevelStep_4_1> Steps = new Steps<WlsCrosRemoteMicLevelStep_4_1>(
                UnknownStepValue,
                new WlsCrosRemoteMicLevelStep_4_1[]
                {
                    M12dB,M10dB,M8dB,M6dB,M4dB,M2dB,_0dB,_2dB,_4dB,_6dB,
                }
            );

            private WlsCrosRemoteMicLevelStep_4_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// (WlsCrosRemoteMicLevelStep_4_1)9 looks up id 9, the highest, labeled "6dB".
            /// </summary>
            public static explicit operator WlsCrosRemoteMicLevelStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator WlsCrosRemoteMicLevelStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// CROS type for 4.1: CROS (0) and BiCROS (1).
        /// </summary>
        public sealed class WlsCrosTypeStep_4_1 : Step
        {
            /// <summary>
            /// Id -1 marker, version 4.1.
            /// </summary>
            public static readonly WlsCrosTypeStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 4.1 - WlsCrosType");
        public static readonly WlsCrosTypeStep_4_1 CROS = new WlsCrosTypeStep_4_1(0, "CROS");
public static readonly WlsCrosTypeStep_4_1 BiCROS = new WlsCrosTypeStep_4_1(1, "BiCROS");

            /// <summary>
            /// Two entries in id order.
            /// </summary>
            public static readonly Steps<WlsCrosTypeStep_4_1> Steps = new Steps<WlsCrosTypeStep_4_1>(
                UnknownStepValue,
                new WlsCrosTypeStep_4_1[]
                {
                    CROS,BiCROS,
                }
            );

            private WlsCrosTypeStep_4_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// Id 1 looks up BiCROS.
            /// </summary>
            public static explicit operator WlsCrosTypeStep_4_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator WlsCrosTypeStep_4_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Version 5.0 AuxMode: six steps with ids 0 to 5, matching 3.0 through 4.1.
        /// </summary>
        public sealed class AuxModeStep_5_0 : Step
        {
            /// <summary>
            /// Id -1 marker with "AuxMode 5.0" in its text.
            /// </summary>
            public static readonly AuxModeStep_5_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 5.0 - AuxMode");
        public static readonly AuxModeStep_5_0 Off = new AuxModeStep_5_0(0, "off");
public static readonly AuxModeStep_5_0 Tcoil = new AuxModeStep_5_0(1, "Tcoil");
/// <summary>
/// DAI remains at id 2 in 5.0.
/// </summary>
public static readonly AuxModeStep_5_0 DAI = new AuxModeStep_5_0(2, "DAI");
public static readonly AuxModeStep_5_0 Wla = new AuxModeStep_5_0(3, "Wla");
public static readonly AuxModeStep_5_0 CrosReceiver = new AuxModeStep_5_0(4, "CrosReceiver");
public static readonly AuxModeStep_5_0 CrossPhone = new AuxModeStep_5_0(5, "CrossPhone");

            /// <summary>
            /// Must follow the step fields so none is null when the array is built.
            /// </summary>
            public static readonly Steps<AuxModeStep_5_0> Steps = new Steps<AuxModeStep_5_0>(
                UnknownStepValue,
                new AuxModeStep_5_0[]
                {
                    Off,Tcoil,DAI,Wla,CrosReceiver,CrossPhone,
                }
            );

            private AuxModeStep_5_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (AuxModeStep_5_0)1 looks up id 1, Tcoil.
            /// </summary>
            public static explicit operator AuxModeStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name matching uses the registered texts, so the off step is found by "off", not
            /// "Off".
            /// </summary>
            public static explicit operator AuxModeStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Version 5.0 CROS sender list, RIC312 (0) and InstantFit_ITE (1).
        /// </summary>
        public sealed class CrosSenderTypeStep_5_0 : Step
        {
            public static readonly CrosSenderTypeStep_5_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 5.0 - CrosSenderType");
        public static readonly CrosSenderTypeStep_5_0 RIC312 = new CrosSenderTypeStep_5_0(0, "RIC312");
/// <summary>
/// Stored as "InstantFit ITE".
/// </summary>
public static readonly CrosSenderTypeStep_5_0 InstantFit_ITE = new CrosSenderTypeStep_5_0(1, "InstantFit ITE");

            /// <summary>
            /// Two steps, id order.
            /// </summary>
            public static readonly Steps<CrosSenderTypeStep_5_0> Steps = new Steps<CrosSenderTypeStep_5_0>(
                UnknownStepValue,
                new CrosSenderTypeStep_5_0[]
                {
                    RIC312,InstantFit_ITE,
                }
            );

            private CrosSenderTypeStep_5_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (CrosSenderTypeStep_5_0)1 looks up InstantFit_ITE.
            /// </summary>
            public static explicit operator CrosSenderTypeStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CrosSenderTypeStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Tcoil attenuation for 5.0; ids 0 to 7 with labels 0dB, M3dB up to M21dB.
        /// </summary>
        public sealed class MicAttenuationForTcoilStep_5_0 : Step
        {
            /// <summary>
            /// Id -1 marker naming version 5.0.
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_5_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 5.0 - MicAttenuationForTcoil");
        public static readonly MicAttenuationForTcoilStep_5_0 _0dB = new MicAttenuationForTcoilStep_5_0(0, "0dB");
public static readonly MicAttenuationForTcoilStep_5_0 M3dB = new MicAttenuationForTcoilStep_5_0(1, "M3dB");
public static readonly MicAttenuationForTcoilStep_5_0 M6dB = new MicAttenuationForTcoilStep_5_0(2, "M6dB");
public static readonly MicAttenuationForTcoilStep_5_0 M9dB = new MicAttenuationForTcoilStep_5_0(3, "M9dB");
public static readonly MicAttenuationForTcoilStep_5_0 M12dB = new MicAttenuationForTcoilStep_5_0(4, "M12dB");
public static readonly MicAttenuationForTcoilStep_5_0 M15dB = new MicAttenuationForTcoilStep_5_0(5, "M15dB");
public static readonly MicAttenuationForTcoilStep_5_0 M18dB = new MicAttenuationForTcoilStep_5_0(6, "M18dB");
public static readonly MicAttenuationForTcoilStep_5_0 M21dB = new MicAttenuationForTcoilStep_5_0(7, "M21dB");

            /// <summary>
            /// Eight entries in id order.
            /// </summary>
            public static readonly Steps<MicAttenuationForTcoilStep_5_0> Steps = new Steps<MicAttenuationForTcoilStep_5_0>(
                UnknownStepValue,
                new MicAttenuationForTcoilStep_5_0[]
                {
                    _0dB,M3dB,M6dB,M9dB,M12dB,M15dB,M18dB,M21dB,
                }
            );

            private MicAttenuationForTcoilStep_5_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (MicAttenuationForTcoilStep_5_0)2 looks up id 2, M6dB.
            /// </summary>
            public static explicit operator MicAttenuationForTcoilStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator MicAttenuationForTcoilStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Enabled (0) and Disabled (1) for 5.0.
        /// </summary>
        public sealed class NearEndListeningEnhancementUserDisableStep_5_0 : Step
        {
            /// <summary>
            /// Id -1 marker, version 5.0.
            /// </summary>
            public static readonly NearEndListeningEnhancementUserDisableStep_5_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 5.0 - NearEndListeningEnhancementUserDisable");
        public static readonly NearEndListeningEnhancementUserDisableStep_5_0 Enabled = new NearEndListeningEnhancementUserDisableStep_5_0(0, "Enabled");
public static readonly NearEndListeningEnhancementUserDisableStep_5_0 Disabled = new NearEndListeningEnhancementUserDisableStep_5_0(1, "Disabled");

            /// <summary>
            /// Enabled first, matching id 0.
            /// </summary>
            public static readonly Steps<NearEndListeningEnhancementUserDisableStep_5_0> Steps = new Steps<NearEndListeningEnhancementUserDisableStep_5_0>(
                UnknownStepValue,
                new NearEndListeningEnhancementUserDisableStep_5_0[]
                {
                    Enabled,Disabled,
                }
            );

            private NearEndListeningEnhancementUserDisableStep_5_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// Id 0 looks up Enabled.
            /// </summary>
            public static explicit operator NearEndListeningEnhancementUserDisableStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator NearEndListeningEnhancementUserDisableStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Audio streaming attenuation for 5.0, eight ids with unprefixed labels "0dB" to "21dB".
        /// </summary>
        public sealed class SbssMicAttenuationForAudioStreamingStep_5_0 : Step
        {
            /// <summary>
            /// Id -1 marker for SbssMicAttenuationForAudioStreaming in 5.0.
            /// </summary>
            public static readonly SbssMicAttenuationForAudioStreamingStep_5_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 5.0 - SbssMicAttenuationForAudioStreaming");
        public static readonly SbssMicAttenuationForAudioStreamingStep_5_0 _0dB = new SbssMicAttenuationForAudioStreamingStep_5_0(0, "0dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_5_0 _3dB = new SbssMicAttenuationForAudioStreamingStep_5_0(1, "3dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_5_0 _6dB = new SbssMicAttenuationForAudioStreamingStep_5_0(2, "6dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_5_0 _9dB = new SbssMicAttenuationForAudioStreamingStep_5_0(3, "9dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_5_0 _12dB = new SbssMicAttenuationForAudioStreamingStep_5_0(4, "12dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_5_0 _15dB = new SbssMicAttenuationForAudioStreamingStep_5_0(5, "15dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_5_0 _18dB = new SbssMicAttenuationForAudioStreamingStep_5_0(6, "18dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_5_0 _21dB = new SbssMicAttenuationForAudioStreamingStep_5_0(7, "21dB");

            /// <summary>
            /// Index equals id for all eight.
            /// </summary>
            public static readonly Steps<SbssMicAttenuationForAudioStreamingStep_5_0> Steps = new Steps<SbssMicAttenuationForAudioStreamingStep_5_0>(
                UnknownStepValue,
                new SbssMicAttenuationForAudioStreamingStep_5_0[]
                {
                    _0dB,_3dB,_6dB,_9dB,_12dB,_15dB,_18dB,_21dB,
                }
            );

            private SbssMicAttenuationForAudioStreamingStep_5_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (SbssMicAttenuationForAudioStreamingStep_5_0)3 looks up id 3, "9dB".
            /// </summary>
            public static explicit operator SbssMicAttenuationForAudioStreamingStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SbssMicAttenuationForAudioStreamingStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Telephone streaming attenuation for 5.0, a separate type with the same eight-step table.
        /// </summary>
        public sealed class SbssMicAttenuationForTelephoneStreamingStep_5_0 : Step
        {
            /// <summary>
            /// Id -1 marker, telephone variant, 5.0.
            /// </summary>
            public static readonly SbssMicAttenuationForTelephoneStreamingStep_5_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 5.0 - SbssMicAttenuationForTelephoneStreaming");
        public static readonly SbssMicAttenuationForTelephoneStreamingStep_5_0 _0dB = new SbssMicAttenuationForTelephoneStreamingStep_5_0(0, "0dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_5_0 _3dB = new SbssMicAttenuationForTelephoneStreamingStep_5_0(1, "3dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_5_0 _6dB = new SbssMicAttenuationForTelephoneStreamingStep_5_0(2, "6dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_5_0 _9dB = new SbssMicAttenuationForTelephoneStreamingStep_5_0(3, "9dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_5_0 _12dB = new SbssMicAttenuationForTelephoneStreamingStep_5_0(4, "12dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_5_0 _15dB = new SbssMicAttenuationForTelephoneStreamingStep_5_0(5, "15dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_5_0 _18dB = new SbssMicAttenuationForTelephoneStreamingStep_5_0(6, "18dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_5_0 _21dB = new SbssMicAttenuationForTelephoneStreamingStep_5_0(7, "21dB");

            /// <summary>
            /// Eight entries, id order.
            /// </summary>
            public static readonly Steps<SbssMicAttenuationForTelephoneStreamingStep_5_0> Steps = new Steps<SbssMicAttenuationForTelephoneStreamingStep_5_0>(
                UnknownStepValue,
                new SbssMicAttenuationForTelephoneStreamingStep_5_0[]
                {
                    _0dB,_3dB,_6dB,_9dB,_12dB,_15dB,_18dB,_21dB,
                }
            );

            private SbssMicAttenuationForTelephoneStreamingStep_5_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (SbssMicAttenuationForTelephoneStreamingStep_5_0)5 looks up id 5, "15dB".
            /// </summary>
            public static explicit operator SbssMicAttenuationForTelephoneStreamingStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SbssMicAttenuationForTelephoneStreamingStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Tv streaming attenuation for 5.0, again the eight-step table.
        /// </summary>
        public sealed class SbssMicAttenuationForTvStreamingStep_5_0 : Step
        {
            /// <summary>
            /// Id -1 marker for the Tv variant in 5.0.
            /// </summary>
            public static readonly SbssMicAttenuationForTvStreamingStep_5_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 5.0 - SbssMicAttenuationForTvStreaming");
        public static readonly SbssMicAttenuationForTvStreamingStep_5_0 _0dB = new SbssMicAttenuationForTvStreamingStep_5_0(0, "0dB");
public static readonly SbssMicAttenuationForTvStreamingStep_5_0 _3dB = new SbssMicAttenuationForTvStreamingStep_5_0(1, "3dB");
public static readonly SbssMicAttenuationForTvStreamingStep_5_0 _6dB = new SbssMicAttenuationForTvStreamingStep_5_0(2, "6dB");
public static readonly SbssMicAttenuationForTvStreamingStep_5_0 _9dB = new SbssMicAttenuationForTvStreamingStep_5_0(3, "9dB");
public static readonly SbssMicAttenuationForTvStreamingStep_5_0 _12dB = new SbssMicAttenuationForTvStreamingStep_5_0(4, "12dB");
public static readonly SbssMicAttenuationForTvStreamingStep_5_0 _15dB = new SbssMicAttenuationForTvStreamingStep_5_0(5, "15dB");
public static readonly SbssMicAttenuationForTvStreamingStep_5_0 _18dB = new SbssMicAttenuationForTvStreamingStep_5_0(6, "18dB");
public static readonly SbssMicAttenuationForTvStreamingStep_5_0 _21dB = new SbssMicAttenuationForTvStreamingStep_5_0(7, "21dB");

            /// <summary>
            /// Array in id order.
            /// </summary>
            public static readonly Steps<SbssMicAttenuationForTvStreamingStep_5_0> Steps = new Steps<SbssMicAttenuationForTvStreamingStep_5_0>(
                UnknownStepValue,
                new SbssMicAttenuationForTvStreamingStep_5_0[]
                {
                    _0dB,_3dB,_6dB,_9dB,_12dB,_15dB,_18dB,_21dB,
                }
            );

            private SbssMicAttenuationForTvStreamingStep_5_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (SbssMicAttenuationForTvStreamingStep_5_0)0 looks up id 0, "0dB".
            /// </summary>
            public static explicit operator SbssMicAttenuationForTvStreamingStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SbssMicAttenuationForTvStreamingStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Remote mic levels for 5.0, ten ids with 0dB at id 6.
        /// </summary>
        public sealed class WlsCrosRemoteMicLevelStep_5_0 : Step
        {
            /// <summary>
            /// Id -1 marker, WlsCrosRemoteMicLevel in 5.0.
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_5_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 5.0 - WlsCrosRemoteMicLevel");
        public static readonly WlsCrosRemoteMicLevelStep_5_0 M12dB = new WlsCrosRemoteMicLevelStep_5_0(0, "M12dB");
public static readonly WlsCrosRemoteMicLevelStep_5_0 M10dB = new WlsCrosRemoteMicLevelStep_5_0(1, "M10dB");
public static readonly WlsCrosRemoteMicLevelStep_5_0 M8dB = new WlsCrosRemoteMicLevelStep_5_0(2, "M8dB");
public static readonly WlsCrosRemoteMicLevelStep_5_0 M6dB = new WlsCrosRemoteMicLevelStep_5_0(3, "M6dB");
public static readonly WlsCrosRemoteMicLevelStep_5_0 M4dB = new WlsCrosRemoteMicLevelStep_5_0(4, "M4dB");
public static readonly WlsCrosRemoteMicLevelStep_5_0 M2dB = new WlsCrosRemoteMicLevelStep_5_0(5, "M2dB");
/// <summary>
/// Id 6 is "0dB" here, as in the other versions.
/// </summary>
public static readonly WlsCrosRemoteMicLevelStep_5_0 _0dB = new WlsCrosRemoteMicLevelStep_5_0(6, "0dB");
public static readonly WlsCrosRemoteMicLevelStep_5_0 _2dB = new WlsCrosRemoteMicLevelStep_5_0(7, "2dB");
public static readonly WlsCrosRemoteMicLevelStep_5_0 _4dB = new WlsCrosRemoteMicLevelStep_5_0(8, "4dB");
public static readonly WlsCrosRemoteMicLevelStep_5_0 _6dB = new WlsCrosRemoteMicLevelStep_5_0(9, "6dB");

            /// <summary>
            /// Ten entries from M12dB at index 0 to _6dB at index 9.
            /// </summary>
            public static readonly Steps<WlsCrosRemoteMicLevelStep_5_0> Steps = new Steps<WlsCrosRemoteMicLevelStep_5_0>(
                UnknownStepValue,
                new WlsCrosRemoteMicLevelStep_5_0[]
                {
                    M12dB,M10dB,M8dB,M6dB,M4dB,M2dB,_0dB,_2dB,_4dB,_6dB,
                }
            );

            private WlsCrosRemoteMicLevelStep_5_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (WlsCrosRemoteMicLevelStep_5_0)5 looks up id 5, M2dB.
            /// </summary>
            public static explicit operator WlsCrosRemoteMicLevelStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator WlsCrosRemoteMicLevelStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// CROS type for 5.0: CROS (0) and BiCROS (1).
        /// </summary>
        public sealed class WlsCrosTypeStep_5_0 : Step
        {
            /// <summary>
            /// Id -1 marker, version 5.0.
            /// </summary>
            public static readonly WlsCrosTypeStep_5_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 5.0 - WlsCrosType");
        public static readonly WlsCrosTypeStep_5_0 CROS = new WlsCrosTypeStep_5_0(0, "CROS");
public static readonly WlsCrosTypeStep_5_0 BiCROS = new WlsCrosTypeStep_5_0(1, "BiCROS");

            /// <summary>
            /// Two steps, id order.
            /// </summary>
            public static readonly Steps<WlsCrosTypeStep_5_0> Steps = new Steps<WlsCrosTypeStep_5_0>(
                UnknownStepValue,
                new WlsCrosTypeStep_5_0[]
                {
                    CROS,BiCROS,
                }
            );

            private WlsCrosTypeStep_5_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// Id 0 looks up CROS.
            /// </summary>
            public static explicit operator WlsCrosTypeStep_5_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator WlsCrosTypeStep_5_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Version 6.0 AuxMode, the last version in this file with six steps and DAI at id 2; 7.0
        /// renumbers.
        /// </summary>
        public sealed class AuxModeStep_6_0 : Step
        {
            /// <summary>
            /// Id -1 marker with "AuxMode 6.0" in its text.
            /// </summary>
            public static readonly AuxModeStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 6.0 - AuxMode");
        public static readonly AuxModeStep_6_0 Off = new AuxModeStep_6_0(0, "off");
public static readonly AuxModeStep_6_0 Tcoil = new AuxModeStep_6_0(1, "Tcoil");
/// <summary>
/// Id 2 is DAI here; (AuxModeStep_7_0)2 looks up Wla instead.
/// </summary>
public static readonly AuxModeStep_6_0 DAI = new AuxModeStep_6_0(2, "DAI");
public static readonly AuxModeStep_6_0 Wla = new AuxModeStep_6_0(3, "Wla");
public static readonly AuxModeStep_6_0 CrosReceiver = new AuxModeStep_6_0(4, "CrosReceiver");
/// <summary>
/// CrossPhone at id 5; the same step in 7.0 has id 4.
/// </summary>
public static readonly AuxModeStep_6_0 CrossPhone = new AuxModeStep_6_0(5, "CrossPhone");

            /// <summary>
            /// Six entries in id order, built after the fields.
            /// </summary>
            public static readonly Steps<AuxModeStep_6_0> Steps = new Steps<AuxModeStep_6_0>(
                UnknownStepValue,
                new AuxModeStep_6_0[]
                {
                    Off,Tcoil,DAI,Wla,CrosReceiver,CrossPhone,
                }
            );

            private AuxModeStep_6_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (AuxModeStep_6_0)5 looks up CrossPhone.
            /// </summary>
            public static explicit operator AuxModeStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator AuxModeStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Version 6.0 CROS sender list: RIC312 (0) and InstantFit_ITE (1).
        /// </summary>
        public sealed class CrosSenderTypeStep_6_0 : Step
        {
            public static readonly CrosSenderTypeStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 6.0 - CrosSenderType");
        public static readonly CrosSenderTypeStep_6_0 RIC312 = new CrosSenderTypeStep_6_0(0, "RIC312");
/// <summary>
/// Registered text "InstantFit ITE".
/// </summary>
public static readonly CrosSenderTypeStep_6_0 InstantFit_ITE = new CrosSenderTypeStep_6_0(1, "InstantFit ITE");

            /// <summary>
            /// Two steps in id order.
            /// </summary>
            public static readonly Steps<CrosSenderTypeStep_6_0> Steps = new Steps<CrosSenderTypeStep_6_0>(
                UnknownStepValue,
                new CrosSenderTypeStep_6_0[]
                {
                    RIC312,InstantFit_ITE,
                }
            );

            private CrosSenderTypeStep_6_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (CrosSenderTypeStep_6_0)0 looks up RIC312.
            /// </summary>
            public static explicit operator CrosSenderTypeStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CrosSenderTypeStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Tcoil attenuation for 6.0, unchanged eight-step table.
        /// </summary>
        public sealed class MicAttenuationForTcoilStep_6_0 : Step
        {
            /// <summary>
            /// Id -1 marker, version 6.0.
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 6.0 - MicAttenuationForTcoil");
        public static readonly MicAttenuationForTcoilStep_6_0 _0dB = new MicAttenuationForTcoilStep_6_0(0, "0dB");
public static readonly MicAttenuationForTcoilStep_6_0 M3dB = new MicAttenuationForTcoilStep_6_0(1, "M3dB");
public static readonly MicAttenuationForTcoilStep_6_0 M6dB = new MicAttenuationForTcoilStep_6_0(2, "M6dB");
public static readonly MicAttenuationForTcoilStep_6_0 M9dB = new MicAttenuationForTcoilStep_6_0(3, "M9dB");
public static readonly MicAttenuationForTcoilStep_6_0 M12dB = new MicAttenuationForTcoilStep_6_0(4, "M12dB");
public static readonly MicAttenuationForTcoilStep_6_0 M15dB = new MicAttenuationForTcoilStep_6_0(5, "M15dB");
public static readonly MicAttenuationForTcoilStep_6_0 M18dB = new MicAttenuationForTcoilStep_6_0(6, "M18dB");
public static readonly MicAttenuationForTcoilStep_6_0 M21dB = new MicAttenuationForTcoilStep_6_0(7, "M21dB");

            /// <summary>
            /// Index equals id, 0 to 7.
            /// </summary>
            public static readonly Steps<MicAttenuationForTcoilStep_6_0> Steps = new Steps<MicAttenuationForTcoilStep_6_0>(
                UnknownStepValue,
                new MicAttenuationForTcoilStep_6_0[]
                {
                    _0dB,M3dB,M6dB,M9dB,M12dB,M15dB,M18dB,M21dB,
                }
            );

            private MicAttenuationForTcoilStep_6_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (MicAttenuationForTcoilStep_6_0)1 looks up id 1, M3dB.
            /// </summary>
            public static explicit operator MicAttenuationForTcoilStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator MicAttenuationForTcoilStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Enabled (0) and Disabled (1) for 6.0.
        /// </summary>
        public sealed class NearEndListeningEnhancementUserDisableStep_6_0 : Step
        {
            /// <summary>
            /// Id -1 marker, version 6.0.
            /// </summary>
            public static readonly NearEndListeningEnhancementUserDisableStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 6.0 - NearEndListeningEnhancementUserDisable");
        public static readonly NearEndListeningEnhancementUserDisableStep_6_0 Enabled = new NearEndListeningEnhancementUserDisableStep_6_0(0, "Enabled");
public static readonly NearEndListeningEnhancementUserDisableStep_6_0 Disabled = new NearEndListeningEnhancementUserDisableStep_6_0(1, "Disabled");

            /// <summary>
            /// Two entries in id order.
            /// </summary>
            public static readonly Steps<NearEndListeningEnhancementUserDisableStep_6_0> Steps = new Steps<NearEndListeningEnhancementUserDisableStep_6_0>(
                UnknownStepValue,
                new NearEndListeningEnhancementUserDisableStep_6_0[]
                {
                    Enabled,Disabled,
                }
            );

            private NearEndListeningEnhancementUserDisableStep_6_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// Id 1 looks up Disabled.
            /// </summary>
            public static explicit operator NearEndListeningEnhancementUserDisableStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator NearEndListeningEnhancementUserDisableStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Audio streaming attenuation for 6.0, eight unprefixed labels.
        /// </summary>
        public sealed class SbssMicAttenuationForAudioStreamingStep_6_0 : Step
        {
            /// <summary>
            /// Id -1 marker for SbssMicAttenuationForAudioStreaming in 6.0.
            /// </summary>
            public static readonly SbssMicAttenuationForAudioStreamingStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 6.0 - SbssMicAttenuationForAudioStreaming");
        public static readonly SbssMicAttenuationForAudioStreamingStep_6_0 _0dB = new SbssMicAttenuationForAudioStreamingStep_6_0(0, "0dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_6_0 _3dB = new SbssMicAttenuationForAudioStreamingStep_6_0(1, "3dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_6_0 _6dB = new SbssMicAttenuationForAudioStreamingStep_6_0(2, "6dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_6_0 _9dB = new SbssMicAttenuationForAudioStreamingStep_6_0(3, "9dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_6_0 _12dB = new SbssMicAttenuationForAudioStreamingStep_6_0(4, "12dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_6_0 _15dB = new SbssMicAttenuationForAudioStreamingStep_6_0(5, "15dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_6_0 _18dB = new SbssMicAttenuationForAudioStreamingStep_6_0(6, "18dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_6_0 _21dB = new SbssMicAttenuationForAudioStreamingStep_6_0(7, "21dB");

            /// <summary>
            /// Eight entries, id order.
            /// </summary>
            public static readonly Steps<SbssMicAttenuationForAudioStreamingStep_6_0> Steps = new Steps<SbssMicAttenuationForAudioStreamingStep_6_0>(
                UnknownStepValue,
                new SbssMicAttenuationForAudioStreamingStep_6_0[]
                {
                    _0dB,_3dB,_6dB,_9dB,_12dB,_15dB,_18dB,_21dB,
                }
            );

            private SbssMicAttenuationForAudioStreamingStep_6_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (SbssMicAttenuationForAudioStreamingStep_6_0)7 looks up "21dB".
            /// </summary>
            public static explicit operator SbssMicAttenuationForAudioStreamingStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SbssMicAttenuationForAudioStreamingStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Telephone streaming attenuation for 6.0, the same table in its own type.
        /// </summary>
        public sealed class SbssMicAttenuationForTelephoneStreamingStep_6_0 : Step
        {
            /// <summary>
            /// Id -1 marker, telephone variant, 6.0.
            /// </summary>
            public static readonly SbssMicAttenuationForTelephoneStreamingStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 6.0 - SbssMicAttenuationForTelephoneStreaming");
        public static readonly SbssMicAttenuationForTelephoneStreamingStep_6_0 _0dB = new SbssMicAttenuationForTelephoneStreamingStep_6_0(0, "0dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_6_0 _3dB = new SbssMicAttenuationForTelephoneStreamingStep_6_0(1, "3dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_6_0 _6dB = new SbssMicAttenuationForTelephoneStreamingStep_6_0(2, "6dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_6_0 _9dB = new SbssMicAttenuationForTelephoneStreamingStep_6_0(3, "9dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_6_0 _12dB = new SbssMicAttenuationForTelephoneStreamingStep_6_0(4, "12dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_6_0 _15dB = new SbssMicAttenuationForTelephoneStreamingStep_6_0(5, "15dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_6_0 _18dB = new SbssMicAttenuationForTelephoneStreamingStep_6_0(6, "18dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_6_0 _21dB = new SbssMicAttenuationForTelephoneStreamingStep_6_0(7, "21dB");

            /// <summary>
            /// Id order 0 to 7.
            /// </summary>
            public static readonly Steps<SbssMicAttenuationForTelephoneStreamingStep_6_0> Steps = new Steps<SbssMicAttenuationForTelephoneStreamingStep_6_0>(
                UnknownStepValue,
                new SbssMicAttenuationForTelephoneStreamingStep_6_0[]
                {
                    _0dB,_3dB,_6dB,_9dB,_12dB,_15dB,_18dB,_21dB,
                }
            );

            private SbssMicAttenuationForTelephoneStreamingStep_6_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (SbssMicAttenuationForTelephoneStreamingStep_6_0)4 looks up "12dB".
            /// </summary>
            public static explicit operator SbssMicAttenuationForTelephoneStreamingStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SbssMicAttenuationForTelephoneStreamingStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Tv streaming attenuation for 6.0.
        /// </summary>
        public sealed class SbssMicAttenuationForTvStreamingStep_6_0 : Step
        {
            /// <summary>
            /// Id -1 marker, Tv variant, 6.0.
            /// </summary>
            public static readonly SbssMicAttenuationForTvStreamingStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 6.0 - SbssMicAttenuationForTvStreaming");
        public static readonly SbssMicAttenuationForTvStreamingStep_6_0 _0dB = new SbssMicAttenuationForTvStreamingStep_6_0(0, "0dB");
public static readonly SbssMicAttenuationForTvStreamingStep_6_0 _3dB = new SbssMicAttenuationForTvStreamingStep_6_0(1, "3dB");
public static readonly SbssMicAttenuationForTvStreamingStep_6_0 _6dB = new SbssMicAttenuationForTvStreamingStep_6_0(2, "6dB");
public static readonly SbssMicAttenuationForTvStreamingStep_6_0 _9dB = new SbssMicAttenuationForTvStreamingStep_6_0(3, "9dB");
public static readonly SbssMicAttenuationForTvStreamingStep_6_0 _12dB = new SbssMicAttenuationForTvStreamingStep_6_0(4, "12dB");
public static readonly SbssMicAttenuationForTvStreamingStep_6_0 _15dB = new SbssMicAttenuationForTvStreamingStep_6_0(5, "15dB");
public static readonly SbssMicAttenuationForTvStreamingStep_6_0 _18dB = new SbssMicAttenuationForTvStreamingStep_6_0(6, "18dB");
public static readonly SbssMicAttenuationForTvStreamingStep_6_0 _21dB = new SbssMicAttenuationForTvStreamingStep_6_0(7, "21dB");

            /// <summary>
            /// Eight entries in id order.
            /// </summary>
            public static readonly Steps<SbssMicAttenuationForTvStreamingStep_6_0> Steps = new Steps<SbssMicAttenuationForTvStreamingStep_6_0>(
                UnknownStepValue,
                new SbssMicAttenuationForTvStreamingStep_6_0[]
                {
                    _0dB,_3dB,_6dB,_9dB,_12dB,_15dB,_18dB,_21dB,
                }
            );

            private SbssMicAttenuationForTvStreamingStep_6_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (SbssMicAttenuationForTvStreamingStep_6_0)6 looks up "18dB".
            /// </summary>
            public static explicit operator SbssMicAttenuationForTvStreamingStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SbssMicAttenuationForTvStreamingStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Remote mic levels for 6.0, ten ids with 0dB at id 6.
        /// </summary>
        public sealed class WlsCrosRemoteMicLevelStep_6_0 : Step
        {
            /// <summary>
            /// Id -1 marker for WlsCrosRemoteMicLevel in 6.0.
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 6.0 - WlsCrosRemoteMicLevel");
        public static readonly WlsCrosRemoteMicLevelStep_6_0 M12dB = new WlsCrosRemoteMicLevelStep_6_0(0, "M12dB");
public static readonly WlsCrosRemoteMicLevelStep_6_0 M10dB = new WlsCrosRemoteMicLevelStep_6_0(1, "M10dB");
public static readonly WlsCrosRemoteMicLevelStep_6_0 M8dB = new WlsCrosRemoteMicLevelStep_6_0(2, "M8dB");
public static readonly WlsCrosRemoteMicLevelStep_6_0 M6dB = new WlsCrosRemoteMicLevelStep_6_0(3, "M6dB");
public static readonly WlsCrosRemoteMicLevelStep_6_0 M4dB = new WlsCrosRemoteMicLevelStep_6_0(4, "M4dB");
public static readonly WlsCrosRemoteMicLevelStep_6_0 M2dB = new WlsCrosRemoteMicLevelStep_6_0(5, "M2dB");
/// <summary>
/// Id 6, "0dB".
/// </summary>
public static readonly WlsCrosRemoteMicLevelStep_6_0 _0dB = new WlsCrosRemoteMicLevelStep_6_0(6, "0dB");
public static readonly WlsCrosRemoteMicLevelStep_6_0 _2dB = new WlsCrosRemoteMicLevelStep_6_0(7, "2dB");
public static readonly WlsCrosRemoteMicLevelStep_6_0 _4dB = new WlsCrosRemoteMicLevelStep_6_0(8, "4dB");
public static readonly WlsCrosRemoteMicLevelStep_6_0 _6dB = new WlsCrosRemoteMicLevelStep_6_0(9, "6dB");

            /// <summary>
            /// Ten steps in id order.
            /// </summary>
            public static readonly Steps<WlsCrosRemoteMicLevelStep_6_0> Steps = new Steps<WlsCrosRemoteMicLevelStep_6_0>(
                UnknownStepValue,
                new WlsCrosRemoteMicLevelStep_6_0[]
                {
                    M12dB,M10dB,M8dB,M6dB,M4dB,M2dB,_0dB,_2dB,_4dB,_6dB,
                }
            );

            private WlsCrosRemoteMicLevelStep_6_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (WlsCrosRemoteMicLevelStep_6_0)7 looks up id 7, "2dB".
            /// </summary>
            public static explicit operator WlsCrosRemoteMicLevelStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator WlsCrosRemoteMicLevelStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// CROS type for 6.0: CROS (0) and BiCROS (1).
        /// </summary>
        public sealed class WlsCrosTypeStep_6_0 : Step
        {
            /// <summary>
            /// Id -1 marker, version 6.0.
            /// </summary>
            public static readonly WlsCrosTypeStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 6.0 - WlsCrosType");
        public static readonly WlsCrosTypeStep_6_0 CROS = new WlsCrosTypeStep_6_0(0, "CROS");
public static readonly WlsCrosTypeStep_6_0 BiCROS = new WlsCrosTypeStep_6_0(1, "BiCROS");

            /// <summary>
            /// Two entries in id order.
            /// </summary>
            public static readonly Steps<WlsCrosTypeStep_6_0> Steps = new Steps<WlsCrosTypeStep_6_0>(
                UnknownStepValue,
                new WlsCrosTypeStep_6_0[]
                {
                    CROS,BiCROS,
                }
            );

            private WlsCrosTypeStep_6_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// Id 1 looks up BiCROS.
            /// </summary>
            public static explicit operator WlsCrosTypeStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator WlsCrosTypeStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Version 7.0 AuxMode has five steps with ids 0 to 4 and no DAI entry. Every step after
        /// Tcoil moves down by one compared with 3.0 through 6.0, so id 3 means CrosReceiver here
        /// but Wla in the earlier versions; ids cannot be carried across that boundary unchanged.
        /// </summary>
        public sealed class AuxModeStep_7_0 : Step
        {
            /// <summary>
            /// Id -1 marker with "AuxMode 7.0" in its text.
            /// </summary>
            public static readonly AuxModeStep_7_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 7.0 - AuxMode");
        /// <summary>
        /// Off keeps id 0 and the lowercase name "off".
        /// </summary>
        public static readonly AuxModeStep_7_0 Off = new AuxModeStep_7_0(0, "off");
public static readonly AuxModeStep_7_0 Tcoil = new AuxModeStep_7_0(1, "Tcoil");
/// <summary>
/// Wla takes id 2 here, the id that DAI has in 6.0 and earlier.
/// </summary>
public static readonly AuxModeStep_7_0 Wla = new AuxModeStep_7_0(2, "Wla");
/// <summary>
/// CrosReceiver at id 3, where earlier versions have id 4.
/// </summary>
public static readonly AuxModeStep_7_0 CrosReceiver = new AuxModeStep_7_0(3, "CrosReceiver");
/// <summary>
/// CrossPhone is the highest id, 4. Id 5, which is CrossPhone in 6.0, has no step in this class.
/// </summary>
public static readonly AuxModeStep_7_0 CrossPhone = new AuxModeStep_7_0(4, "CrossPhone");

            /// <summary>
            /// Five entries in id order; with no DAI, index 2 is Wla.
            /// </summary>
            public static readonly Steps<AuxModeStep_7_0> Steps = new Steps<AuxModeStep_7_0>(
                UnknownStepValue,
                new AuxModeStep_7_0[]
                {
                    Off,Tcoil,Wla,CrosReceiver,CrossPhone,
                }
            );

            /// <summary>
            /// Private, so the five steps and the unknown marker are the only instances of this
            /// type.
            /// </summary>
            private AuxModeStep_7_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (AuxModeStep_7_0)2 looks up id 2, Wla, whereas (AuxModeStep_6_0)2 looks up DAI.
            /// </summary>
            public static explicit operator AuxModeStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The text "DAI" is not among this class's registered names; what a cast with it
            /// returns depends on how GetStepByName handles a name it does not hold.
            /// </summary>
            public static explicit operator AuxModeStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Version 7.0 CROS sender list, unchanged: RIC312 (0) and InstantFit_ITE (1).
        /// </summary>
        public sealed class CrosSenderTypeStep_7_0 : Step
        {
            /// <summary>
            /// Id -1 marker, version 7.0.
            /// </summary>
            public static readonly CrosSenderTypeStep_7_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 7.0 - CrosSenderType");
        public static readonly CrosSenderTypeStep_7_0 RIC312 = new CrosSenderTypeStep_7_0(0, "RIC312");
/// <summary>
/// Stored as "InstantFit ITE" with a space.
/// </summary>
public static readonly CrosSenderTypeStep_7_0 InstantFit_ITE = new CrosSenderTypeStep_7_0(1, "InstantFit ITE");

            /// <summary>
            /// Two steps in id order.
            /// </summary>
            public static readonly Steps<CrosSenderTypeStep_7_0> Steps = new Steps<CrosSenderTypeStep_7_0>(
                UnknownStepValue,
                new CrosSenderTypeStep_7_0[]
                {
                    RIC312,InstantFit_ITE,
                }
            );

            private CrosSenderTypeStep_7_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (CrosSenderTypeStep_7_0)1 looks up InstantFit_ITE.
            /// </summary>
            public static explicit operator CrosSenderTypeStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CrosSenderTypeStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Tcoil attenuation for 7.0, the same eight-step table as every earlier version in this
        /// file.
        /// </summary>
        public sealed class MicAttenuationForTcoilStep_7_0 : Step
        {
            /// <summary>
            /// Id -1 marker naming MicAttenuationForTcoil, version 7.0.
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_7_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 7.0 - MicAttenuationForTcoil");
        public static readonly MicAttenuationForTcoilStep_7_0 _0dB = new MicAttenuationForTcoilStep_7_0(0, "0dB");
public static readonly MicAttenuationForTcoilStep_7_0 M3dB = new MicAttenuationForTcoilStep_7_0(1, "M3dB");
public static readonly MicAttenuationForTcoilStep_7_0 M6dB = new MicAttenuationForTcoilStep_7_0(2, "M6dB");
public static readonly MicAttenuationForTcoilStep_7_0 M9dB = new MicAttenuationForTcoilStep_7_0(3, "M9dB");
public static readonly MicAttenuationForTcoilStep_7_0 M12dB = new MicAttenuationForTcoilStep_7_0(4, "M12dB");
public static readonly MicAttenuationForTcoilStep_7_0 M15dB = new MicAttenuationForTcoilStep_7_0(5, "M15dB");
public static readonly MicAttenuationForTcoilStep_7_0 M18dB = new MicAttenuationForTcoilStep_7_0(6, "M18dB");
public static readonly MicAttenuationForTcoilStep_7_0 M21dB = new MicAttenuationForTcoilStep_7_0(7, "M21dB");

            /// <summary>
            /// Eight entries, index equal to id.
            /// </summary>
            public static readonly Steps<MicAttenuationForTcoilStep_7_0> Steps = new Steps<MicAttenuationForTcoilStep_7_0>(
                UnknownStepValue,
                new MicAttenuationForTcoilStep_7_0[]
                {
                    _0dB,M3dB,M6dB,M9dB,M12dB,M15dB,M18dB,M21dB,
                }
            );

            private MicAttenuationForTcoilStep_7_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (MicAttenuationForTcoilStep_7_0)5 looks up id 5, M15dB.
            /// </summary>
            public static explicit operator MicAttenuationForTcoilStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator MicAttenuationForTcoilStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Enabled (0) and Disabled (1) for 7.0.
        /// </summary>
        public sealed class NearEndListeningEnhancementUserDisableStep_7_0 : Step
        {
            /// <summary>
            /// Id -1 marker, version 7.0.
            /// </summary>
            public static readonly NearEndListeningEnhancementUserDisableStep_7_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 7.0 - NearEndListeningEnhancementUserDisable");
        public static readonly NearEndListeningEnhancementUserDisableStep_7_0 Enabled = new NearEndListeningEnhancementUserDisableStep_7_0(0, "Enabled");
public static readonly NearEndListeningEnhancementUserDisableStep_7_0 Disabled = new NearEndListeningEnhancementUserDisableStep_7_0(1, "Disabled");

            /// <summary>
            /// Two entries in id order.
            /// </summary>
            public static readonly Steps<NearEndListeningEnhancementUserDisableStep_7_0> Steps = new Steps<NearEndListeningEnhancementUserDisableStep_7_0>(
                UnknownStepValue,
                new NearEndListeningEnhancementUserDisableStep_7_0[]
                {
                    Enabled,Disabled,
                }
            );

            private NearEndListeningEnhancementUserDisableStep_7_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// Id 0 looks up Enabled.
            /// </summary>
            public static explicit operator NearEndListeningEnhancementUserDisableStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator NearEndListeningEnhancementUserDisableStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Audio streaming attenuation for 7.0; eight unprefixed labels, unchanged from 4.0.
        /// </summary>
        public sealed class SbssMicAttenuationForAudioStreamingStep_7_0 : Step
        {
            /// <summary>
            /// Id -1 marker for SbssMicAttenuationForAudioStreaming in 7.0.
            /// </summary>
            public static readonly SbssMicAttenuationForAudioStreamingStep_7_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 7.0 - SbssMicAttenuationForAudioStreaming");
        public static readonly SbssMicAttenuationForAudioStreamingStep_7_0 _0dB = new SbssMicAttenuationForAudioStreamingStep_7_0(0, "0dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_7_0 _3dB = new SbssMicAttenuationForAudioStreamingStep_7_0(1, "3dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_7_0 _6dB = new SbssMicAttenuationForAudioStreamingStep_7_0(2, "6dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_7_0 _9dB = new SbssMicAttenuationForAudioStreamingStep_7_0(3, "9dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_7_0 _12dB = new SbssMicAttenuationForAudioStreamingStep_7_0(4, "12dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_7_0 _15dB = new SbssMicAttenuationForAudioStreamingStep_7_0(5, "15dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_7_0 _18dB = new SbssMicAttenuationForAudioStreamingStep_7_0(6, "18dB");
public static readonly SbssMicAttenuationForAudioStreamingStep_7_0 _21dB = new SbssMicAttenuationForAudioStreamingStep_7_0(7, "21dB");

            /// <summary>
            /// Built after all eight fields, in id order.
            /// </summary>
            public static readonly Steps<SbssMicAttenuationForAudioStreamingStep_7_0> Steps = new Steps<SbssMicAttenuationForAudioStreamingStep_7_0>(
                UnknownStepValue,
                new SbssMicAttenuationForAudioStreamingStep_7_0[]
                {
                    _0dB,_3dB,_6dB,_9dB,_12dB,_15dB,_18dB,_21dB,
                }
            );

            private SbssMicAttenuationForAudioStreamingStep_7_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (SbssMicAttenuationForAudioStreamingStep_7_0)2 looks up "6dB".
            /// </summary>
            public static explicit operator SbssMicAttenuationForAudioStreamingStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SbssMicAttenuationForAudioStreamingStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Telephone streaming attenuation for 7.0, its own type with the shared eight-step table.
        /// </summary>
        public sealed class SbssMicAttenuationForTelephoneStreamingStep_7_0 : Step
        {
            /// <summary>
            /// Id -1 marker, telephone variant, 7.0.
            /// </summary>
            public static readonly SbssMicAttenuationForTelephoneStreamingStep_7_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 7.0 - SbssMicAttenuationForTelephoneStreaming");
        public static readonly SbssMicAttenuationForTelephoneStreamingStep_7_0 _0dB = new SbssMicAttenuationForTelephoneStreamingStep_7_0(0, "0dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_7_0 _3dB = new SbssMicAttenuationForTelephoneStreamingStep_7_0(1, "3dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_7_0 _6dB = new SbssMicAttenuationForTelephoneStreamingStep_7_0(2, "6dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_7_0 _9dB = new SbssMicAttenuationForTelephoneStreamingStep_7_0(3, "9dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_7_0 _12dB = new SbssMicAttenuationForTelephoneStreamingStep_7_0(4, "12dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_7_0 _15dB = new SbssMicAttenuationForTelephoneStreamingStep_7_0(5, "15dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_7_0 _18dB = new SbssMicAttenuationForTelephoneStreamingStep_7_0(6, "18dB");
public static readonly SbssMicAttenuationForTelephoneStreamingStep_7_0 _21dB = new SbssMicAttenuationForTelephoneStreamingStep_7_0(7, "21dB");

            /// <summary>
            /// Eight entries in id order.
            /// </summary>
            public static readonly Steps<SbssMicAttenuationForTelephoneStreamingStep_7_0> Steps = new Steps<SbssMicAttenuationForTelephoneStreamingStep_7_0>(
                UnknownStepValue,
                new SbssMicAttenuationForTelephoneStreamingStep_7_0[]
                {
                    _0dB,_3dB,_6dB,_9dB,_12dB,_15dB,_18dB,_21dB,
                }
            );

            private SbssMicAttenuationForTelephoneStreamingStep_7_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (SbssMicAttenuationForTelephoneStreamingStep_7_0)1 looks up "3dB".
            /// </summary>
            public static explicit operator SbssMicAttenuationForTelephoneStreamingStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SbssMicAttenuationForTelephoneStreamingStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Tv streaming attenuation for 7.0.
        /// </summary>
        public sealed class SbssMicAttenuationForTvStreamingStep_7_0 : Step
        {
            /// <summary>
            /// Id -1 marker, Tv variant, 7.0.
            /// </summary>
            public static readonly SbssMicAttenuationForTvStreamingStep_7_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 7.0 - SbssMicAttenuationForTvStreaming");
        public static readonly SbssMicAttenuationForTvStreamingStep_7_0 _0dB = new SbssMicAttenuationForTvStreamingStep_7_0(0, "0dB");
public static readonly SbssMicAttenuationForTvStreamingStep_7_0 _3dB = new SbssMicAttenuationForTvStreamingStep_7_0(1, "3dB");
public static readonly SbssMicAttenuationForTvStreamingStep_7_0 _6dB = new SbssMicAttenuationForTvStreamingStep_7_0(2, "6dB");
public static readonly SbssMicAttenuationForTvStreamingStep_7_0 _9dB = new SbssMicAttenuationForTvStreamingStep_7_0(3, "9dB");
public static readonly SbssMicAttenuationForTvStreamingStep_7_0 _12dB = new SbssMicAttenuationForTvStreamingStep_7_0(4, "12dB");
public static readonly SbssMicAttenuationForTvStreamingStep_7_0 _15dB = new SbssMicAttenuationForTvStreamingStep_7_0(5, "15dB");
public static readonly SbssMicAttenuationForTvStreamingStep_7_0 _18dB = new SbssMicAttenuationForTvStreamingStep_7_0(6, "18dB");
public static readonly SbssMicAttenuationForTvStreamingStep_7_0 _21dB = new SbssMicAttenuationForTvStreamingStep_7_0(7, "21dB");

            /// <summary>
            /// Eight entries, index equal to id.
            /// </summary>
            public static readonly Steps<SbssMicAttenuationForTvStreamingStep_7_0> Steps = new Steps<SbssMicAttenuationForTvStreamingStep_7_0>(
                UnknownStepValue,
                new SbssMicAttenuationForTvStreamingStep_7_0[]
                {
                    _0dB,_3dB,_6dB,_9dB,_12dB,_15dB,_18dB,_21dB,
                }
            );

            private SbssMicAttenuationForTvStreamingStep_7_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (SbssMicAttenuationForTvStreamingStep_7_0)3 looks up "9dB".
            /// </summary>
            public static explicit operator SbssMicAttenuationForTvStreamingStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator SbssMicAttenuationForTvStreamingStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Remote mic levels for 7.0: ten ids, 0dB at id 6, unchanged from 3.0.
        /// </summary>
        public sealed class WlsCrosRemoteMicLevelStep_7_0 : Step
        {
            /// <summary>
            /// Id -1 marker for WlsCrosRemoteMicLevel, version 7.0.
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_7_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 7.0 - WlsCrosRemoteMicLevel");
        public static readonly WlsCrosRemoteMicLevelStep_7_0 M12dB = new WlsCrosRemoteMicLevelStep_7_0(0, "M12dB");
public static readonly WlsCrosRemoteMicLevelStep_7_0 M10dB = new WlsCrosRemoteMicLevelStep_7_0(1, "M10dB");
public static readonly WlsCrosRemoteMicLevelStep_7_0 M8dB = new WlsCrosRemoteMicLevelStep_7_0(2, "M8dB");
public static readonly WlsCrosRemoteMicLevelStep_7_0 M6dB = new WlsCrosRemoteMicLevelStep_7_0(3, "M6dB");
public static readonly WlsCrosRemoteMicLevelStep_7_0 M4dB = new WlsCrosRemoteMicLevelStep_7_0(4, "M4dB");
public static readonly WlsCrosRemoteMicLevelStep_7_0 M2dB = new WlsCrosRemoteMicLevelStep_7_0(5, "M2dB");
/// <summary>
/// Id 6, "0dB"; passing 0 to the cast looks up M12dB.
/// </summary>
public static readonly WlsCrosRemoteMicLevelStep_7_0 _0dB = new WlsCrosRemoteMicLevelStep_7_0(6, "0dB");
public static readonly WlsCrosRemoteMicLevelStep_7_0 _2dB = new WlsCrosRemoteMicLevelStep_7_0(7, "2dB");
public static readonly WlsCrosRemoteMicLevelStep_7_0 _4dB = new WlsCrosRemoteMicLevelStep_7_0(8, "4dB");
public static readonly WlsCrosRemoteMicLevelStep_7_0 _6dB = new WlsCrosRemoteMicLevelStep_7_0(9, "6dB");

            /// <summary>
            /// M12dB to _6dB, one entry per id from 0 to 9.
            /// </summary>
            public static readonly Steps<WlsCrosRemoteMicLevelStep_7_0> Steps = new Steps<WlsCrosRemoteMicLevelStep_7_0>(
                UnknownStepValue,
                new WlsCrosRemoteMicLevelStep_7_0[]
                {
                    M12dB,M10dB,M8dB,M6dB,M4dB,M2dB,_0dB,_2dB,_4dB,_6dB,
                }
            );

            private WlsCrosRemoteMicLevelStep_7_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (WlsCrosRemoteMicLevelStep_7_0)4 looks up id 4, M4dB.
            /// </summary>
            public static explicit operator WlsCrosRemoteMicLevelStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name lookups use the label text, for example "M10dB" for id 1 or "2dB" for id 7.
            /// </summary>
            public static explicit operator WlsCrosRemoteMicLevelStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// CROS type for 7.0: CROS (0) and BiCROS (1), the same pair as in every version here.
        /// </summary>
        public sealed class WlsCrosTypeStep_7_0 : Step
        {
            /// <summary>
            /// Id -1 marker whose text names WlsCrosType and version 7.0.
            /// </summary>
            public static readonly WlsCrosTypeStep_7_0 UnknownStepValue = new(-1, "UnknownStepValue - AuxMode 7.0 - WlsCrosType");
        public static readonly WlsCrosTypeStep_7_0 CROS = new WlsCrosTypeStep_7_0(0, "CROS");
public static readonly WlsCrosTypeStep_7_0 BiCROS = new WlsCrosTypeStep_7_0(1, "BiCROS");

            /// <summary>
            /// Two steps in id order, registered after both fields are set.
            /// </summary>
            public static readonly Steps<WlsCrosTypeStep_7_0> Steps = new Steps<WlsCrosTypeStep_7_0>(
                UnknownStepValue,
                new WlsCrosTypeStep_7_0[]
                {
                    CROS,BiCROS,
                }
            );

            private WlsCrosTypeStep_7_0(int id, string name) : base(id, name) { }
            /// <summary>
            /// (WlsCrosTypeStep_7_0)0 looks up CROS and 1 looks up BiCROS; this operator does no
            /// range check.
            /// </summary>
            public static explicit operator WlsCrosTypeStep_7_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name cast for 7.0; the stored texts are "CROS" and "BiCROS".
            /// </summary>
            public static explicit operator WlsCrosTypeStep_7_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }}
}
