/*
 * Defines, for the MiBitErrorRateTest parameter group, the fixed sets of allowed values for each
 * parameter in service versions 4.0, 4.1, 4.2, 4.4, 6.0 and 6.1. Each set is its own sealed nested
 * class deriving from Step. Each class creates its values once as static readonly instances that
 * pair an integer id with a text name. It adds one extra value with id -1, whose name spells out
 * the version and the parameter, and hands all of them to a static Steps registry. The explicit
 * casts from int and from string go through that registry's GetStepByID and GetStepByName rather
 * than building anything themselves. Sets from different versions are distinct types even where
 * their ids and names match, and the 4.4 and 6.0 classes carry an Obsolete attribute.
 */
using System;
using System.Linq;

namespace FapiAccessLayer.ProductFapiConfiguration
{
/// <summary>
/// Holds no fields or logic of its own and serves only as the enclosing scope that gives each value
/// set a qualified name such as MiBitErrorRateTest.TinnitusGainShapeStep_6_1. The casts inside the
/// nested classes refer to their own types through that qualified form.
/// </summary>
public class MiBitErrorRateTest
{
    /// <summary>
    /// Empty public constructor. An instance gives access to nothing, because every value set is a
    /// static nested type reached through the type name rather than through an object.
    /// </summary>
    public MiBitErrorRateTest()
    {
    }

    // MiBitErrorRateTest 4.0
    // McuDummyLoadReduction
    public sealed class McuDummyLoadReductionStep_4_0 : Step
    {
        /// <summary>
        /// Sentinel with id -1, one below the lowest regular id of 0. Its name embeds the version
        /// 4.0 and the parameter, so it reads differently from the unknown values of every other
        /// class in this file.
        /// </summary>
        public static readonly McuDummyLoadReductionStep_4_0 UnknownStepValue = new McuDummyLoadReductionStep_4_0(-1, "UnknownStepValue - MiBitErrorRateTest 4.0 - McuDummyLoadReduction");

        /// <summary>
        /// Regular ids run from 0 to 9, and each name is the id written as tenths: id 0 is "0"
        /// rather than "0.0", and id 4 is "0.4". Identifiers start with an underscore because a C#
        /// identifier cannot begin with a digit, and the dot of the name appears as a second
        /// underscore.
        /// </summary>
        public static readonly McuDummyLoadReductionStep_4_0 _0 = new McuDummyLoadReductionStep_4_0(0, "0");

        public static readonly McuDummyLoadReductionStep_4_0 _0_1 = new McuDummyLoadReductionStep_4_0(1, "0.1");

        public static readonly McuDummyLoadReductionStep_4_0 _0_2 = new McuDummyLoadReductionStep_4_0(2, "0.2");

        public static readonly McuDummyLoadReductionStep_4_0 _0_3 = new McuDummyLoadReductionStep_4_0(3, "0.3");

        public static readonly McuDummyLoadReductionStep_4_0 _0_4 = new McuDummyLoadReductionStep_4_0(4, "0.4");

        /// <summary>
        /// Worked case: the entry whose id is 5 is this one, named "0.5". An integer 5 therefore
        /// selects the fifth tenth by id and is not read as the decimal value itself.
        /// </summary>
        public static readonly McuDummyLoadReductionStep_4_0 _0_5 = new McuDummyLoadReductionStep_4_0(5, "0.5");

        public static readonly McuDummyLoadReductionStep_4_0 _0_6 = new McuDummyLoadReductionStep_4_0(6, "0.6");

        public static readonly McuDummyLoadReductionStep_4_0 _0_7 = new McuDummyLoadReductionStep_4_0(7, "0.7");

        public static readonly McuDummyLoadReductionStep_4_0 _0_8 = new McuDummyLoadReductionStep_4_0(8, "0.8");

        /// <summary>
        /// The highest regular id is 9, named "0.9". No value here is declared with id 10 or with a
        /// name of "1" or "1.0".
        /// </summary>
        public static readonly McuDummyLoadReductionStep_4_0 _0_9 = new McuDummyLoadReductionStep_4_0(9, "0.9");

        /// <summary>
        /// Static fields initialize from top to bottom, so this registry line must stay below every
        /// value it lists; placed above them, it would be handed null references. The unknown value
        /// is passed first, followed by the regular values in ascending id order.
        /// </summary>
        public static readonly Steps<McuDummyLoadReductionStep_4_0> Steps = new Steps<McuDummyLoadReductionStep_4_0>(McuDummyLoadReductionStep_4_0.UnknownStepValue, _0, _0_1, _0_2, _0_3, _0_4, _0_5, _0_6, _0_7, _0_8, _0_9);

        /// <summary>
        /// Cast from Int32 to McuDummyLoadReductionStep_4_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.McuDummyLoadReductionStep_4_0(int id)
        {
            // Forwards the integer to the registry's id lookup. Worked case: for 7, the value
            // declared with id 7 is _0_7, named "0.7". Because the operator is explicit, callers
            // must write the cast, so an int never becomes a step silently. What comes back for an
            // id outside -1 to 9 is decided by GetStepByID.
            return MiBitErrorRateTest.McuDummyLoadReductionStep_4_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to McuDummyLoadReductionStep_4_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.McuDummyLoadReductionStep_4_0(string name)
        {
            // Looks the value up by its name text, not by the field identifier: "0.3" is the name
            // of _0_3, while "_0_3" is the name of no value in this class. The outcome for an
            // unmatched or null string is left to GetStepByName.
            return MiBitErrorRateTest.McuDummyLoadReductionStep_4_0.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private, so the eleven instances above are the only ones of this type, and sealed keeps
        /// any subclass from adding more. The id and name go to the Step base unchanged.
        /// </summary>
        private McuDummyLoadReductionStep_4_0(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.0
    // MiBerTestDevice
    public sealed class MiBerTestDeviceStep_4_0 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.0 MiBerTestDevice set. It sits outside the regular ids 0
        /// to 3 and names its version and parameter.
        /// </summary>
        public static readonly MiBerTestDeviceStep_4_0 UnknownStepValue = new MiBerTestDeviceStep_4_0(-1, "UnknownStepValue - MiBitErrorRateTest 4.0 - MiBerTestDevice");

        /// <summary>
        /// Four regular values with ids 0 to 3. Each name equals its field identifier exactly,
        /// underscores included, so this one converts from the string "Dut_Noise".
        /// </summary>
        public static readonly MiBerTestDeviceStep_4_0 Dut_Noise = new MiBerTestDeviceStep_4_0(0, "Dut_Noise");

        public static readonly MiBerTestDeviceStep_4_0 Dut = new MiBerTestDeviceStep_4_0(1, "Dut");

        /// <summary>
        /// Id 2 carries the _SftTrigger suffix, and id 3 is the plain TestMaster. The two are
        /// separate entries, not variants of one value.
        /// </summary>
        public static readonly MiBerTestDeviceStep_4_0 TestMaster_SftTrigger = new MiBerTestDeviceStep_4_0(2, "TestMaster_SftTrigger");

        public static readonly MiBerTestDeviceStep_4_0 TestMaster = new MiBerTestDeviceStep_4_0(3, "TestMaster");

        /// <summary>
        /// Built after the four device values and the sentinel, as the static initializer order
        /// requires. The regular entries are listed in ascending id order, 0 to 3.
        /// </summary>
        public static readonly Steps<MiBerTestDeviceStep_4_0> Steps = new Steps<MiBerTestDeviceStep_4_0>(MiBerTestDeviceStep_4_0.UnknownStepValue, Dut_Noise, Dut, TestMaster_SftTrigger, TestMaster);

        /// <summary>
        /// Cast from Int32 to MiBerTestDeviceStep_4_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestDeviceStep_4_0(int id)
        {
            // Integer lookup through the registry. Worked case: 1 matches the entry declared as
            // Dut, and 3 matches TestMaster.
            return MiBitErrorRateTest.MiBerTestDeviceStep_4_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiBerTestDeviceStep_4_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestDeviceStep_4_0(string name)
        {
            // Name lookup takes the text as given, for example "TestMaster" for id 3. Whether
            // differences in letter case still match depends on GetStepByName.
            return MiBitErrorRateTest.MiBerTestDeviceStep_4_0.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Only this class can construct MiBerTestDeviceStep_4_0, which keeps the set closed at the
        /// five instances declared above.
        /// </summary>
        private MiBerTestDeviceStep_4_0(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.0
    // MiBerTestResult
    public sealed class MiBerTestResultStep_4_0 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.0 MiBerTestResult set. Its name differs from the sentinels
        /// of the other versions only in the version text.
        /// </summary>
        public static readonly MiBerTestResultStep_4_0 UnknownStepValue = new MiBerTestResultStep_4_0(-1, "UnknownStepValue - MiBitErrorRateTest 4.0 - MiBerTestResult");

        /// <summary>
        /// Ids 0 to 3 encode two halves and an outcome: lo uses ids 0 and 1, hi uses ids 2 and 3,
        /// and within each half the even id is pass and the odd id is fail. Worked case: id 3 is
        /// "audio-hi fail".
        /// </summary>
        public static readonly MiBerTestResultStep_4_0 Audio_lo_pass = new MiBerTestResultStep_4_0(0, "audio-lo pass");

        /// <summary>
        /// Names differ from identifiers. The field is Audio_lo_fail, but its name is "audio-lo
        /// fail", in lower case with a hyphen and a space, and the string cast needs the name form.
        /// </summary>
        public static readonly MiBerTestResultStep_4_0 Audio_lo_fail = new MiBerTestResultStep_4_0(1, "audio-lo fail");

        public static readonly MiBerTestResultStep_4_0 Audio_hi_pass = new MiBerTestResultStep_4_0(2, "audio-hi pass");

        public static readonly MiBerTestResultStep_4_0 Audio_hi_fail = new MiBerTestResultStep_4_0(3, "audio-hi fail");

        /// <summary>
        /// Registers the sentinel and then the four outcomes in id order. It must follow their
        /// declarations, because a static field that has not yet been initialized is still null.
        /// </summary>
        public static readonly Steps<MiBerTestResultStep_4_0> Steps = new Steps<MiBerTestResultStep_4_0>(MiBerTestResultStep_4_0.UnknownStepValue, Audio_lo_pass, Audio_lo_fail, Audio_hi_pass, Audio_hi_fail);

        /// <summary>
        /// Cast from Int32 to MiBerTestResultStep_4_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestResultStep_4_0(int id)
        {
            // Integer lookup. Worked case: 2 matches Audio_hi_pass and 1 matches Audio_lo_fail,
            // following the even-pass, odd-fail pattern.
            return MiBitErrorRateTest.MiBerTestResultStep_4_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiBerTestResultStep_4_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestResultStep_4_0(string name)
        {
            // Expects the display text, such as "audio-hi pass". The identifier spelling
            // "Audio_hi_pass" is the name of no entry in this set.
            return MiBitErrorRateTest.MiBerTestResultStep_4_0.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor that forwards id and name to Step, so no outcome can exist beyond
        /// the declared four and the sentinel.
        /// </summary>
        private MiBerTestResultStep_4_0(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.0
    // MiBerTestTrimSuccess
    public sealed class MiBerTestTrimSuccessStep_4_0 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.0 MiBerTestTrimSuccess set. It is distinct from both
        /// regular values, so it cannot be mistaken for either outcome.
        /// </summary>
        public static readonly MiBerTestTrimSuccessStep_4_0 UnknownStepValue = new MiBerTestTrimSuccessStep_4_0(-1, "UnknownStepValue - MiBitErrorRateTest 4.0 - MiBerTestTrimSuccess");

        /// <summary>
        /// Only two regular values. Id 0 means Unsuccessful and id 1 means Successful, so a 1 here
        /// signals success.
        /// </summary>
        public static readonly MiBerTestTrimSuccessStep_4_0 Unsuccessful = new MiBerTestTrimSuccessStep_4_0(0, "Unsuccessful");

        public static readonly MiBerTestTrimSuccessStep_4_0 Successful = new MiBerTestTrimSuccessStep_4_0(1, "Successful");

        /// <summary>
        /// The smallest registry in the file: the sentinel plus two entries.
        /// </summary>
        public static readonly Steps<MiBerTestTrimSuccessStep_4_0> Steps = new Steps<MiBerTestTrimSuccessStep_4_0>(MiBerTestTrimSuccessStep_4_0.UnknownStepValue, Unsuccessful, Successful);

        /// <summary>
        /// Cast from Int32 to MiBerTestTrimSuccessStep_4_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_0(int id)
        {
            // Integer lookup. Worked case: 0 matches Unsuccessful and 1 matches Successful; for
            // any other integer, the result is up to GetStepByID.
            return MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiBerTestTrimSuccessStep_4_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_0(string name)
        {
            // Name lookup against "Unsuccessful" and "Successful". These names begin with a
            // capital letter, as the identifiers do.
            return MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_0.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private, so these two outcomes and the sentinel are the only instances of the type.
        /// </summary>
        private MiBerTestTrimSuccessStep_4_0(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.0
    // ResonanceCircuitQuality
    public sealed class ResonanceCircuitQualityStep_4_0 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.0 ResonanceCircuitQuality set. It is kept apart from the
        /// regular ids 0 to 3.
        /// </summary>
        public static readonly ResonanceCircuitQualityStep_4_0 UnknownStepValue = new ResonanceCircuitQualityStep_4_0(-1, "UnknownStepValue - MiBitErrorRateTest 4.0 - ResonanceCircuitQuality");

        /// <summary>
        /// Id 0 is named "infinity" in lower case, although its identifier is Infinity. After it,
        /// the ids climb while the resistance in the name falls: 1 is 136kOhm, 2 is 68kOhm and 3 is
        /// 45kOhm.
        /// </summary>
        public static readonly ResonanceCircuitQualityStep_4_0 Infinity = new ResonanceCircuitQualityStep_4_0(0, "infinity");

        /// <summary>
        /// The name "136kOhm" has no leading underscore. The underscore is present only in the
        /// identifier, because an identifier cannot start with a digit.
        /// </summary>
        public static readonly ResonanceCircuitQualityStep_4_0 _136kOhm = new ResonanceCircuitQualityStep_4_0(1, "136kOhm");

        public static readonly ResonanceCircuitQualityStep_4_0 _68kOhm = new ResonanceCircuitQualityStep_4_0(2, "68kOhm");

        public static readonly ResonanceCircuitQualityStep_4_0 _45kOhm = new ResonanceCircuitQualityStep_4_0(3, "45kOhm");

        /// <summary>
        /// Lists the entries in id order, which runs from infinity down to the smallest resistance.
        /// It must stay below the four declarations it references.
        /// </summary>
        public static readonly Steps<ResonanceCircuitQualityStep_4_0> Steps = new Steps<ResonanceCircuitQualityStep_4_0>(ResonanceCircuitQualityStep_4_0.UnknownStepValue, Infinity, _136kOhm, _68kOhm, _45kOhm);

        /// <summary>
        /// Cast from Int32 to ResonanceCircuitQualityStep_4_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.ResonanceCircuitQualityStep_4_0(int id)
        {
            // Integer lookup. Worked case: 2 matches _68kOhm, whose name is "68kOhm"; the id does
            // not carry the resistance value itself.
            return MiBitErrorRateTest.ResonanceCircuitQualityStep_4_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to ResonanceCircuitQualityStep_4_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.ResonanceCircuitQualityStep_4_0(string name)
        {
            // Name lookup against texts such as "45kOhm" or "infinity". The identifier forms
            // "_45kOhm" and "Infinity" differ from these names.
            return MiBitErrorRateTest.ResonanceCircuitQualityStep_4_0.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is fixed at these four resistances plus the sentinel.
        /// </summary>
        private ResonanceCircuitQualityStep_4_0(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.0
    // SyncPulseTreshold
    public sealed class SyncPulseTresholdStep_4_0 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.0 SyncPulseTreshold set. Its name keeps the parameter
        /// spelling used in the class name.
        /// </summary>
        public static readonly SyncPulseTresholdStep_4_0 UnknownStepValue = new SyncPulseTresholdStep_4_0(-1, "UnknownStepValue - MiBitErrorRateTest 4.0 - SyncPulseTreshold");

        /// <summary>
        /// Ids 0 to 3 carry falling counts in their names: 320, 240, 160 and 120 values. A larger
        /// id therefore names a smaller count.
        /// </summary>
        public static readonly SyncPulseTresholdStep_4_0 _320values = new SyncPulseTresholdStep_4_0(0, "320values");

        public static readonly SyncPulseTresholdStep_4_0 _240values = new SyncPulseTresholdStep_4_0(1, "240values");

        public static readonly SyncPulseTresholdStep_4_0 _160values = new SyncPulseTresholdStep_4_0(2, "160values");

        public static readonly SyncPulseTresholdStep_4_0 _120values = new SyncPulseTresholdStep_4_0(3, "120values");

        /// <summary>
        /// Registers the sentinel and the four counts in ascending id order. It is declared last,
        /// so all of them are already initialized when it runs.
        /// </summary>
        public static readonly Steps<SyncPulseTresholdStep_4_0> Steps = new Steps<SyncPulseTresholdStep_4_0>(SyncPulseTresholdStep_4_0.UnknownStepValue, _320values, _240values, _160values, _120values);

        /// <summary>
        /// Cast from Int32 to SyncPulseTresholdStep_4_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.SyncPulseTresholdStep_4_0(int id)
        {
            // Integer lookup. Worked case: 1 matches _240values; the integer is an index into this
            // list, not a count.
            return MiBitErrorRateTest.SyncPulseTresholdStep_4_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to SyncPulseTresholdStep_4_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.SyncPulseTresholdStep_4_0(string name)
        {
            // The name form has no underscore, for example "160values" for id 2.
            return MiBitErrorRateTest.SyncPulseTresholdStep_4_0.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private, so the four counts and the sentinel are the only instances.
        /// </summary>
        private SyncPulseTresholdStep_4_0(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.0
    // TinnitusGainShape
    public sealed class TinnitusGainShapeStep_4_0 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.0 TinnitusGainShape set. It is the ninth instance,
        /// alongside the eight regular shapes.
        /// </summary>
        public static readonly TinnitusGainShapeStep_4_0 UnknownStepValue = new TinnitusGainShapeStep_4_0(-1, "UnknownStepValue - MiBitErrorRateTest 4.0 - TinnitusGainShape");

        /// <summary>
        /// Eight values with ids 0 to 7. The first five are S, M, P, HP and SP. Ids 5 to 7 repeat
        /// S, M and P with a Custom prefix in the same order, so id 5 is CustomS and id 7 is
        /// CustomP.
        /// </summary>
        public static readonly TinnitusGainShapeStep_4_0 S = new TinnitusGainShapeStep_4_0(0, "S");

        public static readonly TinnitusGainShapeStep_4_0 M = new TinnitusGainShapeStep_4_0(1, "M");

        public static readonly TinnitusGainShapeStep_4_0 P = new TinnitusGainShapeStep_4_0(2, "P");

        public static readonly TinnitusGainShapeStep_4_0 HP = new TinnitusGainShapeStep_4_0(3, "HP");

        public static readonly TinnitusGainShapeStep_4_0 SP = new TinnitusGainShapeStep_4_0(4, "SP");

        /// <summary>
        /// Every id is passed explicitly in its constructor call, so reordering these declaration
        /// lines would not change any id, although it would change which fields exist before the
        /// registry line.
        /// </summary>
        public static readonly TinnitusGainShapeStep_4_0 CustomS = new TinnitusGainShapeStep_4_0(5, "CustomS");

        public static readonly TinnitusGainShapeStep_4_0 CustomM = new TinnitusGainShapeStep_4_0(6, "CustomM");

        public static readonly TinnitusGainShapeStep_4_0 CustomP = new TinnitusGainShapeStep_4_0(7, "CustomP");

        /// <summary>
        /// The widest registry after McuDummyLoadReduction: the sentinel plus eight entries, listed
        /// in id order.
        /// </summary>
        public static readonly Steps<TinnitusGainShapeStep_4_0> Steps = new Steps<TinnitusGainShapeStep_4_0>(TinnitusGainShapeStep_4_0.UnknownStepValue, S, M, P, HP, SP, CustomS, CustomM, CustomP);

        /// <summary>
        /// Cast from Int32 to TinnitusGainShapeStep_4_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.TinnitusGainShapeStep_4_0(int id)
        {
            // Integer lookup. Worked case: 3 matches HP, and 6 matches CustomM.
            return MiBitErrorRateTest.TinnitusGainShapeStep_4_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to TinnitusGainShapeStep_4_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.TinnitusGainShapeStep_4_0(string name)
        {
            // Names equal the identifiers here, so "SP" or "CustomP" are the strings that match.
            return MiBitErrorRateTest.TinnitusGainShapeStep_4_0.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so no further shape of this type can be created outside the class.
        /// </summary>
        private TinnitusGainShapeStep_4_0(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.1
    // McuDummyLoadReduction
    public sealed class McuDummyLoadReductionStep_4_1 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.1 McuDummyLoadReduction set. Only the "4.1" in its name
        /// sets it apart from the 4.0 sentinel.
        /// </summary>
        public static readonly McuDummyLoadReductionStep_4_1 UnknownStepValue = new McuDummyLoadReductionStep_4_1(-1, "UnknownStepValue - MiBitErrorRateTest 4.1 - McuDummyLoadReduction");

        /// <summary>
        /// Same ids and names as the 4.0 set, from "0" at id 0 to "0.9" at id 9. It is still a
        /// separate type, so a 4.0 value cannot be passed where this type is expected, and no cast
        /// between versions is declared; moving between versions goes through the id or the name.
        /// </summary>
        public static readonly McuDummyLoadReductionStep_4_1 _0 = new McuDummyLoadReductionStep_4_1(0, "0");

        public static readonly McuDummyLoadReductionStep_4_1 _0_1 = new McuDummyLoadReductionStep_4_1(1, "0.1");

        public static readonly McuDummyLoadReductionStep_4_1 _0_2 = new McuDummyLoadReductionStep_4_1(2, "0.2");

        public static readonly McuDummyLoadReductionStep_4_1 _0_3 = new McuDummyLoadReductionStep_4_1(3, "0.3");

        public static readonly McuDummyLoadReductionStep_4_1 _0_4 = new McuDummyLoadReductionStep_4_1(4, "0.4");

        public static readonly McuDummyLoadReductionStep_4_1 _0_5 = new McuDummyLoadReductionStep_4_1(5, "0.5");

        public static readonly McuDummyLoadReductionStep_4_1 _0_6 = new McuDummyLoadReductionStep_4_1(6, "0.6");

        public static readonly McuDummyLoadReductionStep_4_1 _0_7 = new McuDummyLoadReductionStep_4_1(7, "0.7");

        public static readonly McuDummyLoadReductionStep_4_1 _0_8 = new McuDummyLoadReductionStep_4_1(8, "0.8");

        public static readonly McuDummyLoadReductionStep_4_1 _0_9 = new McuDummyLoadReductionStep_4_1(9, "0.9");

        /// <summary>
        /// Must follow the eleven declarations above, because of static initializer order. The
        /// unknown value leads the list, and the tenths follow in id order.
        /// </summary>
        public static readonly Steps<McuDummyLoadReductionStep_4_1> Steps = new Steps<McuDummyLoadReductionStep_4_1>(McuDummyLoadReductionStep_4_1.UnknownStepValue, _0, _0_1, _0_2, _0_3, _0_4, _0_5, _0_6, _0_7, _0_8, _0_9);

        /// <summary>
        /// Cast from Int32 to McuDummyLoadReductionStep_4_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.McuDummyLoadReductionStep_4_1(int id)
        {
            // Integer lookup in the 4.1 registry. Worked case: 8 matches _0_8, named "0.8".
            return MiBitErrorRateTest.McuDummyLoadReductionStep_4_1.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to McuDummyLoadReductionStep_4_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.McuDummyLoadReductionStep_4_1(string name)
        {
            // Name lookup in the 4.1 registry. The text "0.2" matches the entry with id 2 in this
            // version only, not the 4.0 instance of the same name.
            return MiBitErrorRateTest.McuDummyLoadReductionStep_4_1.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private, which keeps the 4.1 set closed.
        /// </summary>
        private McuDummyLoadReductionStep_4_1(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.1
    // MiBerTestDevice
    public sealed class MiBerTestDeviceStep_4_1 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.1 MiBerTestDevice set.
        /// </summary>
        public static readonly MiBerTestDeviceStep_4_1 UnknownStepValue = new MiBerTestDeviceStep_4_1(-1, "UnknownStepValue - MiBitErrorRateTest 4.1 - MiBerTestDevice");

        /// <summary>
        /// The same four devices and ids as in 4.0, from Dut_Noise at 0 to TestMaster at 3,
        /// declared as instances of a distinct 4.1 type.
        /// </summary>
        public static readonly MiBerTestDeviceStep_4_1 Dut_Noise = new MiBerTestDeviceStep_4_1(0, "Dut_Noise");

        public static readonly MiBerTestDeviceStep_4_1 Dut = new MiBerTestDeviceStep_4_1(1, "Dut");

        public static readonly MiBerTestDeviceStep_4_1 TestMaster_SftTrigger = new MiBerTestDeviceStep_4_1(2, "TestMaster_SftTrigger");

        public static readonly MiBerTestDeviceStep_4_1 TestMaster = new MiBerTestDeviceStep_4_1(3, "TestMaster");

        /// <summary>
        /// Registry for the 4.1 devices. It is declared after them, so none of its arguments is
        /// null.
        /// </summary>
        public static readonly Steps<MiBerTestDeviceStep_4_1> Steps = new Steps<MiBerTestDeviceStep_4_1>(MiBerTestDeviceStep_4_1.UnknownStepValue, Dut_Noise, Dut, TestMaster_SftTrigger, TestMaster);

        /// <summary>
        /// Cast from Int32 to MiBerTestDeviceStep_4_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestDeviceStep_4_1(int id)
        {
            // Integer lookup. Worked case: 0 matches Dut_Noise.
            return MiBitErrorRateTest.MiBerTestDeviceStep_4_1.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiBerTestDeviceStep_4_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestDeviceStep_4_1(string name)
        {
            // Name lookup. Worked case: "TestMaster_SftTrigger" is the name of the id 2 entry.
            return MiBitErrorRateTest.MiBerTestDeviceStep_4_1.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so there are five instances of this type in all.
        /// </summary>
        private MiBerTestDeviceStep_4_1(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.1
    // MiBerTestResult
    public sealed class MiBerTestResultStep_4_1 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.1 MiBerTestResult set.
        /// </summary>
        public static readonly MiBerTestResultStep_4_1 UnknownStepValue = new MiBerTestResultStep_4_1(-1, "UnknownStepValue - MiBitErrorRateTest 4.1 - MiBerTestResult");

        /// <summary>
        /// The same even-pass, odd-fail layout as in 4.0: lo uses ids 0 and 1, hi uses ids 2 and 3.
        /// Names such as "audio-lo pass" contain a hyphen and a space.
        /// </summary>
        public static readonly MiBerTestResultStep_4_1 Audio_lo_pass = new MiBerTestResultStep_4_1(0, "audio-lo pass");

        public static readonly MiBerTestResultStep_4_1 Audio_lo_fail = new MiBerTestResultStep_4_1(1, "audio-lo fail");

        public static readonly MiBerTestResultStep_4_1 Audio_hi_pass = new MiBerTestResultStep_4_1(2, "audio-hi pass");

        public static readonly MiBerTestResultStep_4_1 Audio_hi_fail = new MiBerTestResultStep_4_1(3, "audio-hi fail");

        /// <summary>
        /// Registers the sentinel and the four outcomes. It must come after them in the source.
        /// </summary>
        public static readonly Steps<MiBerTestResultStep_4_1> Steps = new Steps<MiBerTestResultStep_4_1>(MiBerTestResultStep_4_1.UnknownStepValue, Audio_lo_pass, Audio_lo_fail, Audio_hi_pass, Audio_hi_fail);

        /// <summary>
        /// Cast from Int32 to MiBerTestResultStep_4_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestResultStep_4_1(int id)
        {
            // Integer lookup. Worked case: 0 matches Audio_lo_pass.
            return MiBitErrorRateTest.MiBerTestResultStep_4_1.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiBerTestResultStep_4_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestResultStep_4_1(string name)
        {
            // Name lookup requires the lower-case hyphenated form, for example "audio-lo fail".
            return MiBitErrorRateTest.MiBerTestResultStep_4_1.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the outcome set is fixed.
        /// </summary>
        private MiBerTestResultStep_4_1(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.1
    // MiBerTestTrimSuccess
    public sealed class MiBerTestTrimSuccessStep_4_1 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.1 MiBerTestTrimSuccess set.
        /// </summary>
        public static readonly MiBerTestTrimSuccessStep_4_1 UnknownStepValue = new MiBerTestTrimSuccessStep_4_1(-1, "UnknownStepValue - MiBitErrorRateTest 4.1 - MiBerTestTrimSuccess");

        /// <summary>
        /// As in 4.0, id 0 is Unsuccessful and id 1 is Successful.
        /// </summary>
        public static readonly MiBerTestTrimSuccessStep_4_1 Unsuccessful = new MiBerTestTrimSuccessStep_4_1(0, "Unsuccessful");

        public static readonly MiBerTestTrimSuccessStep_4_1 Successful = new MiBerTestTrimSuccessStep_4_1(1, "Successful");

        /// <summary>
        /// Registry holding the sentinel and two entries.
        /// </summary>
        public static readonly Steps<MiBerTestTrimSuccessStep_4_1> Steps = new Steps<MiBerTestTrimSuccessStep_4_1>(MiBerTestTrimSuccessStep_4_1.UnknownStepValue, Unsuccessful, Successful);

        /// <summary>
        /// Cast from Int32 to MiBerTestTrimSuccessStep_4_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_1(int id)
        {
            // Integer lookup. Worked case: 1 matches Successful.
            return MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_1.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiBerTestTrimSuccessStep_4_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_1(string name)
        {
            // Name lookup against "Unsuccessful" or "Successful".
            return MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_1.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so there are three instances of this type in all.
        /// </summary>
        private MiBerTestTrimSuccessStep_4_1(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.1
    // ResonanceCircuitQuality
    public sealed class ResonanceCircuitQualityStep_4_1 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.1 ResonanceCircuitQuality set.
        /// </summary>
        public static readonly ResonanceCircuitQualityStep_4_1 UnknownStepValue = new ResonanceCircuitQualityStep_4_1(-1, "UnknownStepValue - MiBitErrorRateTest 4.1 - ResonanceCircuitQuality");

        /// <summary>
        /// Id 0 is named "infinity" in lower case; ids 1 to 3 name 136kOhm, 68kOhm and 45kOhm in
        /// that order.
        /// </summary>
        public static readonly ResonanceCircuitQualityStep_4_1 Infinity = new ResonanceCircuitQualityStep_4_1(0, "infinity");

        public static readonly ResonanceCircuitQualityStep_4_1 _136kOhm = new ResonanceCircuitQualityStep_4_1(1, "136kOhm");

        public static readonly ResonanceCircuitQualityStep_4_1 _68kOhm = new ResonanceCircuitQualityStep_4_1(2, "68kOhm");

        public static readonly ResonanceCircuitQualityStep_4_1 _45kOhm = new ResonanceCircuitQualityStep_4_1(3, "45kOhm");

        /// <summary>
        /// Registry listed in id order, after all four declarations.
        /// </summary>
        public static readonly Steps<ResonanceCircuitQualityStep_4_1> Steps = new Steps<ResonanceCircuitQualityStep_4_1>(ResonanceCircuitQualityStep_4_1.UnknownStepValue, Infinity, _136kOhm, _68kOhm, _45kOhm);

        /// <summary>
        /// Cast from Int32 to ResonanceCircuitQualityStep_4_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.ResonanceCircuitQualityStep_4_1(int id)
        {
            // Integer lookup. Worked case: 3 matches _45kOhm.
            return MiBitErrorRateTest.ResonanceCircuitQualityStep_4_1.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to ResonanceCircuitQualityStep_4_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.ResonanceCircuitQualityStep_4_1(string name)
        {
            // Name lookup. Worked case: "136kOhm" is the name of id 1; the identifier "_136kOhm"
            // is not a name.
            return MiBitErrorRateTest.ResonanceCircuitQualityStep_4_1.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private ResonanceCircuitQualityStep_4_1(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.1
    // SyncPulseTreshold
    public sealed class SyncPulseTresholdStep_4_1 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.1 SyncPulseTreshold set.
        /// </summary>
        public static readonly SyncPulseTresholdStep_4_1 UnknownStepValue = new SyncPulseTresholdStep_4_1(-1, "UnknownStepValue - MiBitErrorRateTest 4.1 - SyncPulseTreshold");

        /// <summary>
        /// Ids 0 to 3 name 320, 240, 160 and 120 values, so the count falls as the id rises.
        /// </summary>
        public static readonly SyncPulseTresholdStep_4_1 _320values = new SyncPulseTresholdStep_4_1(0, "320values");

        public static readonly SyncPulseTresholdStep_4_1 _240values = new SyncPulseTresholdStep_4_1(1, "240values");

        public static readonly SyncPulseTresholdStep_4_1 _160values = new SyncPulseTresholdStep_4_1(2, "160values");

        public static readonly SyncPulseTresholdStep_4_1 _120values = new SyncPulseTresholdStep_4_1(3, "120values");

        /// <summary>
        /// Registry for the four counts, declared after them.
        /// </summary>
        public static readonly Steps<SyncPulseTresholdStep_4_1> Steps = new Steps<SyncPulseTresholdStep_4_1>(SyncPulseTresholdStep_4_1.UnknownStepValue, _320values, _240values, _160values, _120values);

        /// <summary>
        /// Cast from Int32 to SyncPulseTresholdStep_4_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.SyncPulseTresholdStep_4_1(int id)
        {
            // Integer lookup. Worked case: 3 matches _120values.
            return MiBitErrorRateTest.SyncPulseTresholdStep_4_1.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to SyncPulseTresholdStep_4_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.SyncPulseTresholdStep_4_1(string name)
        {
            // Name lookup. Worked case: "320values" matches id 0.
            return MiBitErrorRateTest.SyncPulseTresholdStep_4_1.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private SyncPulseTresholdStep_4_1(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.1
    // TinnitusGainShape
    public sealed class TinnitusGainShapeStep_4_1 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.1 TinnitusGainShape set.
        /// </summary>
        public static readonly TinnitusGainShapeStep_4_1 UnknownStepValue = new TinnitusGainShapeStep_4_1(-1, "UnknownStepValue - MiBitErrorRateTest 4.1 - TinnitusGainShape");

        /// <summary>
        /// Eight shapes with ids 0 to 7, matching 4.0: S, M, P, HP and SP at 0 to 4, then CustomS,
        /// CustomM and CustomP at 5 to 7.
        /// </summary>
        public static readonly TinnitusGainShapeStep_4_1 S = new TinnitusGainShapeStep_4_1(0, "S");

        public static readonly TinnitusGainShapeStep_4_1 M = new TinnitusGainShapeStep_4_1(1, "M");

        public static readonly TinnitusGainShapeStep_4_1 P = new TinnitusGainShapeStep_4_1(2, "P");

        public static readonly TinnitusGainShapeStep_4_1 HP = new TinnitusGainShapeStep_4_1(3, "HP");

        public static readonly TinnitusGainShapeStep_4_1 SP = new TinnitusGainShapeStep_4_1(4, "SP");

        public static readonly TinnitusGainShapeStep_4_1 CustomS = new TinnitusGainShapeStep_4_1(5, "CustomS");

        public static readonly TinnitusGainShapeStep_4_1 CustomM = new TinnitusGainShapeStep_4_1(6, "CustomM");

        public static readonly TinnitusGainShapeStep_4_1 CustomP = new TinnitusGainShapeStep_4_1(7, "CustomP");

        /// <summary>
        /// Registry listing the sentinel and the eight shapes in id order.
        /// </summary>
        public static readonly Steps<TinnitusGainShapeStep_4_1> Steps = new Steps<TinnitusGainShapeStep_4_1>(TinnitusGainShapeStep_4_1.UnknownStepValue, S, M, P, HP, SP, CustomS, CustomM, CustomP);

        /// <summary>
        /// Cast from Int32 to TinnitusGainShapeStep_4_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.TinnitusGainShapeStep_4_1(int id)
        {
            // Integer lookup. Worked case: 4 matches SP.
            return MiBitErrorRateTest.TinnitusGainShapeStep_4_1.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to TinnitusGainShapeStep_4_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.TinnitusGainShapeStep_4_1(string name)
        {
            // Name lookup. Worked case: "CustomM" matches id 6.
            return MiBitErrorRateTest.TinnitusGainShapeStep_4_1.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private TinnitusGainShapeStep_4_1(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.2
    // McuDummyLoadReduction
    public sealed class McuDummyLoadReductionStep_4_2 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.2 McuDummyLoadReduction set. Its name carries "4.2".
        /// </summary>
        public static readonly McuDummyLoadReductionStep_4_2 UnknownStepValue = new McuDummyLoadReductionStep_4_2(-1, "UnknownStepValue - MiBitErrorRateTest 4.2 - McuDummyLoadReduction");

        /// <summary>
        /// The same tenths scale as in the earlier versions, with id n named as n tenths, so id 0
        /// is "0" and id 9 is "0.9". It is a separate 4.2 type.
        /// </summary>
        public static readonly McuDummyLoadReductionStep_4_2 _0 = new McuDummyLoadReductionStep_4_2(0, "0");

        public static readonly McuDummyLoadReductionStep_4_2 _0_1 = new McuDummyLoadReductionStep_4_2(1, "0.1");

        public static readonly McuDummyLoadReductionStep_4_2 _0_2 = new McuDummyLoadReductionStep_4_2(2, "0.2");

        public static readonly McuDummyLoadReductionStep_4_2 _0_3 = new McuDummyLoadReductionStep_4_2(3, "0.3");

        public static readonly McuDummyLoadReductionStep_4_2 _0_4 = new McuDummyLoadReductionStep_4_2(4, "0.4");

        public static readonly McuDummyLoadReductionStep_4_2 _0_5 = new McuDummyLoadReductionStep_4_2(5, "0.5");

        public static readonly McuDummyLoadReductionStep_4_2 _0_6 = new McuDummyLoadReductionStep_4_2(6, "0.6");

        public static readonly McuDummyLoadReductionStep_4_2 _0_7 = new McuDummyLoadReductionStep_4_2(7, "0.7");

        public static readonly McuDummyLoadReductionStep_4_2 _0_8 = new McuDummyLoadReductionStep_4_2(8, "0.8");

        public static readonly McuDummyLoadReductionStep_4_2 _0_9 = new McuDummyLoadReductionStep_4_2(9, "0.9");

        /// <summary>
        /// Registry for the 4.2 tenths. It must stay below the fields it lists.
        /// </summary>
        public static readonly Steps<McuDummyLoadReductionStep_4_2> Steps = new Steps<McuDummyLoadReductionStep_4_2>(McuDummyLoadReductionStep_4_2.UnknownStepValue, _0, _0_1, _0_2, _0_3, _0_4, _0_5, _0_6, _0_7, _0_8, _0_9);

        /// <summary>
        /// Cast from Int32 to McuDummyLoadReductionStep_4_2
        /// </summary>
        public static explicit operator MiBitErrorRateTest.McuDummyLoadReductionStep_4_2(int id)
        {
            // Integer lookup. Worked case: 1 matches _0_1, named "0.1".
            return MiBitErrorRateTest.McuDummyLoadReductionStep_4_2.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to McuDummyLoadReductionStep_4_2
        /// </summary>
        public static explicit operator MiBitErrorRateTest.McuDummyLoadReductionStep_4_2(string name)
        {
            // Name lookup. Worked case: "0.6" matches id 6 in the 4.2 registry.
            return MiBitErrorRateTest.McuDummyLoadReductionStep_4_2.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so only the declared 4.2 instances exist.
        /// </summary>
        private McuDummyLoadReductionStep_4_2(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.2
    // MiBerTestDevice
    public sealed class MiBerTestDeviceStep_4_2 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.2 MiBerTestDevice set.
        /// </summary>
        public static readonly MiBerTestDeviceStep_4_2 UnknownStepValue = new MiBerTestDeviceStep_4_2(-1, "UnknownStepValue - MiBitErrorRateTest 4.2 - MiBerTestDevice");

        /// <summary>
        /// The four device entries with ids 0 to 3 and the same names as in 4.0 and 4.1.
        /// </summary>
        public static readonly MiBerTestDeviceStep_4_2 Dut_Noise = new MiBerTestDeviceStep_4_2(0, "Dut_Noise");

        public static readonly MiBerTestDeviceStep_4_2 Dut = new MiBerTestDeviceStep_4_2(1, "Dut");

        public static readonly MiBerTestDeviceStep_4_2 TestMaster_SftTrigger = new MiBerTestDeviceStep_4_2(2, "TestMaster_SftTrigger");

        public static readonly MiBerTestDeviceStep_4_2 TestMaster = new MiBerTestDeviceStep_4_2(3, "TestMaster");

        /// <summary>
        /// Registry for the 4.2 devices.
        /// </summary>
        public static readonly Steps<MiBerTestDeviceStep_4_2> Steps = new Steps<MiBerTestDeviceStep_4_2>(MiBerTestDeviceStep_4_2.UnknownStepValue, Dut_Noise, Dut, TestMaster_SftTrigger, TestMaster);

        /// <summary>
        /// Cast from Int32 to MiBerTestDeviceStep_4_2
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestDeviceStep_4_2(int id)
        {
            // Integer lookup. Worked case: 2 matches TestMaster_SftTrigger.
            return MiBitErrorRateTest.MiBerTestDeviceStep_4_2.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiBerTestDeviceStep_4_2
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestDeviceStep_4_2(string name)
        {
            // Name lookup with the underscore names, for example "Dut_Noise".
            return MiBitErrorRateTest.MiBerTestDeviceStep_4_2.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private MiBerTestDeviceStep_4_2(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.2
    // MiBerTestResult
    public sealed class MiBerTestResultStep_4_2 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.2 MiBerTestResult set.
        /// </summary>
        public static readonly MiBerTestResultStep_4_2 UnknownStepValue = new MiBerTestResultStep_4_2(-1, "UnknownStepValue - MiBitErrorRateTest 4.2 - MiBerTestResult");

        /// <summary>
        /// Ids 0 and 1 are the lo pass and lo fail, and ids 2 and 3 the hi pass and hi fail. The
        /// names use the lower-case hyphenated form.
        /// </summary>
        public static readonly MiBerTestResultStep_4_2 Audio_lo_pass = new MiBerTestResultStep_4_2(0, "audio-lo pass");

        public static readonly MiBerTestResultStep_4_2 Audio_lo_fail = new MiBerTestResultStep_4_2(1, "audio-lo fail");

        public static readonly MiBerTestResultStep_4_2 Audio_hi_pass = new MiBerTestResultStep_4_2(2, "audio-hi pass");

        public static readonly MiBerTestResultStep_4_2 Audio_hi_fail = new MiBerTestResultStep_4_2(3, "audio-hi fail");

        /// <summary>
        /// Registry for the 4.2 outcomes.
        /// </summary>
        public static readonly Steps<MiBerTestResultStep_4_2> Steps = new Steps<MiBerTestResultStep_4_2>(MiBerTestResultStep_4_2.UnknownStepValue, Audio_lo_pass, Audio_lo_fail, Audio_hi_pass, Audio_hi_fail);

        /// <summary>
        /// Cast from Int32 to MiBerTestResultStep_4_2
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestResultStep_4_2(int id)
        {
            // Integer lookup. Worked case: 3 matches Audio_hi_fail.
            return MiBitErrorRateTest.MiBerTestResultStep_4_2.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiBerTestResultStep_4_2
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestResultStep_4_2(string name)
        {
            // Name lookup. Worked case: "audio-lo pass" matches id 0.
            return MiBitErrorRateTest.MiBerTestResultStep_4_2.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private MiBerTestResultStep_4_2(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.2
    // MiBerTestTrimSuccess
    public sealed class MiBerTestTrimSuccessStep_4_2 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.2 MiBerTestTrimSuccess set.
        /// </summary>
        public static readonly MiBerTestTrimSuccessStep_4_2 UnknownStepValue = new MiBerTestTrimSuccessStep_4_2(-1, "UnknownStepValue - MiBitErrorRateTest 4.2 - MiBerTestTrimSuccess");

        /// <summary>
        /// Id 0 is Unsuccessful and id 1 is Successful, the same mapping as in the earlier
        /// versions.
        /// </summary>
        public static readonly MiBerTestTrimSuccessStep_4_2 Unsuccessful = new MiBerTestTrimSuccessStep_4_2(0, "Unsuccessful");

        public static readonly MiBerTestTrimSuccessStep_4_2 Successful = new MiBerTestTrimSuccessStep_4_2(1, "Successful");

        /// <summary>
        /// Registry holding the sentinel and the two outcomes.
        /// </summary>
        public static readonly Steps<MiBerTestTrimSuccessStep_4_2> Steps = new Steps<MiBerTestTrimSuccessStep_4_2>(MiBerTestTrimSuccessStep_4_2.UnknownStepValue, Unsuccessful, Successful);

        /// <summary>
        /// Cast from Int32 to MiBerTestTrimSuccessStep_4_2
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_2(int id)
        {
            // Integer lookup. Worked case: 0 matches Unsuccessful.
            return MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_2.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiBerTestTrimSuccessStep_4_2
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_2(string name)
        {
            // Name lookup against the two capitalised names.
            return MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_2.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private MiBerTestTrimSuccessStep_4_2(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.2
    // ResonanceCircuitQuality
    public sealed class ResonanceCircuitQualityStep_4_2 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.2 ResonanceCircuitQuality set.
        /// </summary>
        public static readonly ResonanceCircuitQualityStep_4_2 UnknownStepValue = new ResonanceCircuitQualityStep_4_2(-1, "UnknownStepValue - MiBitErrorRateTest 4.2 - ResonanceCircuitQuality");

        /// <summary>
        /// Id 0 is "infinity", followed by 136kOhm, 68kOhm and 45kOhm at ids 1 to 3.
        /// </summary>
        public static readonly ResonanceCircuitQualityStep_4_2 Infinity = new ResonanceCircuitQualityStep_4_2(0, "infinity");

        public static readonly ResonanceCircuitQualityStep_4_2 _136kOhm = new ResonanceCircuitQualityStep_4_2(1, "136kOhm");

        public static readonly ResonanceCircuitQualityStep_4_2 _68kOhm = new ResonanceCircuitQualityStep_4_2(2, "68kOhm");

        public static readonly ResonanceCircuitQualityStep_4_2 _45kOhm = new ResonanceCircuitQualityStep_4_2(3, "45kOhm");

        /// <summary>
        /// Registry in id order for the 4.2 resistances.
        /// </summary>
        public static readonly Steps<ResonanceCircuitQualityStep_4_2> Steps = new Steps<ResonanceCircuitQualityStep_4_2>(ResonanceCircuitQualityStep_4_2.UnknownStepValue, Infinity, _136kOhm, _68kOhm, _45kOhm);

        /// <summary>
        /// Cast from Int32 to ResonanceCircuitQualityStep_4_2
        /// </summary>
        public static explicit operator MiBitErrorRateTest.ResonanceCircuitQualityStep_4_2(int id)
        {
            // Integer lookup. Worked case: 1 matches _136kOhm.
            return MiBitErrorRateTest.ResonanceCircuitQualityStep_4_2.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to ResonanceCircuitQualityStep_4_2
        /// </summary>
        public static explicit operator MiBitErrorRateTest.ResonanceCircuitQualityStep_4_2(string name)
        {
            // Name lookup. Worked case: "68kOhm" matches id 2.
            return MiBitErrorRateTest.ResonanceCircuitQualityStep_4_2.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private ResonanceCircuitQualityStep_4_2(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.2
    // SyncPulseTreshold
    public sealed class SyncPulseTresholdStep_4_2 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.2 SyncPulseTreshold set.
        /// </summary>
        public static readonly SyncPulseTresholdStep_4_2 UnknownStepValue = new SyncPulseTresholdStep_4_2(-1, "UnknownStepValue - MiBitErrorRateTest 4.2 - SyncPulseTreshold");

        /// <summary>
        /// Ids 0 to 3 name 320, 240, 160 and 120 values.
        /// </summary>
        public static readonly SyncPulseTresholdStep_4_2 _320values = new SyncPulseTresholdStep_4_2(0, "320values");

        public static readonly SyncPulseTresholdStep_4_2 _240values = new SyncPulseTresholdStep_4_2(1, "240values");

        public static readonly SyncPulseTresholdStep_4_2 _160values = new SyncPulseTresholdStep_4_2(2, "160values");

        public static readonly SyncPulseTresholdStep_4_2 _120values = new SyncPulseTresholdStep_4_2(3, "120values");

        /// <summary>
        /// Registry for the 4.2 counts.
        /// </summary>
        public static readonly Steps<SyncPulseTresholdStep_4_2> Steps = new Steps<SyncPulseTresholdStep_4_2>(SyncPulseTresholdStep_4_2.UnknownStepValue, _320values, _240values, _160values, _120values);

        /// <summary>
        /// Cast from Int32 to SyncPulseTresholdStep_4_2
        /// </summary>
        public static explicit operator MiBitErrorRateTest.SyncPulseTresholdStep_4_2(int id)
        {
            // Integer lookup. Worked case: 2 matches _160values.
            return MiBitErrorRateTest.SyncPulseTresholdStep_4_2.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to SyncPulseTresholdStep_4_2
        /// </summary>
        public static explicit operator MiBitErrorRateTest.SyncPulseTresholdStep_4_2(string name)
        {
            // Name lookup. Worked case: "240values" matches id 1.
            return MiBitErrorRateTest.SyncPulseTresholdStep_4_2.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private SyncPulseTresholdStep_4_2(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.2
    // TinnitusGainShape
    public sealed class TinnitusGainShapeStep_4_2 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.2 TinnitusGainShape set.
        /// </summary>
        public static readonly TinnitusGainShapeStep_4_2 UnknownStepValue = new TinnitusGainShapeStep_4_2(-1, "UnknownStepValue - MiBitErrorRateTest 4.2 - TinnitusGainShape");

        /// <summary>
        /// Shapes at ids 0 to 7 in the same order as the earlier versions, with the three Custom
        /// entries at 5 to 7.
        /// </summary>
        public static readonly TinnitusGainShapeStep_4_2 S = new TinnitusGainShapeStep_4_2(0, "S");

        public static readonly TinnitusGainShapeStep_4_2 M = new TinnitusGainShapeStep_4_2(1, "M");

        public static readonly TinnitusGainShapeStep_4_2 P = new TinnitusGainShapeStep_4_2(2, "P");

        public static readonly TinnitusGainShapeStep_4_2 HP = new TinnitusGainShapeStep_4_2(3, "HP");

        public static readonly TinnitusGainShapeStep_4_2 SP = new TinnitusGainShapeStep_4_2(4, "SP");

        public static readonly TinnitusGainShapeStep_4_2 CustomS = new TinnitusGainShapeStep_4_2(5, "CustomS");

        public static readonly TinnitusGainShapeStep_4_2 CustomM = new TinnitusGainShapeStep_4_2(6, "CustomM");

        public static readonly TinnitusGainShapeStep_4_2 CustomP = new TinnitusGainShapeStep_4_2(7, "CustomP");

        /// <summary>
        /// Registry for the sentinel and the eight 4.2 shapes.
        /// </summary>
        public static readonly Steps<TinnitusGainShapeStep_4_2> Steps = new Steps<TinnitusGainShapeStep_4_2>(TinnitusGainShapeStep_4_2.UnknownStepValue, S, M, P, HP, SP, CustomS, CustomM, CustomP);

        /// <summary>
        /// Cast from Int32 to TinnitusGainShapeStep_4_2
        /// </summary>
        public static explicit operator MiBitErrorRateTest.TinnitusGainShapeStep_4_2(int id)
        {
            // Integer lookup. Worked case: 0 matches S.
            return MiBitErrorRateTest.TinnitusGainShapeStep_4_2.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to TinnitusGainShapeStep_4_2
        /// </summary>
        public static explicit operator MiBitErrorRateTest.TinnitusGainShapeStep_4_2(string name)
        {
            // Name lookup. Worked case: "HP" matches id 3.
            return MiBitErrorRateTest.TinnitusGainShapeStep_4_2.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private TinnitusGainShapeStep_4_2(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.4
    // McuDummyLoadReduction
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class McuDummyLoadReductionStep_4_4 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.4 set. The enclosing class carries an Obsolete attribute,
        /// so code outside it that references this type or its members, including the casts, is
        /// warned with the attribute's message. The ids and names are the same as in 4.2.
        /// </summary>
        public static readonly McuDummyLoadReductionStep_4_4 UnknownStepValue = new McuDummyLoadReductionStep_4_4(-1, "UnknownStepValue - MiBitErrorRateTest 4.4 - McuDummyLoadReduction");

        /// <summary>
        /// Tenths from "0" at id 0 to "0.9" at id 9, unchanged from the earlier versions.
        /// </summary>
        public static readonly McuDummyLoadReductionStep_4_4 _0 = new McuDummyLoadReductionStep_4_4(0, "0");

        public static readonly McuDummyLoadReductionStep_4_4 _0_1 = new McuDummyLoadReductionStep_4_4(1, "0.1");

        public static readonly McuDummyLoadReductionStep_4_4 _0_2 = new McuDummyLoadReductionStep_4_4(2, "0.2");

        public static readonly McuDummyLoadReductionStep_4_4 _0_3 = new McuDummyLoadReductionStep_4_4(3, "0.3");

        public static readonly McuDummyLoadReductionStep_4_4 _0_4 = new McuDummyLoadReductionStep_4_4(4, "0.4");

        public static readonly McuDummyLoadReductionStep_4_4 _0_5 = new McuDummyLoadReductionStep_4_4(5, "0.5");

        public static readonly McuDummyLoadReductionStep_4_4 _0_6 = new McuDummyLoadReductionStep_4_4(6, "0.6");

        public static readonly McuDummyLoadReductionStep_4_4 _0_7 = new McuDummyLoadReductionStep_4_4(7, "0.7");

        public static readonly McuDummyLoadReductionStep_4_4 _0_8 = new McuDummyLoadReductionStep_4_4(8, "0.8");

        public static readonly McuDummyLoadReductionStep_4_4 _0_9 = new McuDummyLoadReductionStep_4_4(9, "0.9");

        /// <summary>
        /// Registry for the 4.4 tenths, which is subject to the same rule that it must follow its
        /// fields.
        /// </summary>
        public static readonly Steps<McuDummyLoadReductionStep_4_4> Steps = new Steps<McuDummyLoadReductionStep_4_4>(McuDummyLoadReductionStep_4_4.UnknownStepValue, _0, _0_1, _0_2, _0_3, _0_4, _0_5, _0_6, _0_7, _0_8, _0_9);

        /// <summary>
        /// Cast from Int32 to McuDummyLoadReductionStep_4_4
        /// </summary>
        public static explicit operator MiBitErrorRateTest.McuDummyLoadReductionStep_4_4(int id)
        {
            // Integer lookup. Worked case: 9 matches _0_9. Callers outside the class get the
            // obsolete warning on this cast.
            return MiBitErrorRateTest.McuDummyLoadReductionStep_4_4.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to McuDummyLoadReductionStep_4_4
        /// </summary>
        public static explicit operator MiBitErrorRateTest.McuDummyLoadReductionStep_4_4(string name)
        {
            // Name lookup. Worked case: "0" matches id 0; the string "0.0" is the name of no entry
            // here.
            return MiBitErrorRateTest.McuDummyLoadReductionStep_4_4.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private McuDummyLoadReductionStep_4_4(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.4
    // MiBerTestDevice
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class MiBerTestDeviceStep_4_4 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 4.4 MiBerTestDevice set, which is also marked obsolete.
        /// </summary>
        public static readonly MiBerTestDeviceStep_4_4 UnknownStepValue = new MiBerTestDeviceStep_4_4(-1, "UnknownStepValue - MiBitErrorRateTest 4.4 - MiBerTestDevice");

        /// <summary>
        /// Device ids 0 to 3 and their names are unchanged from the earlier versions.
        /// </summary>
        public static readonly MiBerTestDeviceStep_4_4 Dut_Noise = new MiBerTestDeviceStep_4_4(0, "Dut_Noise");

        public static readonly MiBerTestDeviceStep_4_4 Dut = new MiBerTestDeviceStep_4_4(1, "Dut");

        public static readonly MiBerTestDeviceStep_4_4 TestMaster_SftTrigger = new MiBerTestDeviceStep_4_4(2, "TestMaster_SftTrigger");

        public static readonly MiBerTestDeviceStep_4_4 TestMaster = new MiBerTestDeviceStep_4_4(3, "TestMaster");

        /// <summary>
        /// Registry for the 4.4 devices.
        /// </summary>
        public static readonly Steps<MiBerTestDeviceStep_4_4> Steps = new Steps<MiBerTestDeviceStep_4_4>(MiBerTestDeviceStep_4_4.UnknownStepValue, Dut_Noise, Dut, TestMaster_SftTrigger, TestMaster);

        /// <summary>
        /// Cast from Int32 to MiBerTestDeviceStep_4_4
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestDeviceStep_4_4(int id)
        {
            // Integer lookup. Worked case: 1 matches Dut.
            return MiBitErrorRateTest.MiBerTestDeviceStep_4_4.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiBerTestDeviceStep_4_4
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestDeviceStep_4_4(string name)
        {
            // Name lookup. Worked case: "TestMaster" matches id 3.
            return MiBitErrorRateTest.MiBerTestDeviceStep_4_4.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private MiBerTestDeviceStep_4_4(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.4
    // MiBerTestResult
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class MiBerTestResultStep_4_4 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the obsolete 4.4 MiBerTestResult set.
        /// </summary>
        public static readonly MiBerTestResultStep_4_4 UnknownStepValue = new MiBerTestResultStep_4_4(-1, "UnknownStepValue - MiBitErrorRateTest 4.4 - MiBerTestResult");

        /// <summary>
        /// The even-pass, odd-fail layout again: lo uses ids 0 and 1, hi uses ids 2 and 3.
        /// </summary>
        public static readonly MiBerTestResultStep_4_4 Audio_lo_pass = new MiBerTestResultStep_4_4(0, "audio-lo pass");

        public static readonly MiBerTestResultStep_4_4 Audio_lo_fail = new MiBerTestResultStep_4_4(1, "audio-lo fail");

        public static readonly MiBerTestResultStep_4_4 Audio_hi_pass = new MiBerTestResultStep_4_4(2, "audio-hi pass");

        public static readonly MiBerTestResultStep_4_4 Audio_hi_fail = new MiBerTestResultStep_4_4(3, "audio-hi fail");

        /// <summary>
        /// Registry for the 4.4 outcomes.
        /// </summary>
        public static readonly Steps<MiBerTestResultStep_4_4> Steps = new Steps<MiBerTestResultStep_4_4>(MiBerTestResultStep_4_4.UnknownStepValue, Audio_lo_pass, Audio_lo_fail, Audio_hi_pass, Audio_hi_fail);

        /// <summary>
        /// Cast from Int32 to MiBerTestResultStep_4_4
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestResultStep_4_4(int id)
        {
            // Integer lookup. Worked case: 2 matches Audio_hi_pass.
            return MiBitErrorRateTest.MiBerTestResultStep_4_4.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiBerTestResultStep_4_4
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestResultStep_4_4(string name)
        {
            // Name lookup. Worked case: "audio-hi fail" matches id 3.
            return MiBitErrorRateTest.MiBerTestResultStep_4_4.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private MiBerTestResultStep_4_4(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.4
    // MiBerTestTrimSuccess
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class MiBerTestTrimSuccessStep_4_4 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the obsolete 4.4 MiBerTestTrimSuccess set.
        /// </summary>
        public static readonly MiBerTestTrimSuccessStep_4_4 UnknownStepValue = new MiBerTestTrimSuccessStep_4_4(-1, "UnknownStepValue - MiBitErrorRateTest 4.4 - MiBerTestTrimSuccess");

        /// <summary>
        /// Id 0 is Unsuccessful and id 1 is Successful.
        /// </summary>
        public static readonly MiBerTestTrimSuccessStep_4_4 Unsuccessful = new MiBerTestTrimSuccessStep_4_4(0, "Unsuccessful");

        public static readonly MiBerTestTrimSuccessStep_4_4 Successful = new MiBerTestTrimSuccessStep_4_4(1, "Successful");

        /// <summary>
        /// Registry holding the sentinel and the two outcomes.
        /// </summary>
        public static readonly Steps<MiBerTestTrimSuccessStep_4_4> Steps = new Steps<MiBerTestTrimSuccessStep_4_4>(MiBerTestTrimSuccessStep_4_4.UnknownStepValue, Unsuccessful, Successful);

        /// <summary>
        /// Cast from Int32 to MiBerTestTrimSuccessStep_4_4
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_4(int id)
        {
            // Integer lookup. Worked case: 1 matches Successful.
            return MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_4.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiBerTestTrimSuccessStep_4_4
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_4(string name)
        {
            // Name lookup against "Unsuccessful" or "Successful".
            return MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_4.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private MiBerTestTrimSuccessStep_4_4(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.4
    // MiTransmitterDisabled
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class MiTransmitterDisabledStep_4_4 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for MiTransmitterDisabled, a parameter set that first appears here
        /// in 4.4 and appears again in 6.1.
        /// </summary>
        public static readonly MiTransmitterDisabledStep_4_4 UnknownStepValue = new MiTransmitterDisabledStep_4_4(-1, "UnknownStepValue - MiBitErrorRateTest 4.4 - MiTransmitterDisabled");

        /// <summary>
        /// Id 0 is Enabled. The parameter is named for the disabled state, so the id answers "is it
        /// disabled": 0 means no.
        /// </summary>
        public static readonly MiTransmitterDisabledStep_4_4 Enabled = new MiTransmitterDisabledStep_4_4(0, "Enabled");

        /// <summary>
        /// Id 1 is Disabled. This is the same 0/1 pattern as the trim set, but here the 1 marks the
        /// disabled state.
        /// </summary>
        public static readonly MiTransmitterDisabledStep_4_4 Disabled = new MiTransmitterDisabledStep_4_4(1, "Disabled");

        /// <summary>
        /// Registry holding the sentinel, Enabled and Disabled in id order. It must stay below
        /// them.
        /// </summary>
        public static readonly Steps<MiTransmitterDisabledStep_4_4> Steps = new Steps<MiTransmitterDisabledStep_4_4>(MiTransmitterDisabledStep_4_4.UnknownStepValue, Enabled, Disabled);

        /// <summary>
        /// Cast from Int32 to MiTransmitterDisabledStep_4_4
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiTransmitterDisabledStep_4_4(int id)
        {
            // Integer lookup. Worked case: 0 matches Enabled and 1 matches Disabled.
            return MiBitErrorRateTest.MiTransmitterDisabledStep_4_4.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiTransmitterDisabledStep_4_4
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiTransmitterDisabledStep_4_4(string name)
        {
            // Name lookup against "Enabled" or "Disabled", capitalised as the identifiers are.
            return MiBitErrorRateTest.MiTransmitterDisabledStep_4_4.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so there are three instances of this type in all.
        /// </summary>
        private MiTransmitterDisabledStep_4_4(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.4
    // ResonanceCircuitQuality
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class ResonanceCircuitQualityStep_4_4 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the obsolete 4.4 ResonanceCircuitQuality set.
        /// </summary>
        public static readonly ResonanceCircuitQualityStep_4_4 UnknownStepValue = new ResonanceCircuitQualityStep_4_4(-1, "UnknownStepValue - MiBitErrorRateTest 4.4 - ResonanceCircuitQuality");

        /// <summary>
        /// Id 0 is "infinity", and ids 1 to 3 are 136kOhm, 68kOhm and 45kOhm.
        /// </summary>
        public static readonly ResonanceCircuitQualityStep_4_4 Infinity = new ResonanceCircuitQualityStep_4_4(0, "infinity");

        public static readonly ResonanceCircuitQualityStep_4_4 _136kOhm = new ResonanceCircuitQualityStep_4_4(1, "136kOhm");

        public static readonly ResonanceCircuitQualityStep_4_4 _68kOhm = new ResonanceCircuitQualityStep_4_4(2, "68kOhm");

        public static readonly ResonanceCircuitQualityStep_4_4 _45kOhm = new ResonanceCircuitQualityStep_4_4(3, "45kOhm");

        /// <summary>
        /// Registry for the 4.4 resistances.
        /// </summary>
        public static readonly Steps<ResonanceCircuitQualityStep_4_4> Steps = new Steps<ResonanceCircuitQualityStep_4_4>(ResonanceCircuitQualityStep_4_4.UnknownStepValue, Infinity, _136kOhm, _68kOhm, _45kOhm);

        /// <summary>
        /// Cast from Int32 to ResonanceCircuitQualityStep_4_4
        /// </summary>
        public static explicit operator MiBitErrorRateTest.ResonanceCircuitQualityStep_4_4(int id)
        {
            // Integer lookup. Worked case: 0 matches Infinity, whose name is "infinity".
            return MiBitErrorRateTest.ResonanceCircuitQualityStep_4_4.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to ResonanceCircuitQualityStep_4_4
        /// </summary>
        public static explicit operator MiBitErrorRateTest.ResonanceCircuitQualityStep_4_4(string name)
        {
            // Name lookup. Worked case: "45kOhm" matches id 3.
            return MiBitErrorRateTest.ResonanceCircuitQualityStep_4_4.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private ResonanceCircuitQualityStep_4_4(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.4
    // SyncPulseTreshold
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class SyncPulseTresholdStep_4_4 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the obsolete 4.4 SyncPulseTreshold set.
        /// </summary>
        public static readonly SyncPulseTresholdStep_4_4 UnknownStepValue = new SyncPulseTresholdStep_4_4(-1, "UnknownStepValue - MiBitErrorRateTest 4.4 - SyncPulseTreshold");

        /// <summary>
        /// Ids 0 to 3 name 320, 240, 160 and 120 values.
        /// </summary>
        public static readonly SyncPulseTresholdStep_4_4 _320values = new SyncPulseTresholdStep_4_4(0, "320values");

        public static readonly SyncPulseTresholdStep_4_4 _240values = new SyncPulseTresholdStep_4_4(1, "240values");

        public static readonly SyncPulseTresholdStep_4_4 _160values = new SyncPulseTresholdStep_4_4(2, "160values");

        public static readonly SyncPulseTresholdStep_4_4 _120values = new SyncPulseTresholdStep_4_4(3, "120values");

        /// <summary>
        /// Registry for the 4.4 counts.
        /// </summary>
        public static readonly Steps<SyncPulseTresholdStep_4_4> Steps = new Steps<SyncPulseTresholdStep_4_4>(SyncPulseTresholdStep_4_4.UnknownStepValue, _320values, _240values, _160values, _120values);

        /// <summary>
        /// Cast from Int32 to SyncPulseTresholdStep_4_4
        /// </summary>
        public static explicit operator MiBitErrorRateTest.SyncPulseTresholdStep_4_4(int id)
        {
            // Integer lookup. Worked case: 0 matches _320values.
            return MiBitErrorRateTest.SyncPulseTresholdStep_4_4.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to SyncPulseTresholdStep_4_4
        /// </summary>
        public static explicit operator MiBitErrorRateTest.SyncPulseTresholdStep_4_4(string name)
        {
            // Name lookup. Worked case: "120values" matches id 3.
            return MiBitErrorRateTest.SyncPulseTresholdStep_4_4.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private SyncPulseTresholdStep_4_4(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 4.4
    // TinnitusGainShape
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class TinnitusGainShapeStep_4_4 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the obsolete 4.4 TinnitusGainShape set.
        /// </summary>
        public static readonly TinnitusGainShapeStep_4_4 UnknownStepValue = new TinnitusGainShapeStep_4_4(-1, "UnknownStepValue - MiBitErrorRateTest 4.4 - TinnitusGainShape");

        /// <summary>
        /// The eight shapes keep ids 0 to 7, with the Custom entries at 5 to 7.
        /// </summary>
        public static readonly TinnitusGainShapeStep_4_4 S = new TinnitusGainShapeStep_4_4(0, "S");

        public static readonly TinnitusGainShapeStep_4_4 M = new TinnitusGainShapeStep_4_4(1, "M");

        public static readonly TinnitusGainShapeStep_4_4 P = new TinnitusGainShapeStep_4_4(2, "P");

        public static readonly TinnitusGainShapeStep_4_4 HP = new TinnitusGainShapeStep_4_4(3, "HP");

        public static readonly TinnitusGainShapeStep_4_4 SP = new TinnitusGainShapeStep_4_4(4, "SP");

        public static readonly TinnitusGainShapeStep_4_4 CustomS = new TinnitusGainShapeStep_4_4(5, "CustomS");

        public static readonly TinnitusGainShapeStep_4_4 CustomM = new TinnitusGainShapeStep_4_4(6, "CustomM");

        public static readonly TinnitusGainShapeStep_4_4 CustomP = new TinnitusGainShapeStep_4_4(7, "CustomP");

        /// <summary>
        /// Registry for the sentinel and the eight 4.4 shapes.
        /// </summary>
        public static readonly Steps<TinnitusGainShapeStep_4_4> Steps = new Steps<TinnitusGainShapeStep_4_4>(TinnitusGainShapeStep_4_4.UnknownStepValue, S, M, P, HP, SP, CustomS, CustomM, CustomP);

        /// <summary>
        /// Cast from Int32 to TinnitusGainShapeStep_4_4
        /// </summary>
        public static explicit operator MiBitErrorRateTest.TinnitusGainShapeStep_4_4(int id)
        {
            // Integer lookup. Worked case: 7 matches CustomP.
            return MiBitErrorRateTest.TinnitusGainShapeStep_4_4.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to TinnitusGainShapeStep_4_4
        /// </summary>
        public static explicit operator MiBitErrorRateTest.TinnitusGainShapeStep_4_4(string name)
        {
            // Name lookup. Worked case: "M" matches id 1.
            return MiBitErrorRateTest.TinnitusGainShapeStep_4_4.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private TinnitusGainShapeStep_4_4(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 6.0
    // McuDummyLoadReduction
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class McuDummyLoadReductionStep_6_0 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 6.0 McuDummyLoadReduction set. The class is marked Obsolete
        /// like the 4.4 classes, so references from outside it are warned, while the ids and names
        /// stay as before.
        /// </summary>
        public static readonly McuDummyLoadReductionStep_6_0 UnknownStepValue = new McuDummyLoadReductionStep_6_0(-1, "UnknownStepValue - MiBitErrorRateTest 6.0 - McuDummyLoadReduction");

        /// <summary>
        /// Tenths from id 0 ("0") to id 9 ("0.9"), the same scale as in every other version in this
        /// file.
        /// </summary>
        public static readonly McuDummyLoadReductionStep_6_0 _0 = new McuDummyLoadReductionStep_6_0(0, "0");

        public static readonly McuDummyLoadReductionStep_6_0 _0_1 = new McuDummyLoadReductionStep_6_0(1, "0.1");

        public static readonly McuDummyLoadReductionStep_6_0 _0_2 = new McuDummyLoadReductionStep_6_0(2, "0.2");

        public static readonly McuDummyLoadReductionStep_6_0 _0_3 = new McuDummyLoadReductionStep_6_0(3, "0.3");

        public static readonly McuDummyLoadReductionStep_6_0 _0_4 = new McuDummyLoadReductionStep_6_0(4, "0.4");

        public static readonly McuDummyLoadReductionStep_6_0 _0_5 = new McuDummyLoadReductionStep_6_0(5, "0.5");

        public static readonly McuDummyLoadReductionStep_6_0 _0_6 = new McuDummyLoadReductionStep_6_0(6, "0.6");

        public static readonly McuDummyLoadReductionStep_6_0 _0_7 = new McuDummyLoadReductionStep_6_0(7, "0.7");

        public static readonly McuDummyLoadReductionStep_6_0 _0_8 = new McuDummyLoadReductionStep_6_0(8, "0.8");

        public static readonly McuDummyLoadReductionStep_6_0 _0_9 = new McuDummyLoadReductionStep_6_0(9, "0.9");

        /// <summary>
        /// Registry for the 6.0 tenths, declared after them.
        /// </summary>
        public static readonly Steps<McuDummyLoadReductionStep_6_0> Steps = new Steps<McuDummyLoadReductionStep_6_0>(McuDummyLoadReductionStep_6_0.UnknownStepValue, _0, _0_1, _0_2, _0_3, _0_4, _0_5, _0_6, _0_7, _0_8, _0_9);

        /// <summary>
        /// Cast from Int32 to McuDummyLoadReductionStep_6_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.McuDummyLoadReductionStep_6_0(int id)
        {
            // Integer lookup. Worked case: 3 matches _0_3.
            return MiBitErrorRateTest.McuDummyLoadReductionStep_6_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to McuDummyLoadReductionStep_6_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.McuDummyLoadReductionStep_6_0(string name)
        {
            // Name lookup. Worked case: "0.7" matches id 7.
            return MiBitErrorRateTest.McuDummyLoadReductionStep_6_0.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private McuDummyLoadReductionStep_6_0(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 6.0
    // MiBerTestDevice
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class MiBerTestDeviceStep_6_0 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the obsolete 6.0 MiBerTestDevice set.
        /// </summary>
        public static readonly MiBerTestDeviceStep_6_0 UnknownStepValue = new MiBerTestDeviceStep_6_0(-1, "UnknownStepValue - MiBitErrorRateTest 6.0 - MiBerTestDevice");

        /// <summary>
        /// Device ids 0 to 3 are unchanged: Dut_Noise, Dut, TestMaster_SftTrigger and TestMaster.
        /// </summary>
        public static readonly MiBerTestDeviceStep_6_0 Dut_Noise = new MiBerTestDeviceStep_6_0(0, "Dut_Noise");

        public static readonly MiBerTestDeviceStep_6_0 Dut = new MiBerTestDeviceStep_6_0(1, "Dut");

        public static readonly MiBerTestDeviceStep_6_0 TestMaster_SftTrigger = new MiBerTestDeviceStep_6_0(2, "TestMaster_SftTrigger");

        public static readonly MiBerTestDeviceStep_6_0 TestMaster = new MiBerTestDeviceStep_6_0(3, "TestMaster");

        /// <summary>
        /// Registry for the 6.0 devices.
        /// </summary>
        public static readonly Steps<MiBerTestDeviceStep_6_0> Steps = new Steps<MiBerTestDeviceStep_6_0>(MiBerTestDeviceStep_6_0.UnknownStepValue, Dut_Noise, Dut, TestMaster_SftTrigger, TestMaster);

        /// <summary>
        /// Cast from Int32 to MiBerTestDeviceStep_6_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestDeviceStep_6_0(int id)
        {
            // Integer lookup. Worked case: 3 matches TestMaster.
            return MiBitErrorRateTest.MiBerTestDeviceStep_6_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiBerTestDeviceStep_6_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestDeviceStep_6_0(string name)
        {
            // Name lookup. Worked case: "Dut" matches id 1.
            return MiBitErrorRateTest.MiBerTestDeviceStep_6_0.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private MiBerTestDeviceStep_6_0(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 6.0
    // MiBerTestResult
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class MiBerTestResultStep_6_0 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the obsolete 6.0 MiBerTestResult set.
        /// </summary>
        public static readonly MiBerTestResultStep_6_0 UnknownStepValue = new MiBerTestResultStep_6_0(-1, "UnknownStepValue - MiBitErrorRateTest 6.0 - MiBerTestResult");

        /// <summary>
        /// Lo uses ids 0 and 1 and hi uses ids 2 and 3; within each pair, pass comes before fail.
        /// </summary>
        public static readonly MiBerTestResultStep_6_0 Audio_lo_pass = new MiBerTestResultStep_6_0(0, "audio-lo pass");

        public static readonly MiBerTestResultStep_6_0 Audio_lo_fail = new MiBerTestResultStep_6_0(1, "audio-lo fail");

        public static readonly MiBerTestResultStep_6_0 Audio_hi_pass = new MiBerTestResultStep_6_0(2, "audio-hi pass");

        public static readonly MiBerTestResultStep_6_0 Audio_hi_fail = new MiBerTestResultStep_6_0(3, "audio-hi fail");

        /// <summary>
        /// Registry for the 6.0 outcomes.
        /// </summary>
        public static readonly Steps<MiBerTestResultStep_6_0> Steps = new Steps<MiBerTestResultStep_6_0>(MiBerTestResultStep_6_0.UnknownStepValue, Audio_lo_pass, Audio_lo_fail, Audio_hi_pass, Audio_hi_fail);

        /// <summary>
        /// Cast from Int32 to MiBerTestResultStep_6_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestResultStep_6_0(int id)
        {
            // Integer lookup. Worked case: 1 matches Audio_lo_fail.
            return MiBitErrorRateTest.MiBerTestResultStep_6_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiBerTestResultStep_6_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestResultStep_6_0(string name)
        {
            // Name lookup. Worked case: "audio-hi pass" matches id 2.
            return MiBitErrorRateTest.MiBerTestResultStep_6_0.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private MiBerTestResultStep_6_0(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 6.0
    // MiBerTestTrimSuccess
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class MiBerTestTrimSuccessStep_6_0 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the obsolete 6.0 MiBerTestTrimSuccess set.
        /// </summary>
        public static readonly MiBerTestTrimSuccessStep_6_0 UnknownStepValue = new MiBerTestTrimSuccessStep_6_0(-1, "UnknownStepValue - MiBitErrorRateTest 6.0 - MiBerTestTrimSuccess");

        /// <summary>
        /// Id 0 is Unsuccessful and id 1 is Successful.
        /// </summary>
        public static readonly MiBerTestTrimSuccessStep_6_0 Unsuccessful = new MiBerTestTrimSuccessStep_6_0(0, "Unsuccessful");

        public static readonly MiBerTestTrimSuccessStep_6_0 Successful = new MiBerTestTrimSuccessStep_6_0(1, "Successful");

        /// <summary>
        /// Registry holding the sentinel and the two outcomes.
        /// </summary>
        public static readonly Steps<MiBerTestTrimSuccessStep_6_0> Steps = new Steps<MiBerTestTrimSuccessStep_6_0>(MiBerTestTrimSuccessStep_6_0.UnknownStepValue, Unsuccessful, Successful);

        /// <summary>
        /// Cast from Int32 to MiBerTestTrimSuccessStep_6_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestTrimSuccessStep_6_0(int id)
        {
            // Integer lookup. Worked case: 0 matches Unsuccessful.
            return MiBitErrorRateTest.MiBerTestTrimSuccessStep_6_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiBerTestTrimSuccessStep_6_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestTrimSuccessStep_6_0(string name)
        {
            // Name lookup against the two capitalised names.
            return MiBitErrorRateTest.MiBerTestTrimSuccessStep_6_0.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private MiBerTestTrimSuccessStep_6_0(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 6.0
    // ResonanceCircuitQuality
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class ResonanceCircuitQualityStep_6_0 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the obsolete 6.0 ResonanceCircuitQuality set.
        /// </summary>
        public static readonly ResonanceCircuitQualityStep_6_0 UnknownStepValue = new ResonanceCircuitQualityStep_6_0(-1, "UnknownStepValue - MiBitErrorRateTest 6.0 - ResonanceCircuitQuality");

        /// <summary>
        /// Id 0 is "infinity", followed by the three resistances at ids 1 to 3 in falling order.
        /// </summary>
        public static readonly ResonanceCircuitQualityStep_6_0 Infinity = new ResonanceCircuitQualityStep_6_0(0, "infinity");

        public static readonly ResonanceCircuitQualityStep_6_0 _136kOhm = new ResonanceCircuitQualityStep_6_0(1, "136kOhm");

        public static readonly ResonanceCircuitQualityStep_6_0 _68kOhm = new ResonanceCircuitQualityStep_6_0(2, "68kOhm");

        public static readonly ResonanceCircuitQualityStep_6_0 _45kOhm = new ResonanceCircuitQualityStep_6_0(3, "45kOhm");

        /// <summary>
        /// Registry for the 6.0 resistances.
        /// </summary>
        public static readonly Steps<ResonanceCircuitQualityStep_6_0> Steps = new Steps<ResonanceCircuitQualityStep_6_0>(ResonanceCircuitQualityStep_6_0.UnknownStepValue, Infinity, _136kOhm, _68kOhm, _45kOhm);

        /// <summary>
        /// Cast from Int32 to ResonanceCircuitQualityStep_6_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.ResonanceCircuitQualityStep_6_0(int id)
        {
            // Integer lookup. Worked case: 2 matches _68kOhm.
            return MiBitErrorRateTest.ResonanceCircuitQualityStep_6_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to ResonanceCircuitQualityStep_6_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.ResonanceCircuitQualityStep_6_0(string name)
        {
            // Name lookup. Worked case: "infinity" in lower case matches id 0.
            return MiBitErrorRateTest.ResonanceCircuitQualityStep_6_0.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private ResonanceCircuitQualityStep_6_0(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 6.0
    // TinnitusGainShape
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class TinnitusGainShapeStep_6_0 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the obsolete 6.0 TinnitusGainShape set.
        /// </summary>
        public static readonly TinnitusGainShapeStep_6_0 UnknownStepValue = new TinnitusGainShapeStep_6_0(-1, "UnknownStepValue - MiBitErrorRateTest 6.0 - TinnitusGainShape");

        /// <summary>
        /// Shapes at ids 0 to 7, in the same order as in every other version here.
        /// </summary>
        public static readonly TinnitusGainShapeStep_6_0 S = new TinnitusGainShapeStep_6_0(0, "S");

        public static readonly TinnitusGainShapeStep_6_0 M = new TinnitusGainShapeStep_6_0(1, "M");

        public static readonly TinnitusGainShapeStep_6_0 P = new TinnitusGainShapeStep_6_0(2, "P");

        public static readonly TinnitusGainShapeStep_6_0 HP = new TinnitusGainShapeStep_6_0(3, "HP");

        public static readonly TinnitusGainShapeStep_6_0 SP = new TinnitusGainShapeStep_6_0(4, "SP");

        public static readonly TinnitusGainShapeStep_6_0 CustomS = new TinnitusGainShapeStep_6_0(5, "CustomS");

        public static readonly TinnitusGainShapeStep_6_0 CustomM = new TinnitusGainShapeStep_6_0(6, "CustomM");

        public static readonly TinnitusGainShapeStep_6_0 CustomP = new TinnitusGainShapeStep_6_0(7, "CustomP");

        /// <summary>
        /// Registry for the sentinel and the eight 6.0 shapes.
        /// </summary>
        public static readonly Steps<TinnitusGainShapeStep_6_0> Steps = new Steps<TinnitusGainShapeStep_6_0>(TinnitusGainShapeStep_6_0.UnknownStepValue, S, M, P, HP, SP, CustomS, CustomM, CustomP);

        /// <summary>
        /// Cast from Int32 to TinnitusGainShapeStep_6_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.TinnitusGainShapeStep_6_0(int id)
        {
            // Integer lookup. Worked case: 5 matches CustomS.
            return MiBitErrorRateTest.TinnitusGainShapeStep_6_0.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to TinnitusGainShapeStep_6_0
        /// </summary>
        public static explicit operator MiBitErrorRateTest.TinnitusGainShapeStep_6_0(string name)
        {
            // Name lookup. Worked case: "P" matches id 2.
            return MiBitErrorRateTest.TinnitusGainShapeStep_6_0.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private TinnitusGainShapeStep_6_0(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 6.1
    // McuDummyLoadReduction
    public sealed class McuDummyLoadReductionStep_6_1 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 6.1 McuDummyLoadReduction set. The 6.1 classes carry no
        /// Obsolete attribute, so referencing them raises no warning.
        /// </summary>
        public static readonly McuDummyLoadReductionStep_6_1 UnknownStepValue = new McuDummyLoadReductionStep_6_1(-1, "UnknownStepValue - MiBitErrorRateTest 6.1 - McuDummyLoadReduction");

        /// <summary>
        /// Tenths from "0" at id 0 to "0.9" at id 9, unchanged across all versions here.
        /// </summary>
        public static readonly McuDummyLoadReductionStep_6_1 _0 = new McuDummyLoadReductionStep_6_1(0, "0");

        public static readonly McuDummyLoadReductionStep_6_1 _0_1 = new McuDummyLoadReductionStep_6_1(1, "0.1");

        public static readonly McuDummyLoadReductionStep_6_1 _0_2 = new McuDummyLoadReductionStep_6_1(2, "0.2");

        public static readonly McuDummyLoadReductionStep_6_1 _0_3 = new McuDummyLoadReductionStep_6_1(3, "0.3");

        public static readonly McuDummyLoadReductionStep_6_1 _0_4 = new McuDummyLoadReductionStep_6_1(4, "0.4");

        public static readonly McuDummyLoadReductionStep_6_1 _0_5 = new McuDummyLoadReductionStep_6_1(5, "0.5");

        public static readonly McuDummyLoadReductionStep_6_1 _0_6 = new McuDummyLoadReductionStep_6_1(6, "0.6");

        public static readonly McuDummyLoadReductionStep_6_1 _0_7 = new McuDummyLoadReductionStep_6_1(7, "0.7");

        public static readonly McuDummyLoadReductionStep_6_1 _0_8 = new McuDummyLoadReductionStep_6_1(8, "0.8");

        public static readonly McuDummyLoadReductionStep_6_1 _0_9 = new McuDummyLoadReductionStep_6_1(9, "0.9");

        /// <summary>
        /// Registry for the 6.1 tenths. It must stay below the eleven fields it lists.
        /// </summary>
        public static readonly Steps<McuDummyLoadReductionStep_6_1> Steps = new Steps<McuDummyLoadReductionStep_6_1>(McuDummyLoadReductionStep_6_1.UnknownStepValue, _0, _0_1, _0_2, _0_3, _0_4, _0_5, _0_6, _0_7, _0_8, _0_9);

        /// <summary>
        /// Cast from Int32 to McuDummyLoadReductionStep_6_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.McuDummyLoadReductionStep_6_1(int id)
        {
            // Integer lookup. Worked case: 6 matches _0_6, named "0.6".
            return MiBitErrorRateTest.McuDummyLoadReductionStep_6_1.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to McuDummyLoadReductionStep_6_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.McuDummyLoadReductionStep_6_1(string name)
        {
            // Name lookup. Worked case: "0.1" matches id 1.
            return MiBitErrorRateTest.McuDummyLoadReductionStep_6_1.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private McuDummyLoadReductionStep_6_1(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 6.1
    // MiBerTestDevice
    public sealed class MiBerTestDeviceStep_6_1 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 6.1 MiBerTestDevice set.
        /// </summary>
        public static readonly MiBerTestDeviceStep_6_1 UnknownStepValue = new MiBerTestDeviceStep_6_1(-1, "UnknownStepValue - MiBitErrorRateTest 6.1 - MiBerTestDevice");

        /// <summary>
        /// Device ids 0 to 3, with the same names as in the earlier versions.
        /// </summary>
        public static readonly MiBerTestDeviceStep_6_1 Dut_Noise = new MiBerTestDeviceStep_6_1(0, "Dut_Noise");

        public static readonly MiBerTestDeviceStep_6_1 Dut = new MiBerTestDeviceStep_6_1(1, "Dut");

        public static readonly MiBerTestDeviceStep_6_1 TestMaster_SftTrigger = new MiBerTestDeviceStep_6_1(2, "TestMaster_SftTrigger");

        public static readonly MiBerTestDeviceStep_6_1 TestMaster = new MiBerTestDeviceStep_6_1(3, "TestMaster");

        /// <summary>
        /// Registry for the 6.1 devices.
        /// </summary>
        public static readonly Steps<MiBerTestDeviceStep_6_1> Steps = new Steps<MiBerTestDeviceStep_6_1>(MiBerTestDeviceStep_6_1.UnknownStepValue, Dut_Noise, Dut, TestMaster_SftTrigger, TestMaster);

        /// <summary>
        /// Cast from Int32 to MiBerTestDeviceStep_6_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestDeviceStep_6_1(int id)
        {
            // Integer lookup. Worked case: 2 matches TestMaster_SftTrigger.
            return MiBitErrorRateTest.MiBerTestDeviceStep_6_1.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiBerTestDeviceStep_6_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestDeviceStep_6_1(string name)
        {
            // Name lookup. Worked case: "Dut_Noise" matches id 0.
            return MiBitErrorRateTest.MiBerTestDeviceStep_6_1.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private MiBerTestDeviceStep_6_1(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 6.1
    // MiBerTestResult
    public sealed class MiBerTestResultStep_6_1 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 6.1 MiBerTestResult set.
        /// </summary>
        public static readonly MiBerTestResultStep_6_1 UnknownStepValue = new MiBerTestResultStep_6_1(-1, "UnknownStepValue - MiBitErrorRateTest 6.1 - MiBerTestResult");

        /// <summary>
        /// The even-pass, odd-fail layout: lo uses ids 0 and 1, hi uses ids 2 and 3. The names use
        /// hyphens and spaces.
        /// </summary>
        public static readonly MiBerTestResultStep_6_1 Audio_lo_pass = new MiBerTestResultStep_6_1(0, "audio-lo pass");

        public static readonly MiBerTestResultStep_6_1 Audio_lo_fail = new MiBerTestResultStep_6_1(1, "audio-lo fail");

        public static readonly MiBerTestResultStep_6_1 Audio_hi_pass = new MiBerTestResultStep_6_1(2, "audio-hi pass");

        public static readonly MiBerTestResultStep_6_1 Audio_hi_fail = new MiBerTestResultStep_6_1(3, "audio-hi fail");

        /// <summary>
        /// Registry for the 6.1 outcomes.
        /// </summary>
        public static readonly Steps<MiBerTestResultStep_6_1> Steps = new Steps<MiBerTestResultStep_6_1>(MiBerTestResultStep_6_1.UnknownStepValue, Audio_lo_pass, Audio_lo_fail, Audio_hi_pass, Audio_hi_fail);

        /// <summary>
        /// Cast from Int32 to MiBerTestResultStep_6_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestResultStep_6_1(int id)
        {
            // Integer lookup. Worked case: 3 matches Audio_hi_fail.
            return MiBitErrorRateTest.MiBerTestResultStep_6_1.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiBerTestResultStep_6_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestResultStep_6_1(string name)
        {
            // Name lookup. Worked case: "audio-lo fail" matches id 1.
            return MiBitErrorRateTest.MiBerTestResultStep_6_1.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private MiBerTestResultStep_6_1(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 6.1
    // MiBerTestTrimSuccess
    public sealed class MiBerTestTrimSuccessStep_6_1 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 6.1 MiBerTestTrimSuccess set.
        /// </summary>
        public static readonly MiBerTestTrimSuccessStep_6_1 UnknownStepValue = new MiBerTestTrimSuccessStep_6_1(-1, "UnknownStepValue - MiBitErrorRateTest 6.1 - MiBerTestTrimSuccess");

        /// <summary>
        /// Id 0 is Unsuccessful and id 1 is Successful.
        /// </summary>
        public static readonly MiBerTestTrimSuccessStep_6_1 Unsuccessful = new MiBerTestTrimSuccessStep_6_1(0, "Unsuccessful");

        public static readonly MiBerTestTrimSuccessStep_6_1 Successful = new MiBerTestTrimSuccessStep_6_1(1, "Successful");

        /// <summary>
        /// Registry holding the sentinel and the two outcomes.
        /// </summary>
        public static readonly Steps<MiBerTestTrimSuccessStep_6_1> Steps = new Steps<MiBerTestTrimSuccessStep_6_1>(MiBerTestTrimSuccessStep_6_1.UnknownStepValue, Unsuccessful, Successful);

        /// <summary>
        /// Cast from Int32 to MiBerTestTrimSuccessStep_6_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestTrimSuccessStep_6_1(int id)
        {
            // Integer lookup. Worked case: 1 matches Successful.
            return MiBitErrorRateTest.MiBerTestTrimSuccessStep_6_1.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiBerTestTrimSuccessStep_6_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiBerTestTrimSuccessStep_6_1(string name)
        {
            // Name lookup against "Unsuccessful" or "Successful".
            return MiBitErrorRateTest.MiBerTestTrimSuccessStep_6_1.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private MiBerTestTrimSuccessStep_6_1(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 6.1
    // MiTransmitterDisabled
    public sealed class MiTransmitterDisabledStep_6_1 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 6.1 MiTransmitterDisabled set. It has the same layout as the
        /// 4.4 set but is a distinct type without the Obsolete attribute.
        /// </summary>
        public static readonly MiTransmitterDisabledStep_6_1 UnknownStepValue = new MiTransmitterDisabledStep_6_1(-1, "UnknownStepValue - MiBitErrorRateTest 6.1 - MiTransmitterDisabled");

        /// <summary>
        /// Id 0 is Enabled, meaning the disabled flag is off.
        /// </summary>
        public static readonly MiTransmitterDisabledStep_6_1 Enabled = new MiTransmitterDisabledStep_6_1(0, "Enabled");

        /// <summary>
        /// Id 1 is Disabled, meaning the flag is on.
        /// </summary>
        public static readonly MiTransmitterDisabledStep_6_1 Disabled = new MiTransmitterDisabledStep_6_1(1, "Disabled");

        /// <summary>
        /// Registry holding the sentinel, Enabled and Disabled, declared after all three.
        /// </summary>
        public static readonly Steps<MiTransmitterDisabledStep_6_1> Steps = new Steps<MiTransmitterDisabledStep_6_1>(MiTransmitterDisabledStep_6_1.UnknownStepValue, Enabled, Disabled);

        /// <summary>
        /// Cast from Int32 to MiTransmitterDisabledStep_6_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiTransmitterDisabledStep_6_1(int id)
        {
            // Integer lookup. Worked case: 1 matches Disabled.
            return MiBitErrorRateTest.MiTransmitterDisabledStep_6_1.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to MiTransmitterDisabledStep_6_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.MiTransmitterDisabledStep_6_1(string name)
        {
            // Name lookup. Worked case: "Enabled" matches id 0.
            return MiBitErrorRateTest.MiTransmitterDisabledStep_6_1.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so there are three instances of this type in all.
        /// </summary>
        private MiTransmitterDisabledStep_6_1(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 6.1
    // ResonanceCircuitQuality
    public sealed class ResonanceCircuitQualityStep_6_1 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 6.1 ResonanceCircuitQuality set.
        /// </summary>
        public static readonly ResonanceCircuitQualityStep_6_1 UnknownStepValue = new ResonanceCircuitQualityStep_6_1(-1, "UnknownStepValue - MiBitErrorRateTest 6.1 - ResonanceCircuitQuality");

        /// <summary>
        /// Id 0 is "infinity", followed by 136kOhm, 68kOhm and 45kOhm at ids 1 to 3.
        /// </summary>
        public static readonly ResonanceCircuitQualityStep_6_1 Infinity = new ResonanceCircuitQualityStep_6_1(0, "infinity");

        public static readonly ResonanceCircuitQualityStep_6_1 _136kOhm = new ResonanceCircuitQualityStep_6_1(1, "136kOhm");

        public static readonly ResonanceCircuitQualityStep_6_1 _68kOhm = new ResonanceCircuitQualityStep_6_1(2, "68kOhm");

        public static readonly ResonanceCircuitQualityStep_6_1 _45kOhm = new ResonanceCircuitQualityStep_6_1(3, "45kOhm");

        /// <summary>
        /// Registry in id order for the 6.1 resistances.
        /// </summary>
        public static readonly Steps<ResonanceCircuitQualityStep_6_1> Steps = new Steps<ResonanceCircuitQualityStep_6_1>(ResonanceCircuitQualityStep_6_1.UnknownStepValue, Infinity, _136kOhm, _68kOhm, _45kOhm);

        /// <summary>
        /// Cast from Int32 to ResonanceCircuitQualityStep_6_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.ResonanceCircuitQualityStep_6_1(int id)
        {
            // Integer lookup. Worked case: 1 matches _136kOhm.
            return MiBitErrorRateTest.ResonanceCircuitQualityStep_6_1.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to ResonanceCircuitQualityStep_6_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.ResonanceCircuitQualityStep_6_1(string name)
        {
            // Name lookup. Worked case: "45kOhm" matches id 3.
            return MiBitErrorRateTest.ResonanceCircuitQualityStep_6_1.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so the set is closed.
        /// </summary>
        private ResonanceCircuitQualityStep_6_1(int id, string name) : base(id, name) 
        {
        }
    }

    // MiBitErrorRateTest 6.1
    // TinnitusGainShape
    public sealed class TinnitusGainShapeStep_6_1 : Step
    {
        /// <summary>
        /// Sentinel with id -1 for the 6.1 TinnitusGainShape set, the last class in the file.
        /// </summary>
        public static readonly TinnitusGainShapeStep_6_1 UnknownStepValue = new TinnitusGainShapeStep_6_1(-1, "UnknownStepValue - MiBitErrorRateTest 6.1 - TinnitusGainShape");

        /// <summary>
        /// The eight shapes keep ids 0 to 7: S, M, P, HP and SP, then CustomS, CustomM and CustomP.
        /// </summary>
        public static readonly TinnitusGainShapeStep_6_1 S = new TinnitusGainShapeStep_6_1(0, "S");

        public static readonly TinnitusGainShapeStep_6_1 M = new TinnitusGainShapeStep_6_1(1, "M");

        public static readonly TinnitusGainShapeStep_6_1 P = new TinnitusGainShapeStep_6_1(2, "P");

        public static readonly TinnitusGainShapeStep_6_1 HP = new TinnitusGainShapeStep_6_1(3, "HP");

        public static readonly TinnitusGainShapeStep_6_1 SP = new TinnitusGainShapeStep_6_1(4, "SP");

        public static readonly TinnitusGainShapeStep_6_1 CustomS = new TinnitusGainShapeStep_6_1(5, "CustomS");

        public static readonly TinnitusGainShapeStep_6_1 CustomM = new TinnitusGainShapeStep_6_1(6, "CustomM");

        public static readonly TinnitusGainShapeStep_6_1 CustomP = new TinnitusGainShapeStep_6_1(7, "CustomP");

        /// <summary>
        /// Registry for the sentinel and the eight 6.1 shapes, listed in id order below their
        /// declarations.
        /// </summary>
        public static readonly Steps<TinnitusGainShapeStep_6_1> Steps = new Steps<TinnitusGainShapeStep_6_1>(TinnitusGainShapeStep_6_1.UnknownStepValue, S, M, P, HP, SP, CustomS, CustomM, CustomP);

        /// <summary>
        /// Cast from Int32 to TinnitusGainShapeStep_6_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.TinnitusGainShapeStep_6_1(int id)
        {
            // Integer lookup. Worked case: 6 matches CustomM.
            return MiBitErrorRateTest.TinnitusGainShapeStep_6_1.Steps.GetStepByID(id);
        }

        /// <summary>
        /// Cast from String to TinnitusGainShapeStep_6_1
        /// </summary>
        public static explicit operator MiBitErrorRateTest.TinnitusGainShapeStep_6_1(string name)
        {
            // Name lookup. Worked case: "SP" matches id 4.
            return MiBitErrorRateTest.TinnitusGainShapeStep_6_1.Steps.GetStepByName(name);
        }

        /// <summary>
        /// Private constructor, so no shape of this type exists beyond the nine declared instances.
        /// </summary>
        private TinnitusGainShapeStep_6_1(int id, string name) : base(id, name) 
        {
        }
    }

} 

}
