/*
 * Defines closed sets of named integer states for wireless status and command values, grouped by
 * the 5.1 and 5.3 labels. Each set is a sealed class derived from Step and nested in Wireless.
 * Apart from ResonanceCircuitQualityStep_5_1, which here declares only a constructor, every class
 * follows one pattern. A private constructor means its static readonly fields are the only
 * instances. An UnknownStepValue has id -1, the real values have ids counting up from 0, and a
 * Steps<T> registry is built from all of them. Callers turn a raw id or a name into a typed value
 * through two explicit casts, which hand the lookup to the registry's GetStepByID and
 * GetStepByName.
 */
using FapiAccessLayer;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class Wireless
    {

        #region Steps

        public sealed partial class ResonanceCircuitQualityStep_5_1 : Step
        {
            /// <summary>
            /// With the constructor private and no static fields declared in this class, no code
            /// outside the class can create an instance.
            /// </summary>
            private ResonanceCircuitQualityStep_5_1(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Two-state set for 5.1: id 0 is NoAdditionalHW and id 1 is RFAvailable.
        /// RfAvailableStep_5_3 has the same ids and names but is a separate type, so a value of one
        /// cannot be assigned to the other.
        /// </summary>
        public sealed class RfAvailableStep_5_1 : Step
        {
            /// <summary>
            /// Gets id -1, outside the 0-based range of the real values. Its name carries the
            /// version and the field, so unknown values from different sets can be told apart when
            /// shown as text.
            /// </summary>
            public static readonly RfAvailableStep_5_1 UnknownStepValue = new(-1, "UnknownStepValue - Wireless 5.1 - RfAvailable");
            public static readonly RfAvailableStep_5_1 NoAdditionalHW = new(0, "NoAdditionalHW");
            public static readonly RfAvailableStep_5_1 RFAvailable = new(1, "RFAvailable");
            /// <summary>
            /// Static readonly fields initialize in textual order, so this registry must stay below
            /// the values it lists. If it were moved above them, it would be built from null
            /// references. UnknownStepValue is passed first, ahead of the real values.
            /// </summary>
            public static readonly Steps<RfAvailableStep_5_1> Steps = new(UnknownStepValue,
                NoAdditionalHW, 
                RFAvailable
            );

            /// <summary>
            /// Turns a raw id into the typed value by asking the registry, for example
            /// (RfAvailableStep_5_1)1 looks up id 1, which is RFAvailable. The cast must be
            /// explicit, so a plain int never converts silently.
            /// </summary>
            public static explicit operator RfAvailableStep_5_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Looks the value up by its name text, such as "NoAdditionalHW", not by the C# field
            /// name.
            /// </summary>
            public static explicit operator RfAvailableStep_5_1(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// Private, so the fields above form the whole set and the registry can list every
            /// possible instance.
            /// </summary>
            private RfAvailableStep_5_1(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Eight boot states with ids 0 to 7, in the order Init, Headercheck, Uploading, Ready,
        /// ImageCorrupt, Reserved1, BootFailed, ErrorInConfig. RfBootStateStep_5_3 repeats this
        /// table as its own type.
        /// </summary>
        public sealed class RfBootStateStep_5_1 : Step
        {
            public static readonly RfBootStateStep_5_1 UnknownStepValue = new(-1, "UnknownStepValue - Wireless 5.1 - RfBootState");
            public static readonly RfBootStateStep_5_1 Init = new(0, "Init");
            public static readonly RfBootStateStep_5_1 Headercheck = new(1, "Headercheck");
            public static readonly RfBootStateStep_5_1 Uploading = new(2, "Uploading");
            public static readonly RfBootStateStep_5_1 Ready = new(3, "Ready");
            public static readonly RfBootStateStep_5_1 ImageCorrupt = new(4, "ImageCorrupt");
            /// <summary>
            /// Id 5 is kept as a named entry, so the ids stay contiguous and the later states keep
            /// their ids 6 and 7.
            /// </summary>
            public static readonly RfBootStateStep_5_1 Reserved1 = new(5, "Reserved1");
            public static readonly RfBootStateStep_5_1 BootFailed = new(6, "BootFailed");
            public static readonly RfBootStateStep_5_1 ErrorInConfig = new(7, "ErrorInConfig");
            /// <summary>
            /// Lists all eight states after UnknownStepValue. If a new id is added, the new field
            /// must be declared above this line and also added to this argument list.
            /// </summary>
            public static readonly Steps<RfBootStateStep_5_1> Steps = new(UnknownStepValue,
                Init, 
                Headercheck, 
                Uploading, 
                Ready, 
                ImageCorrupt, 
                Reserved1, 
                BootFailed, 
                ErrorInConfig
            );

            /// <summary>
            /// An id read as 4 looks up ImageCorrupt, and 7 looks up ErrorInConfig.
            /// </summary>
            public static explicit operator RfBootStateStep_5_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The name must match the text given to the constructor, for example "Headercheck".
            /// </summary>
            public static explicit operator RfBootStateStep_5_1(string name) => Steps.GetStepByName(name);
            private RfBootStateStep_5_1(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Five operating modes for 5.1 with ids 0 to 4: RF off, RF on, low power, standby,
        /// disabled. CommandInput_RfOpModeStep_5_1 reuses the first two names and ids.
        /// </summary>
        public sealed class RfOperatingModeStep_5_1 : Step
        {
            public static readonly RfOperatingModeStep_5_1 UnknownStepValue = new(-1, "UnknownStepValue - Wireless 5.1 - RfOperatingMode");
            /// <summary>
            /// The field is RF_off because an identifier cannot hold a space, while the name keeps
            /// the space as "RF off".
            /// </summary>
            public static readonly RfOperatingModeStep_5_1 RF_off = new(0, "RF off");
            public static readonly RfOperatingModeStep_5_1 RF_on = new(1, "RF on");
            public static readonly RfOperatingModeStep_5_1 Low_power = new(2, "low power");
            public static readonly RfOperatingModeStep_5_1 Standby = new(3, "standby");
            public static readonly RfOperatingModeStep_5_1 Disabled = new(4, "disabled");
            public static readonly Steps<RfOperatingModeStep_5_1> Steps = new(UnknownStepValue,
                RF_off, 
                RF_on, 
                Low_power, 
                Standby, 
                Disabled
            );

            public static explicit operator RfOperatingModeStep_5_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// A name lookup has to use the text form with spaces and the given case, for example
            /// "low power", not the field name Low_power.
            /// </summary>
            public static explicit operator RfOperatingModeStep_5_1(string name) => Steps.GetStepByName(name);
            private RfOperatingModeStep_5_1(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Five production test states for 5.1 with ids 0 to 4: idle, busy, error, success and
        /// reserved, all with lower-case names.
        /// </summary>
        public sealed class RfProductionTestStatusStep_5_1 : Step
        {
            public static readonly RfProductionTestStatusStep_5_1 UnknownStepValue = new(-1, "UnknownStepValue - Wireless 5.1 - RfProductionTestStatus");
            public static readonly RfProductionTestStatusStep_5_1 Idle = new(0, "idle");
            public static readonly RfProductionTestStatusStep_5_1 Busy = new(1, "busy");
            public static readonly RfProductionTestStatusStep_5_1 Error = new(2, "error");
            public static readonly RfProductionTestStatusStep_5_1 Success = new(3, "success");
            public static readonly RfProductionTestStatusStep_5_1 Reserved = new(4, "reserved");
            public static readonly Steps<RfProductionTestStatusStep_5_1> Steps = new(UnknownStepValue,
                Idle, 
                Busy, 
                Error, 
                Success, 
                Reserved
            );

            /// <summary>
            /// For example, an id of 3 looks up the entry named "success", and 2 looks up "error".
            /// </summary>
            public static explicit operator RfProductionTestStatusStep_5_1(int id) => Steps.GetStepByID(id);
            public static explicit operator RfProductionTestStatusStep_5_1(string name) => Steps.GetStepByName(name);
            private RfProductionTestStatusStep_5_1(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Four sync pulse threshold settings. The value count in the names falls as the id rises:
        /// 0 is 320values, 1 is 240values, 2 is 160values and 3 is 120values.
        /// </summary>
        public sealed class SyncPulseTresholdStep_5_1 : Step
        {
            public static readonly SyncPulseTresholdStep_5_1 UnknownStepValue = new(-1, "UnknownStepValue - Wireless 5.1 - SyncPulseTreshold");
            /// <summary>
            /// An identifier cannot start with a digit, so the field gets a leading underscore
            /// while its name stays "320values".
            /// </summary>
            public static readonly SyncPulseTresholdStep_5_1 _320values = new(0, "320values");
            public static readonly SyncPulseTresholdStep_5_1 _240values = new(1, "240values");
            public static readonly SyncPulseTresholdStep_5_1 _160values = new(2, "160values");
            public static readonly SyncPulseTresholdStep_5_1 _120values = new(3, "120values");
            /// <summary>
            /// The registry receives the thresholds in id order 0 to 3, which is the descending
            /// order of their value counts.
            /// </summary>
            public static readonly Steps<SyncPulseTresholdStep_5_1> Steps = new(UnknownStepValue,
                _320values, 
                _240values, 
                _160values, 
                _120values
            );

            public static explicit operator SyncPulseTresholdStep_5_1(int id) => Steps.GetStepByID(id);
            public static explicit operator SyncPulseTresholdStep_5_1(string name) => Steps.GetStepByName(name);
            private SyncPulseTresholdStep_5_1(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Two sync states: id 0 is "not synchronized" and id 1 is "synchronized".
        /// </summary>
        public sealed class WirelessMiSyncStateStep_5_1 : Step
        {
            public static readonly WirelessMiSyncStateStep_5_1 UnknownStepValue = new(-1, "UnknownStepValue - Wireless 5.1 - WirelessMiSyncState");
            public static readonly WirelessMiSyncStateStep_5_1 Not_synchronized = new(0, "not synchronized");
            public static readonly WirelessMiSyncStateStep_5_1 Synchronized = new(1, "synchronized");
            public static readonly Steps<WirelessMiSyncStateStep_5_1> Steps = new(UnknownStepValue,
                Not_synchronized, 
                Synchronized
            );

            /// <summary>
            /// A raw 0 or 1 becomes Not_synchronized or Synchronized. Other ids have no entry in
            /// this set.
            /// </summary>
            public static explicit operator WirelessMiSyncStateStep_5_1(int id) => Steps.GetStepByID(id);
            public static explicit operator WirelessMiSyncStateStep_5_1(string name) => Steps.GetStepByName(name);
            private WirelessMiSyncStateStep_5_1(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Result of the trim step as two states: id 0 is Unsuccessful and id 1 is Successful.
        /// </summary>
        public sealed class WirelessMiTrimSuccessStep_5_1 : Step
        {
            public static readonly WirelessMiTrimSuccessStep_5_1 UnknownStepValue = new(-1, "UnknownStepValue - Wireless 5.1 - WirelessMiTrimSuccess");
            /// <summary>
            /// Id 0 is the unsuccessful case, so a zero value maps to failure rather than success.
            /// </summary>
            public static readonly WirelessMiTrimSuccessStep_5_1 Unsuccessful = new(0, "Unsuccessful");
            public static readonly WirelessMiTrimSuccessStep_5_1 Successful = new(1, "Successful");
            public static readonly Steps<WirelessMiTrimSuccessStep_5_1> Steps = new(UnknownStepValue,
                Unsuccessful, 
                Successful
            );

            public static explicit operator WirelessMiTrimSuccessStep_5_1(int id) => Steps.GetStepByID(id);
            public static explicit operator WirelessMiTrimSuccessStep_5_1(string name) => Steps.GetStepByName(name);
            private WirelessMiTrimSuccessStep_5_1(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Override setting with three states: 0 Off, 1 Slave, 2 Master.
        /// </summary>
        public sealed class WlsMasterSlaveConfigOverrideStep_5_1 : Step
        {
            public static readonly WlsMasterSlaveConfigOverrideStep_5_1 UnknownStepValue = new(-1, "UnknownStepValue - Wireless 5.1 - WlsMasterSlaveConfigOverride");
            /// <summary>
            /// Id 0 turns the override off. Slave and Master take ids 1 and 2.
            /// </summary>
            public static readonly WlsMasterSlaveConfigOverrideStep_5_1 Off = new(0, "Off");
            public static readonly WlsMasterSlaveConfigOverrideStep_5_1 Slave = new(1, "Slave");
            public static readonly WlsMasterSlaveConfigOverrideStep_5_1 Master = new(2, "Master");
            public static readonly Steps<WlsMasterSlaveConfigOverrideStep_5_1> Steps = new(UnknownStepValue,
                Off, 
                Slave, 
                Master
            );

            public static explicit operator WlsMasterSlaveConfigOverrideStep_5_1(int id) => Steps.GetStepByID(id);
            public static explicit operator WlsMasterSlaveConfigOverrideStep_5_1(string name) => Steps.GetStepByName(name);
            private WlsMasterSlaveConfigOverrideStep_5_1(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Test mode with three states: 0 Off, 1 audio low, 2 audio high. The names use spaces and
        /// lower case, while the fields use underscores.
        /// </summary>
        public sealed class WlsTestModeStep_5_1 : Step
        {
            public static readonly WlsTestModeStep_5_1 UnknownStepValue = new(-1, "UnknownStepValue - Wireless 5.1 - WlsTestMode");
            public static readonly WlsTestModeStep_5_1 Off = new(0, "Off");
            /// <summary>
            /// The field is Audio_low, but a name lookup needs "audio low".
            /// </summary>
            public static readonly WlsTestModeStep_5_1 Audio_low = new(1, "audio low");
            public static readonly WlsTestModeStep_5_1 Audio_high = new(2, "audio high");
            public static readonly Steps<WlsTestModeStep_5_1> Steps = new(UnknownStepValue,
                Off, 
                Audio_low, 
                Audio_high
            );

            public static explicit operator WlsTestModeStep_5_1(int id) => Steps.GetStepByID(id);
            public static explicit operator WlsTestModeStep_5_1(string name) => Steps.GetStepByName(name);
            private WlsTestModeStep_5_1(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Keep-alive interval choices: id 0 switches keep-alive off, and each id from 1 to 15 is
        /// named for 30 times the id in seconds.
        /// </summary>
        public sealed class CommandInput_KeepAliveSendIntervalStep_5_1 : Step
        {
            /// <summary>
            /// The name uses the short form KeepAliveSendInterval, without the CommandInput_ prefix
            /// that the class name carries.
            /// </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 UnknownStepValue = new(-1, "UnknownStepValue - Wireless 5.1 - KeepAliveSendInterval");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 KeepAliveOff = new(0, "KeepAliveOff");
            /// <summary>
            /// For example, id 1 is 30sec, id 4 is 120sec (4 × 30), and id 15 is 450sec (15 × 30).
            /// </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _30sec = new(1, "30sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _60sec = new(2, "60sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _90sec = new(3, "90sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _120sec = new(4, "120sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _150sec = new(5, "150sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _180sec = new(6, "180sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _210sec = new(7, "210sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _240sec = new(8, "240sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _270sec = new(9, "270sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _300sec = new(10, "300sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _330sec = new(11, "330sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _360sec = new(12, "360sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _390sec = new(13, "390sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _420sec = new(14, "420sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_1 _450sec = new(15, "450sec");
            /// <summary>
            /// Sixteen real entries follow UnknownStepValue, in id order from KeepAliveOff at 0
            /// through _450sec at 15.
            /// </summary>
            public static readonly Steps<CommandInput_KeepAliveSendIntervalStep_5_1> Steps = new(UnknownStepValue,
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
                _450sec
            );

            /// <summary>
            /// Casting 10 looks up the entry named "300sec", since 10 × 30 is 300.
            /// </summary>
            public static explicit operator CommandInput_KeepAliveSendIntervalStep_5_1(int id) => Steps.GetStepByID(id);
            public static explicit operator CommandInput_KeepAliveSendIntervalStep_5_1(string name) => Steps.GetStepByName(name);
            private CommandInput_KeepAliveSendIntervalStep_5_1(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Command value with only two modes, RF off at 0 and RF on at 1. This type is separate
        /// from RfOperatingModeStep_5_1, which also has low power, standby and disabled.
        /// </summary>
        public sealed class CommandInput_RfOpModeStep_5_1 : Step
        {
            /// <summary>
            /// As with the keep-alive set, the name uses RfOpMode without the CommandInput_ prefix.
            /// </summary>
            public static readonly CommandInput_RfOpModeStep_5_1 UnknownStepValue = new(-1, "UnknownStepValue - Wireless 5.1 - RfOpMode");
            public static readonly CommandInput_RfOpModeStep_5_1 RF_off = new(0, "RF off");
            public static readonly CommandInput_RfOpModeStep_5_1 RF_on = new(1, "RF on");
            public static readonly Steps<CommandInput_RfOpModeStep_5_1> Steps = new(UnknownStepValue,
                RF_off, 
                RF_on
            );

            public static explicit operator CommandInput_RfOpModeStep_5_1(int id) => Steps.GetStepByID(id);
            public static explicit operator CommandInput_RfOpModeStep_5_1(string name) => Steps.GetStepByName(name);
            private CommandInput_RfOpModeStep_5_1(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Bit error test result for 5.3. Each id combines a band and an outcome: ids 0 and 1 are
        /// audio-lo and ids 2 and 3 are audio-hi, while even ids pass and odd ids fail.
        /// </summary>
        public sealed class  MiBerTestResultStep_5_3 : Step
        {
            public static readonly MiBerTestResultStep_5_3 UnknownStepValue = new(-1, "UnknownStepValue - Wireless 5.3 - MiBerTestResult");
            /// <summary>
            /// Id 0 is audio-lo pass. Adding 1 gives the fail case of the same band, and adding 2
            /// gives the same outcome for audio-hi.
            /// </summary>
            public static readonly MiBerTestResultStep_5_3 Audio_lo_pass = new(0, "audio-lo pass");
            public static readonly MiBerTestResultStep_5_3 Audio_lo_fail = new(1, "audio-lo fail");
            public static readonly MiBerTestResultStep_5_3 Audio_hi_pass = new(2, "audio-hi pass");
            public static readonly MiBerTestResultStep_5_3 Audio_hi_fail = new(3, "audio-hi fail");
            public static readonly Steps<MiBerTestResultStep_5_3> Steps = new(UnknownStepValue,
                Audio_lo_pass, 
                Audio_lo_fail, 
                Audio_hi_pass, 
                Audio_hi_fail
            );

            /// <summary>
            /// For example, id 3 is odd and in the upper pair, so it looks up "audio-hi fail".
            /// </summary>
            public static explicit operator MiBerTestResultStep_5_3(int id) => Steps.GetStepByID(id);
            public static explicit operator MiBerTestResultStep_5_3(string name) => Steps.GetStepByName(name);
            private MiBerTestResultStep_5_3(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Resonance circuit quality for 5.3 as resistance labels that fall as the id rises. Id 0
        /// is named "infinity", and ids 1 to 3 are 136kOhm, 68kOhm and 45kOhm.
        /// </summary>
        public sealed class ResonanceCircuitQualityStep_5_3 : Step
        {
            public static readonly ResonanceCircuitQualityStep_5_3 UnknownStepValue = new(-1, "UnknownStepValue - Wireless 5.3 - ResonanceCircuitQuality");
            /// <summary>
            /// Id 0 is the "infinity" entry. Starting from 136kOhm at id 1, id 2 is half of that at
            /// 68kOhm, and id 3 is 45kOhm, about a third.
            /// </summary>
            public static readonly ResonanceCircuitQualityStep_5_3 Infinity = new(0, "infinity");
            public static readonly ResonanceCircuitQualityStep_5_3 _136kOhm = new(1, "136kOhm");
            public static readonly ResonanceCircuitQualityStep_5_3 _68kOhm = new(2, "68kOhm");
            public static readonly ResonanceCircuitQualityStep_5_3 _45kOhm = new(3, "45kOhm");
            public static readonly Steps<ResonanceCircuitQualityStep_5_3> Steps = new(UnknownStepValue,
                Infinity, 
                _136kOhm, 
                _68kOhm, 
                _45kOhm
            );

            /// <summary>
            /// For example, casting 2 looks up the entry named "68kOhm".
            /// </summary>
            public static explicit operator ResonanceCircuitQualityStep_5_3(int id) => Steps.GetStepByID(id);
            public static explicit operator ResonanceCircuitQualityStep_5_3(string name) => Steps.GetStepByName(name);
            private ResonanceCircuitQualityStep_5_3(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Same ids and names as RfAvailableStep_5_1, but a separate type with its own registry.
        /// Its unknown value is labelled 5.3.
        /// </summary>
        public sealed class RfAvailableStep_5_3 : Step
        {
            public static readonly RfAvailableStep_5_3 UnknownStepValue = new(-1, "UnknownStepValue - Wireless 5.3 - RfAvailable");
            public static readonly RfAvailableStep_5_3 NoAdditionalHW = new(0, "NoAdditionalHW");
            public static readonly RfAvailableStep_5_3 RFAvailable = new(1, "RFAvailable");
            public static readonly Steps<RfAvailableStep_5_3> Steps = new(UnknownStepValue,
                NoAdditionalHW, 
                RFAvailable
            );

            public static explicit operator RfAvailableStep_5_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RfAvailableStep_5_3(string name) => Steps.GetStepByName(name);
            private RfAvailableStep_5_3(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Copy of the 5.1 boot state table with ids 0 to 7, kept as its own type so values of 5.1
        /// and 5.3 do not mix.
        /// </summary>
        public sealed class RfBootStateStep_5_3 : Step
        {
            public static readonly RfBootStateStep_5_3 UnknownStepValue = new(-1, "UnknownStepValue - Wireless 5.3 - RfBootState");
            public static readonly RfBootStateStep_5_3 Init = new(0, "Init");
            public static readonly RfBootStateStep_5_3 Headercheck = new(1, "Headercheck");
            public static readonly RfBootStateStep_5_3 Uploading = new(2, "Uploading");
            public static readonly RfBootStateStep_5_3 Ready = new(3, "Ready");
            public static readonly RfBootStateStep_5_3 ImageCorrupt = new(4, "ImageCorrupt");
            public static readonly RfBootStateStep_5_3 Reserved1 = new(5, "Reserved1");
            public static readonly RfBootStateStep_5_3 BootFailed = new(6, "BootFailed");
            public static readonly RfBootStateStep_5_3 ErrorInConfig = new(7, "ErrorInConfig");
            public static readonly Steps<RfBootStateStep_5_3> Steps = new(UnknownStepValue,
                Init, 
                Headercheck, 
                Uploading, 
                Ready, 
                ImageCorrupt, 
                Reserved1, 
                BootFailed, 
                ErrorInConfig
            );

            public static explicit operator RfBootStateStep_5_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RfBootStateStep_5_3(string name) => Steps.GetStepByName(name);
            private RfBootStateStep_5_3(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Five operating modes with the same ids and names as the 5.1 set: RF off, RF on, low
        /// power, standby and disabled.
        /// </summary>
        public sealed class RfOperatingModeStep_5_3 : Step
        {
            public static readonly RfOperatingModeStep_5_3 UnknownStepValue = new(-1, "UnknownStepValue - Wireless 5.3 - RfOperatingMode");
            public static readonly RfOperatingModeStep_5_3 RF_off = new(0, "RF off");
            public static readonly RfOperatingModeStep_5_3 RF_on = new(1, "RF on");
            public static readonly RfOperatingModeStep_5_3 Low_power = new(2, "low power");
            public static readonly RfOperatingModeStep_5_3 Standby = new(3, "standby");
            public static readonly RfOperatingModeStep_5_3 Disabled = new(4, "disabled");
            public static readonly Steps<RfOperatingModeStep_5_3> Steps = new(UnknownStepValue,
                RF_off, 
                RF_on, 
                Low_power, 
                Standby, 
                Disabled
            );

            public static explicit operator RfOperatingModeStep_5_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RfOperatingModeStep_5_3(string name) => Steps.GetStepByName(name);
            private RfOperatingModeStep_5_3(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Production test states for 5.3 with the same five ids and lower-case names as the 5.1
        /// set.
        /// </summary>
        public sealed class RfProductionTestStatusStep_5_3 : Step
        {
            public static readonly RfProductionTestStatusStep_5_3 UnknownStepValue = new(-1, "UnknownStepValue - Wireless 5.3 - RfProductionTestStatus");
            public static readonly RfProductionTestStatusStep_5_3 Idle = new(0, "idle");
            public static readonly RfProductionTestStatusStep_5_3 Busy = new(1, "busy");
            public static readonly RfProductionTestStatusStep_5_3 Error = new(2, "error");
            public static readonly RfProductionTestStatusStep_5_3 Success = new(3, "success");
            public static readonly RfProductionTestStatusStep_5_3 Reserved = new(4, "reserved");
            public static readonly Steps<RfProductionTestStatusStep_5_3> Steps = new(UnknownStepValue,
                Idle, 
                Busy, 
                Error, 
                Success, 
                Reserved
            );

            /// <summary>
            /// For example, a raw 1 looks up the entry named "busy".
            /// </summary>
            public static explicit operator RfProductionTestStatusStep_5_3(int id) => Steps.GetStepByID(id);
            public static explicit operator RfProductionTestStatusStep_5_3(string name) => Steps.GetStepByName(name);
            /// <summary>
            /// Private, like every constructor in this group, so only the listed fields and the
            /// unknown value exist for this type.
            /// </summary>
            private RfProductionTestStatusStep_5_3(int id, string name) : base(id, name)
            {
            }
        }

        #endregion
    }
}
