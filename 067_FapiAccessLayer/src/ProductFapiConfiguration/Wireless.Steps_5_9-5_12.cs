/*
 * Defines closed sets of named, integer-coded values for wireless settings, states and test
 * results, grouped by the 5.9 and 5.12 suffixes and nested as sealed Step subclasses inside
 * Wireless. Most classes follow one pattern: static readonly instances pair an id with a display
 * name, a static constructor passes them to a per-type Steps<T> registry, and explicit casts from
 * int or string resolve a raw id or a display name to an instance through that registry. Each set
 * carries an UnknownStepValue with id -1 beside its real values. Where values are listed, the real
 * ids start at 0 and rise by one. Static field initializers run before the static constructor, so
 * the instances exist before the registry is built, and the first cast on a type triggers both.
 */
namespace FapiAccessLayer.ProductFapiConfiguration;

public partial class Wireless
{
    public sealed partial class RfProductionTestStatusStep_5_9 : Step
    {
        /// <summary>
        /// Each field is assigned inside the Steps argument list. C# evaluates arguments left to
        /// right, so the instances are created in id order from -1 to 4, and each field already
        /// holds its instance when the registry receives it.
        /// </summary>
        static RfProductionTestStatusStep_5_9()
        {
            Steps = new Steps<RfProductionTestStatusStep_5_9>(UnknownStepValue = new RfProductionTestStatusStep_5_9(-1, "UnknownStepValue - Wireless 5.9 - RfProductionTestStatus"),
                                                                  Idle = new RfProductionTestStatusStep_5_9(0, "idle"),
                                                                  Busy = new RfProductionTestStatusStep_5_9(1, "busy"),
                                                                 Error = new RfProductionTestStatusStep_5_9(2, "error"),
                                                               Success = new RfProductionTestStatusStep_5_9(3, "success"),
                                                              Reserved = new RfProductionTestStatusStep_5_9(4, "reserved"));
        }
        /// <summary>
        /// Private, so only this class's own static initialization can create values; it passes id
        /// and name to Step unchanged.
        /// </summary>
        private RfProductionTestStatusStep_5_9(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Four threshold choices, ids 0 to 3, whose names run from "320values" down to "120values", so
    /// a larger id carries a smaller count in its name. The fields start with an underscore because
    /// a C# identifier cannot begin with a digit.
    /// </summary>
    public sealed class SyncPulseTresholdStep_5_9 : Step
    {
        /// <summary>
        /// Id -1 lies outside the 0 to 3 range of the real values. Its name includes the group and
        /// the setting, which sets it apart from the unknown values of the other types.
        /// </summary>
        public static readonly SyncPulseTresholdStep_5_9 UnknownStepValue = new SyncPulseTresholdStep_5_9(-1, "UnknownStepValue - Wireless 5.9 - SyncPulseTreshold");

        public static readonly SyncPulseTresholdStep_5_9 _320values = new SyncPulseTresholdStep_5_9(0, "320values");
        public static readonly SyncPulseTresholdStep_5_9 _240values = new SyncPulseTresholdStep_5_9(1, "240values");
        public static readonly SyncPulseTresholdStep_5_9 _160values = new SyncPulseTresholdStep_5_9(2, "160values");
        public static readonly SyncPulseTresholdStep_5_9 _120values = new SyncPulseTresholdStep_5_9(3, "120values");
        /// <summary>
        /// Declared after the instances and assigned only in the static constructor. Field
        /// initializers run first in textual order, so the registry receives no null entry. A field
        /// initializer placed above the instances would pass them while they were still null.
        /// </summary>
        public static readonly Steps<SyncPulseTresholdStep_5_9> Steps;

        /// <summary>
        /// Looks a raw id up in the registry; for example, (SyncPulseTresholdStep_5_9)2 yields
        /// _160values. Calling this operator first runs type initialization, so Steps is filled
        /// before the lookup.
        /// </summary>
        public static explicit operator SyncPulseTresholdStep_5_9(int id)
        {
            return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Matches against the display name given as the second constructor argument, not the C#
        /// field name. So "160values" is a registered name, while "_160values" is not.
        /// </summary>
        public static explicit operator SyncPulseTresholdStep_5_9(string name)
        {
            return Steps.GetStepByName(name);
        }
        /// <summary>
        /// Registration order follows id order, beginning with UnknownStepValue at -1.
        /// </summary>
        static SyncPulseTresholdStep_5_9()
        {
            Steps = new Steps<SyncPulseTresholdStep_5_9>(UnknownStepValue,
                                                           _320values,
                                                           _240values,
                                                           _160values,
                                                           _120values);
        }
        /// <summary>
        /// Private, so the five instances above are the only values of this type.
        /// </summary>
        private SyncPulseTresholdStep_5_9(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Two sync states, ids 0 and 1, plus UnknownStepValue, which makes three registered entries.
    /// </summary>
    public sealed class WirelessMiSyncStateStep_5_9 : Step
    {
        public static readonly WirelessMiSyncStateStep_5_9 UnknownStepValue = new WirelessMiSyncStateStep_5_9(-1, "UnknownStepValue - Wireless 5.9 - WirelessMiSyncState");

        /// <summary>
        /// The display name keeps the space ("not synchronized") where the field uses an
        /// underscore, so a name cast needs the spaced form.
        /// </summary>
        public static readonly WirelessMiSyncStateStep_5_9 Not_synchronized = new WirelessMiSyncStateStep_5_9(0, "not synchronized");
        public static readonly WirelessMiSyncStateStep_5_9 Synchronized     = new WirelessMiSyncStateStep_5_9(1, "synchronized");
        public static readonly Steps<WirelessMiSyncStateStep_5_9> Steps;

        /// <summary>
        /// For example, (WirelessMiSyncStateStep_5_9)1 yields Synchronized through the registry
        /// lookup.
        /// </summary>
        public static explicit operator WirelessMiSyncStateStep_5_9(int id)
        {
            return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Takes the display name, such as "synchronized", not the field name "Synchronized"; the
        /// two differ in case.
        /// </summary>
        public static explicit operator WirelessMiSyncStateStep_5_9(string name)
        {
            return Steps.GetStepByName(name);
        }
        static WirelessMiSyncStateStep_5_9()
        {
            // Only the instances passed here are handed to the registry that both casts consult.
            Steps = new Steps<WirelessMiSyncStateStep_5_9>(UnknownStepValue,
                                                           Not_synchronized,
                                                               Synchronized);
        }
        private WirelessMiSyncStateStep_5_9(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Trim outcome: a raw 0 stands for Unsuccessful and a raw 1 for Successful, so a zero reading
    /// maps to the failure value.
    /// </summary>
    public sealed class WirelessMiTrimSuccessStep_5_9 : Step
    {
        public static readonly WirelessMiTrimSuccessStep_5_9 UnknownStepValue = new WirelessMiTrimSuccessStep_5_9(-1, "UnknownStepValue - Wireless 5.9 - WirelessMiTrimSuccess");

        public static readonly WirelessMiTrimSuccessStep_5_9 Unsuccessful = new WirelessMiTrimSuccessStep_5_9(0, "Unsuccessful");
        public static readonly WirelessMiTrimSuccessStep_5_9 Successful   = new WirelessMiTrimSuccessStep_5_9(1, "Successful");
        public static readonly Steps<WirelessMiTrimSuccessStep_5_9> Steps;

        /// <summary>
        /// For example, (WirelessMiTrimSuccessStep_5_9)0 yields Unsuccessful.
        /// </summary>
        public static explicit operator WirelessMiTrimSuccessStep_5_9(int id)
        {
            return Steps.GetStepByID(id);
        }

        /// <summary>
        /// The display names here are capitalized exactly like the fields: "Unsuccessful" and
        /// "Successful".
        /// </summary>
        public static explicit operator WirelessMiTrimSuccessStep_5_9(string name)
        {
            return Steps.GetStepByName(name);
        }
        static WirelessMiTrimSuccessStep_5_9()
        {
            Steps = new Steps<WirelessMiTrimSuccessStep_5_9>(UnknownStepValue,
                                                                 Unsuccessful,
                                                                   Successful);
        }
        private WirelessMiTrimSuccessStep_5_9(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Role override with ids in declaration order: Off 0, Slave 1, Master 2, plus UnknownStepValue
    /// at -1.
    /// </summary>
    public sealed class WlsMasterSlaveConfigOverrideStep_5_9 : Step
    {
        public static readonly WlsMasterSlaveConfigOverrideStep_5_9 UnknownStepValue = new WlsMasterSlaveConfigOverrideStep_5_9(-1, "UnknownStepValue - Wireless 5.9 - WlsMasterSlaveConfigOverride");

        public static readonly WlsMasterSlaveConfigOverrideStep_5_9 Off     = new WlsMasterSlaveConfigOverrideStep_5_9(0, "Off");
        public static readonly WlsMasterSlaveConfigOverrideStep_5_9 Slave   = new WlsMasterSlaveConfigOverrideStep_5_9(1, "Slave");
        public static readonly WlsMasterSlaveConfigOverrideStep_5_9 Master  = new WlsMasterSlaveConfigOverrideStep_5_9(2, "Master");
        public static readonly Steps<WlsMasterSlaveConfigOverrideStep_5_9> Steps;

        /// <summary>
        /// For example, (WlsMasterSlaveConfigOverrideStep_5_9)2 yields Master, and 1 yields Slave.
        /// </summary>
        public static explicit operator WlsMasterSlaveConfigOverrideStep_5_9(int id)
        {
            return Steps.GetStepByID(id);
        }

        /// <summary>
        /// The name "Off" is also used in WlsTestModeStep_5_9. Each closed Steps&lt;T&gt; is a
        /// separate static field, so the two registries do not clash.
        /// </summary>
        public static explicit operator WlsMasterSlaveConfigOverrideStep_5_9(string name)
        {
            return Steps.GetStepByName(name);
        }
        static WlsMasterSlaveConfigOverrideStep_5_9()
        {
            Steps = new Steps<WlsMasterSlaveConfigOverrideStep_5_9>(UnknownStepValue,
                                                                         Off,
                                                                       Slave,
                                                                      Master);
        }
        private WlsMasterSlaveConfigOverrideStep_5_9(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Four test modes, ids 0 to 3, from Off through shield box test; the display names after Off
    /// are lower case with spaces.
    /// </summary>
    public sealed class WlsTestModeStep_5_9 : Step
    {
        public static readonly WlsTestModeStep_5_9 UnknownStepValue = new WlsTestModeStep_5_9(-1, "UnknownStepValue - Wireless 5.9 - WlsTestMode");

        public static readonly WlsTestModeStep_5_9 Off             = new WlsTestModeStep_5_9(0, "Off");
        /// <summary>
        /// The field Audio_low has the display name "audio low", so the name cast needs the
        /// lower-case, spaced spelling.
        /// </summary>
        public static readonly WlsTestModeStep_5_9 Audio_low       = new WlsTestModeStep_5_9(1, "audio low");
        public static readonly WlsTestModeStep_5_9 Audio_high      = new WlsTestModeStep_5_9(2, "audio high");
        public static readonly WlsTestModeStep_5_9 Shield_box_test = new WlsTestModeStep_5_9(3, "shield box test");
        public static readonly Steps<WlsTestModeStep_5_9> Steps;

        /// <summary>
        /// For example, (WlsTestModeStep_5_9)3 yields Shield_box_test.
        /// </summary>
        public static explicit operator WlsTestModeStep_5_9(int id)
        {
            return Steps.GetStepByID(id);
        }

        /// <summary>
        /// "shield box test" resolves to Shield_box_test; the field name with underscores is not a
        /// registered name.
        /// </summary>
        public static explicit operator WlsTestModeStep_5_9(string name)
        {
            return Steps.GetStepByName(name);
        }
        static WlsTestModeStep_5_9()
        {
            Steps = new Steps<WlsTestModeStep_5_9>(UnknownStepValue,
                                                        Off,
                                                  Audio_low,
                                                 Audio_high,
                                            Shield_box_test);
        }
        private WlsTestModeStep_5_9(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Keep-alive interval. Id 0 turns keep-alive off, and each id n from 1 to 15 names an interval
    /// of 30 × n seconds: id 1 is "30sec", id 4 is "120sec" and id 15 is "450sec".
    /// </summary>
    public sealed class CommandInput_KeepAliveSendIntervalStep_5_9 : Step
    {
        public static readonly CommandInput_KeepAliveSendIntervalStep_5_9 UnknownStepValue = new CommandInput_KeepAliveSendIntervalStep_5_9(-1, "UnknownStepValue - Wireless 5.9 - KeepAliveSendInterval");

        /// <summary>
        /// Id 0 is the off setting, not a zero-length interval; intervals begin at id 1.
        /// </summary>
        public static readonly CommandInput_KeepAliveSendIntervalStep_5_9 KeepAliveOff = new CommandInput_KeepAliveSendIntervalStep_5_9(0, "KeepAliveOff");
        public static readonly CommandInput_KeepAliveSendIntervalStep_5_9 _30sec      = new CommandInput_KeepAliveSendIntervalStep_5_9(1, "30sec");
        public static readonly CommandInput_KeepAliveSendIntervalStep_5_9 _60sec      = new CommandInput_KeepAliveSendIntervalStep_5_9(2, "60sec");
        public static readonly CommandInput_KeepAliveSendIntervalStep_5_9 _90sec      = new CommandInput_KeepAliveSendIntervalStep_5_9(3, "90sec");
        public static readonly CommandInput_KeepAliveSendIntervalStep_5_9 _120sec     = new CommandInput_KeepAliveSendIntervalStep_5_9(4, "120sec");
        public static readonly CommandInput_KeepAliveSendIntervalStep_5_9 _150sec     = new CommandInput_KeepAliveSendIntervalStep_5_9(5, "150sec");
        public static readonly CommandInput_KeepAliveSendIntervalStep_5_9 _180sec     = new CommandInput_KeepAliveSendIntervalStep_5_9(6, "180sec");
        public static readonly CommandInput_KeepAliveSendIntervalStep_5_9 _210sec     = new CommandInput_KeepAliveSendIntervalStep_5_9(7, "210sec");
        public static readonly CommandInput_KeepAliveSendIntervalStep_5_9 _240sec     = new CommandInput_KeepAliveSendIntervalStep_5_9(8, "240sec");
        public static readonly CommandInput_KeepAliveSendIntervalStep_5_9 _270sec     = new CommandInput_KeepAliveSendIntervalStep_5_9(9, "270sec");
        public static readonly CommandInput_KeepAliveSendIntervalStep_5_9 _300sec     = new CommandInput_KeepAliveSendIntervalStep_5_9(10, "300sec");
        public static readonly CommandInput_KeepAliveSendIntervalStep_5_9 _330sec     = new CommandInput_KeepAliveSendIntervalStep_5_9(11, "330sec");
        public static readonly CommandInput_KeepAliveSendIntervalStep_5_9 _360sec     = new CommandInput_KeepAliveSendIntervalStep_5_9(12, "360sec");
        public static readonly CommandInput_KeepAliveSendIntervalStep_5_9 _390sec     = new CommandInput_KeepAliveSendIntervalStep_5_9(13, "390sec");
        public static readonly CommandInput_KeepAliveSendIntervalStep_5_9 _420sec     = new CommandInput_KeepAliveSendIntervalStep_5_9(14, "420sec");
        public static readonly CommandInput_KeepAliveSendIntervalStep_5_9 _450sec     = new CommandInput_KeepAliveSendIntervalStep_5_9(15, "450sec");
        /// <summary>
        /// Receives seventeen entries: UnknownStepValue, KeepAliveOff and fifteen interval values.
        /// </summary>
        public static readonly Steps<CommandInput_KeepAliveSendIntervalStep_5_9> Steps;

        /// <summary>
        /// For example, (CommandInput_KeepAliveSendIntervalStep_5_9)10 yields _300sec, since 30 ×
        /// 10 = 300.
        /// </summary>
        public static explicit operator CommandInput_KeepAliveSendIntervalStep_5_9(int id)
        {
            return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Takes names such as "300sec", with no underscore and no space between the number and
        /// "sec".
        /// </summary>
        public static explicit operator CommandInput_KeepAliveSendIntervalStep_5_9(string name)
        {
            return Steps.GetStepByName(name);
        }
        static CommandInput_KeepAliveSendIntervalStep_5_9()
        {
            // The arguments follow id order from -1 to 15. A new interval needs both a field and
            // an entry in this list to reach the registry.
            Steps = new Steps<CommandInput_KeepAliveSendIntervalStep_5_9>(UnknownStepValue,
                                                                    KeepAliveOff,
                                                                                _30sec,
                                                                                _60sec,
                                                                                _90sec,
                                                                                _120sec,
                                                                                _150sec,
                                                                                _180sec,
                                                                                _210sec,
                                                                                _240sec,
                                                                                _270sec,
                                                                                _300sec,
                                                                                _330sec,
                                                                                _360sec,
                                                                                _390sec,
                                                                                _420sec,
                                                                                _450sec);
        }
        private CommandInput_KeepAliveSendIntervalStep_5_9(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// RF operating modes, ids 0 to 3. RfOperatingModeStep_5_12 keeps the same four ids and adds
    /// Disabled at 4, but it spells "low power" and "standby" differently from "Low Power" and
    /// "Stand by" here.
    /// </summary>
    public sealed class CommandInput_RfOpModeStep_5_9 : Step
    {
        public static readonly CommandInput_RfOpModeStep_5_9 UnknownStepValue = new CommandInput_RfOpModeStep_5_9(-1, "UnknownStepValue - Wireless 5.9 - RfOpMode");

        /// <summary>
        /// The display names use spaces and capitals ("RF off"), so a name cast must match this
        /// exact spelling.
        /// </summary>
        public static readonly CommandInput_RfOpModeStep_5_9 RF_off     = new CommandInput_RfOpModeStep_5_9(0, "RF off");
        public static readonly CommandInput_RfOpModeStep_5_9 RF_on      = new CommandInput_RfOpModeStep_5_9(1, "RF on");
        public static readonly CommandInput_RfOpModeStep_5_9 Low_Power  = new CommandInput_RfOpModeStep_5_9(2, "Low Power");
        public static readonly CommandInput_RfOpModeStep_5_9 Stand_by   = new CommandInput_RfOpModeStep_5_9(3, "Stand by");
        public static readonly Steps<CommandInput_RfOpModeStep_5_9> Steps;

        /// <summary>
        /// For example, (CommandInput_RfOpModeStep_5_9)2 yields Low_Power.
        /// </summary>
        public static explicit operator CommandInput_RfOpModeStep_5_9(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator CommandInput_RfOpModeStep_5_9(string name)
        {
            return Steps.GetStepByName(name);
        }
        static CommandInput_RfOpModeStep_5_9()
        {
            // Registers five entries: UnknownStepValue and the four modes, in id order.
            Steps = new Steps<CommandInput_RfOpModeStep_5_9>(UnknownStepValue,
                                                                    RF_off,
                                                                     RF_on,
                                                                 Low_Power,
                                                                  Stand_by);
        }
        private CommandInput_RfOpModeStep_5_9(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// BER test outcomes. Going by the listed ids, an odd id is a fail and ids 2 and 3 are
    /// audio-hi: 0 lo pass, 1 lo fail, 2 hi pass, 3 hi fail.
    /// </summary>
    public sealed class MiBerTestResultStep_5_12 : Step
    {
        public static readonly MiBerTestResultStep_5_12 UnknownStepValue = new MiBerTestResultStep_5_12(-1, "UnknownStepValue - Wireless 5.12 - MiBerTestResult");

        /// <summary>
        /// The display names use a hyphen and a space ("audio-lo pass") where the field uses
        /// underscores.
        /// </summary>
        public static readonly MiBerTestResultStep_5_12 Audio_lo_pass = new MiBerTestResultStep_5_12(0, "audio-lo pass");
        public static readonly MiBerTestResultStep_5_12 Audio_lo_fail = new MiBerTestResultStep_5_12(1, "audio-lo fail");
        public static readonly MiBerTestResultStep_5_12 Audio_hi_pass = new MiBerTestResultStep_5_12(2, "audio-hi pass");
        public static readonly MiBerTestResultStep_5_12 Audio_hi_fail = new MiBerTestResultStep_5_12(3, "audio-hi fail");
        public static readonly Steps<MiBerTestResultStep_5_12> Steps;

        /// <summary>
        /// For example, (MiBerTestResultStep_5_12)3 yields Audio_hi_fail.
        /// </summary>
        public static explicit operator MiBerTestResultStep_5_12(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator MiBerTestResultStep_5_12(string name)
        {
            return Steps.GetStepByName(name);
        }
        static MiBerTestResultStep_5_12()
        {
            Steps = new Steps<MiBerTestResultStep_5_12>(UnknownStepValue,
                                                           Audio_lo_pass,
                                                           Audio_lo_fail,
                                                           Audio_hi_pass,
                                                           Audio_hi_fail);
        }
        private MiBerTestResultStep_5_12(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Bonding state: 0 not bonded, 1 bonded, plus UnknownStepValue at -1.
    /// </summary>
    public sealed class PhoneClipBondedStep_5_12 : Step
    {
        public static readonly PhoneClipBondedStep_5_12 UnknownStepValue = new PhoneClipBondedStep_5_12(-1, "UnknownStepValue - Wireless 5.12 - PhoneClipBonded");

        public static readonly PhoneClipBondedStep_5_12 Not_bonded  = new PhoneClipBondedStep_5_12(0, "not bonded");
        public static readonly PhoneClipBondedStep_5_12 Bonded      = new PhoneClipBondedStep_5_12(1, "bonded");
        public static readonly Steps<PhoneClipBondedStep_5_12> Steps;

        /// <summary>
        /// For example, (PhoneClipBondedStep_5_12)1 yields Bonded.
        /// </summary>
        public static explicit operator PhoneClipBondedStep_5_12(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator PhoneClipBondedStep_5_12(string name)
        {
            return Steps.GetStepByName(name);
        }
        static PhoneClipBondedStep_5_12()
        {
            Steps = new Steps<PhoneClipBondedStep_5_12>(UnknownStepValue,
                                                         Not_bonded,
                                                            Bonded);
        }
        private PhoneClipBondedStep_5_12(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Id 0 is named "infinity". Ids 1 to 3 carry falling resistance names: 136, 68 and 45 kOhm.
    /// </summary>
    public sealed class ResonanceCircuitQualityStep_5_12 : Step
    {
        public static readonly ResonanceCircuitQualityStep_5_12 UnknownStepValue = new ResonanceCircuitQualityStep_5_12(-1, "UnknownStepValue - Wireless 5.12 - ResonanceCircuitQuality");

        /// <summary>
        /// The field is Infinity while the display name is the lower-case "infinity"; name casts
        /// use the latter.
        /// </summary>
        public static readonly ResonanceCircuitQualityStep_5_12 Infinity    = new ResonanceCircuitQualityStep_5_12(0, "infinity");
        public static readonly ResonanceCircuitQualityStep_5_12 _136kOhm    = new ResonanceCircuitQualityStep_5_12(1, "136kOhm");
        public static readonly ResonanceCircuitQualityStep_5_12 _68kOhm     = new ResonanceCircuitQualityStep_5_12(2, "68kOhm");
        public static readonly ResonanceCircuitQualityStep_5_12 _45kOhm     = new ResonanceCircuitQualityStep_5_12(3, "45kOhm");
        public static readonly Steps<ResonanceCircuitQualityStep_5_12> Steps;

        /// <summary>
        /// For example, (ResonanceCircuitQualityStep_5_12)2 yields _68kOhm.
        /// </summary>
        public static explicit operator ResonanceCircuitQualityStep_5_12(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator ResonanceCircuitQualityStep_5_12(string name)
        {
            return Steps.GetStepByName(name);
        }
        static ResonanceCircuitQualityStep_5_12()
        {
            Steps = new Steps<ResonanceCircuitQualityStep_5_12>(UnknownStepValue,
                                                                   Infinity,
                                                                _136kOhm,
                                                                  _68kOhm,
                                                                  _45kOhm);
        }
        private ResonanceCircuitQualityStep_5_12(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Two values: 0 "NoAdditionalHW" and 1 "RFAvailable". The field RFAvailable differs in case
    /// from the class prefix RfAvailable.
    /// </summary>
    public sealed class RfAvailableStep_5_12 : Step
    {
        public static readonly RfAvailableStep_5_12 UnknownStepValue = new RfAvailableStep_5_12(-1, "UnknownStepValue - Wireless 5.12 - RfAvailable");

        public static readonly RfAvailableStep_5_12 NoAdditionalHW   = new RfAvailableStep_5_12(0, "NoAdditionalHW");
        public static readonly RfAvailableStep_5_12 RFAvailable      = new RfAvailableStep_5_12(1, "RFAvailable");
        public static readonly Steps<RfAvailableStep_5_12> Steps;

        /// <summary>
        /// For example, (RfAvailableStep_5_12)0 yields NoAdditionalHW.
        /// </summary>
        public static explicit operator RfAvailableStep_5_12(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator RfAvailableStep_5_12(string name)
        {
            return Steps.GetStepByName(name);
        }
        static RfAvailableStep_5_12()
        {
            Steps = new Steps<RfAvailableStep_5_12>(UnknownStepValue,
                                                    NoAdditionalHW,
                                                 RFAvailable);
        }
        private RfAvailableStep_5_12(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Boot states, ids 0 to 7. Reserved1 holds id 5 between ImageCorrupt and BootFailed. Ids are
    /// explicit constructor arguments, so removing or reordering a field does not renumber the
    /// others.
    /// </summary>
    public sealed class RfBootStateStep_5_12 : Step
    {
        public static readonly RfBootStateStep_5_12 UnknownStepValue = new RfBootStateStep_5_12(-1, "UnknownStepValue - Wireless 5.12 - RfBootState");

        public static readonly RfBootStateStep_5_12 Init         = new RfBootStateStep_5_12(0, "Init");
        public static readonly RfBootStateStep_5_12 Headercheck  = new RfBootStateStep_5_12(1, "Headercheck");
        public static readonly RfBootStateStep_5_12 Uploading    = new RfBootStateStep_5_12(2, "Uploading");
        public static readonly RfBootStateStep_5_12 Ready        = new RfBootStateStep_5_12(3, "Ready");
        public static readonly RfBootStateStep_5_12 ImageCorrupt = new RfBootStateStep_5_12(4, "ImageCorrupt");
        public static readonly RfBootStateStep_5_12 Reserved1    = new RfBootStateStep_5_12(5, "Reserved1");
        public static readonly RfBootStateStep_5_12 BootFailed   = new RfBootStateStep_5_12(6, "BootFailed");
        public static readonly RfBootStateStep_5_12 ErrorInConfig= new RfBootStateStep_5_12(7, "ErrorInConfig");
        public static readonly Steps<RfBootStateStep_5_12> Steps;

        /// <summary>
        /// For example, (RfBootStateStep_5_12)6 yields BootFailed, and 3 yields Ready.
        /// </summary>
        public static explicit operator RfBootStateStep_5_12(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator RfBootStateStep_5_12(string name)
        {
            return Steps.GetStepByName(name);
        }
        static RfBootStateStep_5_12()
        {
            // Nine entries in id order, from UnknownStepValue at -1 up to ErrorInConfig at 7.
            Steps = new Steps<RfBootStateStep_5_12>(UnknownStepValue,
                                                       Init,
                                                Headercheck,
                                                  Uploading,
                                                      Ready,
                                               ImageCorrupt,
                                                   Reserved1,
                                                  BootFailed,
                                                ErrorInConfig);
        }
        private RfBootStateStep_5_12(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Two values, 0 "LE Audio Disabled" and 1 "LE Audio Enabled", plus the -1 unknown value.
    /// </summary>
    public sealed class RfLeMellaViolowedStep_5_12 : Step
    {
        public static readonly RfLeMellaViolowedStep_5_12 UnknownStepValue = new RfLeMellaViolowedStep_5_12(-1, "UnknownStepValue - Wireless 5.12 - RfLeMellaViolowed");

        public static readonly RfLeMellaViolowedStep_5_12 LE_Audio_Disabled   = new RfLeMellaViolowedStep_5_12(0, "LE Audio Disabled");
        public static readonly RfLeMellaViolowedStep_5_12 LE_Audio_Enabled    = new RfLeMellaViolowedStep_5_12(1, "LE Audio Enabled");
        public static readonly Steps<RfLeMellaViolowedStep_5_12> Steps;

        /// <summary>
        /// For example, (RfLeMellaViolowedStep_5_12)1 yields LE_Audio_Enabled.
        /// </summary>
        public static explicit operator RfLeMellaViolowedStep_5_12(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator RfLeMellaViolowedStep_5_12(string name)
        {
            return Steps.GetStepByName(name);
        }
        static RfLeMellaViolowedStep_5_12()
        {
            Steps = new Steps<RfLeMellaViolowedStep_5_12>(UnknownStepValue,
                                                      LE_Audio_Disabled,
                                                       LE_Audio_Enabled);
        }
        private RfLeMellaViolowedStep_5_12(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Five modes, ids 0 to 4. The first four share their ids with CommandInput_RfOpModeStep_5_9,
    /// and Disabled at 4 has no counterpart there.
    /// </summary>
    public sealed class RfOperatingModeStep_5_12 : Step
    {
        public static readonly RfOperatingModeStep_5_12 UnknownStepValue = new RfOperatingModeStep_5_12(-1, "UnknownStepValue - Wireless 5.12 - RfOperatingMode");

        public static readonly RfOperatingModeStep_5_12 RF_off     = new RfOperatingModeStep_5_12(0, "RF off");
        public static readonly RfOperatingModeStep_5_12 RF_on      = new RfOperatingModeStep_5_12(1, "RF on");
        public static readonly RfOperatingModeStep_5_12 Low_power  = new RfOperatingModeStep_5_12(2, "low power");
        public static readonly RfOperatingModeStep_5_12 Standby    = new RfOperatingModeStep_5_12(3, "standby");
        public static readonly RfOperatingModeStep_5_12 Disabled   = new RfOperatingModeStep_5_12(4, "disabled");
        public static readonly Steps<RfOperatingModeStep_5_12> Steps;

        /// <summary>
        /// For example, (RfOperatingModeStep_5_12)4 yields Disabled.
        /// </summary>
        public static explicit operator RfOperatingModeStep_5_12(int id)
        {
            return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Takes the lower-case names of this type, such as "low power" and "standby", not the
        /// spellings of the 5.9 mode type.
        /// </summary>
        public static explicit operator RfOperatingModeStep_5_12(string name)
        {
            return Steps.GetStepByName(name);
        }
        static RfOperatingModeStep_5_12()
        {
            Steps = new Steps<RfOperatingModeStep_5_12>(UnknownStepValue,
                                                         RF_off,
                                                          RF_on,
                                                       Low_power,
                                                        Standby,
                                                       Disabled);
        }
        private RfOperatingModeStep_5_12(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Same ids and names as RfProductionTestStatusStep_5_9, but a distinct type with its own
    /// registry. Instances of the two types are separate objects even where id and name match.
    /// </summary>
    public sealed class RfProductionTestStatusStep_5_12 : Step
    {
        public static readonly RfProductionTestStatusStep_5_12 UnknownStepValue = new RfProductionTestStatusStep_5_12(-1, "UnknownStepValue - Wireless 5.12 - RfProductionTestStatus");

        public static readonly RfProductionTestStatusStep_5_12 Idle        = new RfProductionTestStatusStep_5_12(0, "idle");
        public static readonly RfProductionTestStatusStep_5_12 Busy        = new RfProductionTestStatusStep_5_12(1, "busy");
        public static readonly RfProductionTestStatusStep_5_12 Error       = new RfProductionTestStatusStep_5_12(2, "error");
        public static readonly RfProductionTestStatusStep_5_12 Success     = new RfProductionTestStatusStep_5_12(3, "success");
        public static readonly RfProductionTestStatusStep_5_12 Reserved    = new RfProductionTestStatusStep_5_12(4, "reserved");
        public static readonly Steps<RfProductionTestStatusStep_5_12> Steps;

        /// <summary>
        /// For example, (RfProductionTestStatusStep_5_12)3 yields Success, which is not the same
        /// object as RfProductionTestStatusStep_5_9.Success.
        /// </summary>
        public static explicit operator RfProductionTestStatusStep_5_12(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator RfProductionTestStatusStep_5_12(string name)
        {
            return Steps.GetStepByName(name);
        }
        static RfProductionTestStatusStep_5_12()
        {
            Steps = new Steps<RfProductionTestStatusStep_5_12>(UnknownStepValue,
                                                                  Idle,
                                                                  Busy,
                                                                 Error,
                                                               Success,
                                                              Reserved);
        }
        private RfProductionTestStatusStep_5_12(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Same four thresholds and ids as SyncPulseTresholdStep_5_9, kept as a separate type and
    /// registry for the 5.12 group.
    /// </summary>
    public sealed class SyncPulseTresholdStep_5_12 : Step
    {
        public static readonly SyncPulseTresholdStep_5_12 UnknownStepValue = new SyncPulseTresholdStep_5_12(-1, "UnknownStepValue - Wireless 5.12 - SyncPulseTreshold");

        public static readonly SyncPulseTresholdStep_5_12 _320values = new SyncPulseTresholdStep_5_12(0, "320values");
        public static readonly SyncPulseTresholdStep_5_12 _240values = new SyncPulseTresholdStep_5_12(1, "240values");
        public static readonly SyncPulseTresholdStep_5_12 _160values = new SyncPulseTresholdStep_5_12(2, "160values");
        public static readonly SyncPulseTresholdStep_5_12 _120values = new SyncPulseTresholdStep_5_12(3, "120values");
        public static readonly Steps<SyncPulseTresholdStep_5_12> Steps;

        /// <summary>
        /// For example, (SyncPulseTresholdStep_5_12)0 yields _320values.
        /// </summary>
        public static explicit operator SyncPulseTresholdStep_5_12(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator SyncPulseTresholdStep_5_12(string name)
        {
            return Steps.GetStepByName(name);
        }
        static SyncPulseTresholdStep_5_12()
        {
            Steps = new Steps<SyncPulseTresholdStep_5_12>(UnknownStepValue,
                                                            _320values,
                                                            _240values,
                                                            _160values,
                                                            _120values);
        }
        private SyncPulseTresholdStep_5_12(int id, string name) : base(id, name)
        {

        }
    }
    /// <summary>
    /// Link states, ids 0 to 3: off, ready, disturbed and penalty.
    /// </summary>
    public sealed class WirelessMiHalcLinkStateStep_5_12 : Step
    {
        public static readonly WirelessMiHalcLinkStateStep_5_12 UnknownStepValue = new WirelessMiHalcLinkStateStep_5_12(-1, "UnknownStepValue - Wireless 5.12 - WirelessMiHalcLinkState");

        public static readonly WirelessMiHalcLinkStateStep_5_12 Off      = new WirelessMiHalcLinkStateStep_5_12(0, "off");
        public static readonly WirelessMiHalcLinkStateStep_5_12 Ready    = new WirelessMiHalcLinkStateStep_5_12(1, "ready");
        public static readonly WirelessMiHalcLinkStateStep_5_12 Disturbed= new WirelessMiHalcLinkStateStep_5_12(2, "disturbed");
        public static readonly WirelessMiHalcLinkStateStep_5_12 Penalty  = new WirelessMiHalcLinkStateStep_5_12(3, "penalty");
        public static readonly Steps<WirelessMiHalcLinkStateStep_5_12> Steps;

        /// <summary>
        /// For example, (WirelessMiHalcLinkStateStep_5_12)2 yields Disturbed.
        /// </summary>
        public static explicit operator WirelessMiHalcLinkStateStep_5_12(int id)
        {
            return Steps.GetStepByID(id);
        }

        public static explicit operator WirelessMiHalcLinkStateStep_5_12(string name)
        {
            return Steps.GetStepByName(name);
        }
        static WirelessMiHalcLinkStateStep_5_12()
        {
            // Five entries in id order, starting with UnknownStepValue at -1.
            Steps = new Steps<WirelessMiHalcLinkStateStep_5_12>(UnknownStepValue,
                                                                      Off,
                                                                    Ready,
                                                                Disturbed,
                                                                  Penalty);
        }
        private WirelessMiHalcLinkStateStep_5_12(int id, string name) : base(id, name)
        {
        }
    }
    public sealed partial class WirelessMiModalityRxStep_5_12 : Step
    {
        /// <summary>
        /// Static readonly with no initializer here, so it can be set only during this type's
        /// initialization; until then it reads as null.
        /// </summary>
        public static readonly WirelessMiModalityRxStep_5_12 UnknownStepValue;

        /// <summary>
        /// A field separate from UnknownStepValue; the two are distinct members and must not be
        /// mixed up in comparisons.
        /// </summary>
        public static readonly WirelessMiModalityRxStep_5_12 Unknown;
        public static readonly WirelessMiModalityRxStep_5_12 E2e_audio_hi;
        public static readonly WirelessMiModalityRxStep_5_12 E2e_audio_lo;
        public static readonly WirelessMiModalityRxStep_5_12 E2e_data;
        public static readonly WirelessMiModalityRxStep_5_12 E2e_async;
        /// <summary>
        /// Like the value fields, it can be assigned only during static initialization, and it
        /// stays null until then.
        /// </summary>
        public static readonly Steps<WirelessMiModalityRxStep_5_12> Steps;
    }
}
