/*
 * Defines, inside the partial Wireless class, closed sets of named integer codes for wireless
 * settings and states, grouped into 5.3 and 5.6 variants. Each nested type is a sealed Step
 * subclass whose only instances are its own static readonly fields, each built with an id and a
 * display name through a private constructor. Each type builds one Steps registry from an id -1
 * sentinel plus an array of its known values. Two explicit casts turn an int id or a string name
 * into a value by calling that registry's GetStepByID or GetStepByName. In every type the registry
 * is the last static field, because C# runs static initializers top to bottom and the values it
 * lists must already be assigned when it is built.
 */
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsTestModeStep_5_6;
using static FapiAccessLayer.ProductFapiConfiguration.Wireless.RfOperatingModeStep_5_6;
using static FapiAccessLayer.ProductFapiConfiguration.Wireless.RfAvailableStep_5_6;
using static FapiAccessLayer.ProductFapiConfiguration.Wireless.RfBootStateStep_5_6;
using static FapiAccessLayer.ProductFapiConfiguration.Wireless.ResonanceCircuitQualityStep_5_6;
using static FapiAccessLayer.ProductFapiConfiguration.Wireless.SyncPulseTresholdStep_5_6;
using static FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsMasterSlaveConfigOverrideStep_5_6;
using static FapiAccessLayer.ProductFapiConfiguration.Wireless.MiBerTestResultStep_5_6;
using static FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiSyncStateStep_5_6;
using static FapiAccessLayer.ProductFapiConfiguration.Wireless.WirelessMiTrimSuccessStep_5_6;
using static FapiAccessLayer.ProductFapiConfiguration.Wireless.RfProductionTestStatusStep_5_6;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class Wireless
    {
        /// <summary>
        /// Four threshold choices for the 5.3 variant. Ids 0 to 3 run opposite to the counts in the
        /// names: id 0 is "320values" and id 3 is "120values", so a higher id never means a higher
        /// count.
        /// </summary>
        public sealed class SyncPulseTresholdStep_5_3 : Step
        {
            /// <summary>
            /// Sentinel with id -1, below every listed id (0 and up), so it cannot collide with a
            /// real code. Its name carries the version and parameter, which makes it the one string
            /// here that differs from the 5.6 twin.
            /// </summary>
            public static readonly SyncPulseTresholdStep_5_3 UnknownStepValue =
            new SyncPulseTresholdStep_5_3(-1, "UnknownStepValue - Wireless 5.3 - SyncPulseTreshold");

            public static readonly SyncPulseTresholdStep_5_3 _320values = new SyncPulseTresholdStep_5_3(0, "320values");

            public static readonly SyncPulseTresholdStep_5_3 _240values = new SyncPulseTresholdStep_5_3(1, "240values");

            public static readonly SyncPulseTresholdStep_5_3 _160values = new SyncPulseTresholdStep_5_3(2, "160values");

            public static readonly SyncPulseTresholdStep_5_3 _120values = new SyncPulseTresholdStep_5_3(3, "120values");

            /// <summary>
            /// The sentinel goes in as a separate first argument and is not part of the array, so
            /// the array holds exactly the four real codes, in id order 0 to 3. This field must
            /// stay below the value fields: moved above them, it would be built while those fields
            /// are still null.
            /// </summary>
            public static readonly Steps<SyncPulseTresholdStep_5_3> Steps = new Steps<SyncPulseTresholdStep_5_3>
            (
                UnknownStepValue
                , new SyncPulseTresholdStep_5_3[]
                {
                    _320values
                    , _240values
                    , _160values
                    , _120values
                }
            );

            /// <summary>
            /// Explicit, so a raw int or string never becomes a step without a visible cast. For
            /// example, (SyncPulseTresholdStep_5_3)2 passes id 2 to Steps.GetStepByID; id 2 is the
            /// id given to _160values.
            /// </summary>
            public static explicit operator SyncPulseTresholdStep_5_3(int id) => Steps.GetStepByID(id);
            public static explicit operator SyncPulseTresholdStep_5_3(string name) => Steps.GetStepByName(name);

            /// <summary>
            /// Private together with sealed, so no code outside this class can create or derive new
            /// values. The fields above are the full set handed to the registry.
            /// </summary>
            private SyncPulseTresholdStep_5_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Two-state code for the 5.3 variant: 0 "not synchronized" and 1 "synchronized". The ids
        /// and names match WirelessMiSyncStateStep_5_6 one to one, but the two are separate types.
        /// A value therefore crosses between them only through its id or name and the other type's
        /// explicit cast.
        /// </summary>
        public sealed class WirelessMiSyncStateStep_5_3 : Step
        {
            public static readonly WirelessMiSyncStateStep_5_3 UnknownStepValue =
            new WirelessMiSyncStateStep_5_3(-1, "UnknownStepValue - Wireless 5.3 - WirelessMiSyncState");

            public static readonly WirelessMiSyncStateStep_5_3 Not_synchronized = new WirelessMiSyncStateStep_5_3(0, "not synchronized");

            public static readonly WirelessMiSyncStateStep_5_3 Synchronized = new WirelessMiSyncStateStep_5_3(1, "synchronized");

            /// <summary>
            /// Registry over ids 0 and 1, with the -1 sentinel kept apart. A new state has to be
            /// added both as a field above and to this array; a field left out of the array is not
            /// among the values handed to the registry.
            /// </summary>
            public static readonly Steps<WirelessMiSyncStateStep_5_3> Steps = new Steps<WirelessMiSyncStateStep_5_3>
            (
                UnknownStepValue
                , new WirelessMiSyncStateStep_5_3[]
                {
                    Not_synchronized
                    , Synchronized
                }
            );

            public static explicit operator WirelessMiSyncStateStep_5_3(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The string form of each value is its constructor argument, such as "not
            /// synchronized", which differs in case and spacing from the field name
            /// Not_synchronized.
            /// </summary>
            public static explicit operator WirelessMiSyncStateStep_5_3(string name) => Steps.GetStepByName(name);

            private WirelessMiSyncStateStep_5_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Trim result for the 5.3 variant, with the same table as WirelessMiTrimSuccessStep_5_6.
        /// Id 1 is the only success code; both 0 and the -1 sentinel are not success.
        /// </summary>
        public sealed class WirelessMiTrimSuccessStep_5_3 : Step
        {
            public static readonly WirelessMiTrimSuccessStep_5_3 UnknownStepValue =
            new WirelessMiTrimSuccessStep_5_3(-1, "UnknownStepValue - Wireless 5.3 - WirelessMiTrimSuccess");

            public static readonly WirelessMiTrimSuccessStep_5_3 Unsuccessful = new WirelessMiTrimSuccessStep_5_3(0, "Unsuccessful");

            public static readonly WirelessMiTrimSuccessStep_5_3 Successful = new WirelessMiTrimSuccessStep_5_3(1, "Successful");

            /// <summary>
            /// Lists Unsuccessful before Successful, so each position in the array equals that
            /// value's id.
            /// </summary>
            public static readonly Steps<WirelessMiTrimSuccessStep_5_3> Steps = new Steps<WirelessMiTrimSuccessStep_5_3>
            (
                UnknownStepValue
                , new WirelessMiTrimSuccessStep_5_3[]
                {
                    Unsuccessful
                    , Successful
                }
            );

            public static explicit operator WirelessMiTrimSuccessStep_5_3(int id) => Steps.GetStepByID(id);
            public static explicit operator WirelessMiTrimSuccessStep_5_3(string name) => Steps.GetStepByName(name);

            private WirelessMiTrimSuccessStep_5_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Master/slave override for the 5.3 variant: 0 Off, 1 Slave, 2 Master. Off takes id 0, the
        /// same id the "off" code has in WlsTestModeStep_5_3, CommandInput_RfOpModeStep_5_3 and
        /// CommandInput_KeepAliveSendIntervalStep_5_3.
        /// </summary>
        public sealed class WlsMasterSlaveConfigOverrideStep_5_3 : Step
        {
            public static readonly WlsMasterSlaveConfigOverrideStep_5_3 UnknownStepValue =
            new WlsMasterSlaveConfigOverrideStep_5_3(-1, "UnknownStepValue - Wireless 5.3 - WlsMasterSlaveConfigOverride");

            public static readonly WlsMasterSlaveConfigOverrideStep_5_3 Off = new WlsMasterSlaveConfigOverrideStep_5_3(0, "Off");

            public static readonly WlsMasterSlaveConfigOverrideStep_5_3 Slave = new WlsMasterSlaveConfigOverrideStep_5_3(1, "Slave");

            public static readonly WlsMasterSlaveConfigOverrideStep_5_3 Master = new WlsMasterSlaveConfigOverrideStep_5_3(2, "Master");

            /// <summary>
            /// Three entries in id order 0 to 2; the -1 sentinel is held as its own argument rather
            /// than as a fourth entry.
            /// </summary>
            public static readonly Steps<WlsMasterSlaveConfigOverrideStep_5_3> Steps = new Steps<WlsMasterSlaveConfigOverrideStep_5_3>
            (
                UnknownStepValue
                , new WlsMasterSlaveConfigOverrideStep_5_3[]
                {
                    Off
                    , Slave
                    , Master
                }
            );

            public static explicit operator WlsMasterSlaveConfigOverrideStep_5_3(int id) => Steps.GetStepByID(id);
            public static explicit operator WlsMasterSlaveConfigOverrideStep_5_3(string name) => Steps.GetStepByName(name);

            private WlsMasterSlaveConfigOverrideStep_5_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Test mode for the 5.3 variant: 0 Off, 1 "audio low", 2 "audio high". The two audio cases
        /// match the lo and hi pairs named in MiBerTestResultStep_5_6.
        /// </summary>
        public sealed class WlsTestModeStep_5_3 : Step
        {
            public static readonly WlsTestModeStep_5_3 UnknownStepValue =
            new WlsTestModeStep_5_3(-1, "UnknownStepValue - Wireless 5.3 - WlsTestMode");

            public static readonly WlsTestModeStep_5_3 Off = new WlsTestModeStep_5_3(0, "Off");

            public static readonly WlsTestModeStep_5_3 Audio_low = new WlsTestModeStep_5_3(1, "audio low");

            public static readonly WlsTestModeStep_5_3 Audio_high = new WlsTestModeStep_5_3(2, "audio high");

            public static readonly Steps<WlsTestModeStep_5_3> Steps = new Steps<WlsTestModeStep_5_3>
            (
                UnknownStepValue
                , new WlsTestModeStep_5_3[]
                {
                    Off
                    , Audio_low
                    , Audio_high
                }
            );

            /// <summary>
            /// The name cast takes the constructor strings such as "audio low", with a space and
            /// lowercase letters, not the field names Audio_low or Audio_high.
            /// </summary>
            public static explicit operator WlsTestModeStep_5_3(int id) => Steps.GetStepByID(id);
            public static explicit operator WlsTestModeStep_5_3(string name) => Steps.GetStepByName(name);

            private WlsTestModeStep_5_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Sixteen keep-alive codes, 0 to 15. Id 0 is KeepAliveOff, and every other id n is named
        /// for n × 30 seconds. For example, id 4 is "120sec", and the largest, id 15, is "450sec".
        /// </summary>
        public sealed class CommandInput_KeepAliveSendIntervalStep_5_3 : Step
        {
            /// <summary>
            /// The sentinel's name drops the CommandInput_ prefix that the type name carries, as
            /// does the sentinel of CommandInput_RfOpModeStep_5_3.
            /// </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_3 UnknownStepValue =
            new CommandInput_KeepAliveSendIntervalStep_5_3(-1, "UnknownStepValue - Wireless 5.3 - KeepAliveSendInterval");

            public static readonly CommandInput_KeepAliveSendIntervalStep_5_3 KeepAliveOff = new CommandInput_KeepAliveSendIntervalStep_5_3(0, "KeepAliveOff");

            public static readonly CommandInput_KeepAliveSendIntervalStep_5_3 _30sec = new CommandInput_KeepAliveSendIntervalStep_5_3(1, "30sec");

            public static readonly CommandInput_KeepAliveSendIntervalStep_5_3 _60sec = new CommandInput_KeepAliveSendIntervalStep_5_3(2, "60sec");

            public static readonly CommandInput_KeepAliveSendIntervalStep_5_3 _90sec = new CommandInput_KeepAliveSendIntervalStep_5_3(3, "90sec");

            public static readonly CommandInput_KeepAliveSendIntervalStep_5_3 _120sec = new CommandInput_KeepAliveSendIntervalStep_5_3(4, "120sec");

            public static readonly CommandInput_KeepAliveSendIntervalStep_5_3 _150sec = new CommandInput_KeepAliveSendIntervalStep_5_3(5, "150sec");

            public static readonly CommandInput_KeepAliveSendIntervalStep_5_3 _180sec = new CommandInput_KeepAliveSendIntervalStep_5_3(6, "180sec");

            public static readonly CommandInput_KeepAliveSendIntervalStep_5_3 _210sec = new CommandInput_KeepAliveSendIntervalStep_5_3(7, "210sec");

            public static readonly CommandInput_KeepAliveSendIntervalStep_5_3 _240sec = new CommandInput_KeepAliveSendIntervalStep_5_3(8, "240sec");

            public static readonly CommandInput_KeepAliveSendIntervalStep_5_3 _270sec = new CommandInput_KeepAliveSendIntervalStep_5_3(9, "270sec");

            public static readonly CommandInput_KeepAliveSendIntervalStep_5_3 _300sec = new CommandInput_KeepAliveSendIntervalStep_5_3(10, "300sec");

            public static readonly CommandInput_KeepAliveSendIntervalStep_5_3 _330sec = new CommandInput_KeepAliveSendIntervalStep_5_3(11, "330sec");

            public static readonly CommandInput_KeepAliveSendIntervalStep_5_3 _360sec = new CommandInput_KeepAliveSendIntervalStep_5_3(12, "360sec");

            public static readonly CommandInput_KeepAliveSendIntervalStep_5_3 _390sec = new CommandInput_KeepAliveSendIntervalStep_5_3(13, "390sec");

            public static readonly CommandInput_KeepAliveSendIntervalStep_5_3 _420sec = new CommandInput_KeepAliveSendIntervalStep_5_3(14, "420sec");

            public static readonly CommandInput_KeepAliveSendIntervalStep_5_3 _450sec = new CommandInput_KeepAliveSendIntervalStep_5_3(15, "450sec");

            /// <summary>
            /// All sixteen intervals are listed in id order, so array index and id agree for every
            /// entry; for example, index 10 is _300sec, which has id 10.
            /// </summary>
            public static readonly Steps<CommandInput_KeepAliveSendIntervalStep_5_3> Steps = new Steps<CommandInput_KeepAliveSendIntervalStep_5_3>
            (
                UnknownStepValue
                , new CommandInput_KeepAliveSendIntervalStep_5_3[]
                {
                    KeepAliveOff
                    , _30sec
                    , _60sec
                    , _90sec
                    , _120sec
                    , _150sec
                    , _180sec
                    , _210sec
                    , _240sec
                    , _270sec
                    , _300sec
                    , _330sec
                    , _360sec
                    , _390sec
                    , _420sec
                    , _450sec
                }
            );

            public static explicit operator CommandInput_KeepAliveSendIntervalStep_5_3(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// A cast such as (CommandInput_KeepAliveSendIntervalStep_5_3)"30sec" passes the name
            /// "30sec", not the field name _30sec. The fields carry a leading underscore only
            /// because C# identifiers cannot start with a digit.
            /// </summary>
            public static explicit operator CommandInput_KeepAliveSendIntervalStep_5_3(string name) => Steps.GetStepByName(name);

            private CommandInput_KeepAliveSendIntervalStep_5_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// RF mode for the 5.3 variant, with four codes 0 to 3. RfOperatingModeStep_5_6 uses the
        /// same ids for its first four codes, but spells them "low power" and "standby" where this
        /// type has "Low Power" and "Stand by". The two types therefore do not share name strings
        /// even where their ids match.
        /// </summary>
        public sealed class CommandInput_RfOpModeStep_5_3 : Step
        {
            public static readonly CommandInput_RfOpModeStep_5_3 UnknownStepValue =
            new CommandInput_RfOpModeStep_5_3(-1, "UnknownStepValue - Wireless 5.3 - RfOpMode");

            public static readonly CommandInput_RfOpModeStep_5_3 RF_off = new CommandInput_RfOpModeStep_5_3(0, "RF off");

            public static readonly CommandInput_RfOpModeStep_5_3 RF_on = new CommandInput_RfOpModeStep_5_3(1, "RF on");

            public static readonly CommandInput_RfOpModeStep_5_3 Low_Power = new CommandInput_RfOpModeStep_5_3(2, "Low Power");

            public static readonly CommandInput_RfOpModeStep_5_3 Stand_by = new CommandInput_RfOpModeStep_5_3(3, "Stand by");

            /// <summary>
            /// Four entries in id order 0 to 3. There is no entry for id 4, which the 5.6 RF mode
            /// type uses for "disabled".
            /// </summary>
            public static readonly Steps<CommandInput_RfOpModeStep_5_3> Steps = new Steps<CommandInput_RfOpModeStep_5_3>
            (
                UnknownStepValue
                , new CommandInput_RfOpModeStep_5_3[]
                {
                    RF_off
                    , RF_on
                    , Low_Power
                    , Stand_by
                }
            );

            public static explicit operator CommandInput_RfOpModeStep_5_3(int id) => Steps.GetStepByID(id);
            public static explicit operator CommandInput_RfOpModeStep_5_3(string name) => Steps.GetStepByName(name);

            private CommandInput_RfOpModeStep_5_3(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Four test results that read as two bits of the id. The higher bit picks the audio case
        /// (0 and 1 are lo, 2 and 3 are hi), and the lower bit picks the outcome (even ids pass,
        /// odd ids fail). For example, id 3 is "audio-hi fail" and id 2 is "audio-hi pass".
        /// </summary>
        public sealed class MiBerTestResultStep_5_6 : Step
        {
            public static readonly MiBerTestResultStep_5_6 UnknownStepValue =
            new MiBerTestResultStep_5_6(-1, "UnknownStepValue - Wireless 5.6 - MiBerTestResult");

            public static readonly MiBerTestResultStep_5_6 Audio_lo_pass = new MiBerTestResultStep_5_6(0, "audio-lo pass");

            public static readonly MiBerTestResultStep_5_6 Audio_lo_fail = new MiBerTestResultStep_5_6(1, "audio-lo fail");

            public static readonly MiBerTestResultStep_5_6 Audio_hi_pass = new MiBerTestResultStep_5_6(2, "audio-hi pass");

            public static readonly MiBerTestResultStep_5_6 Audio_hi_fail = new MiBerTestResultStep_5_6(3, "audio-hi fail");

            /// <summary>
            /// Pass and fail alternate, with the lo pair first, so the array order matches ids 0 to
            /// 3.
            /// </summary>
            public static readonly Steps<MiBerTestResultStep_5_6> Steps = new Steps<MiBerTestResultStep_5_6>
            (
                UnknownStepValue
                , new MiBerTestResultStep_5_6[]
                {
                    Audio_lo_pass
                    , Audio_lo_fail
                    , Audio_hi_pass
                    , Audio_hi_fail
                }
            );

            public static explicit operator MiBerTestResultStep_5_6(int id) => Steps.GetStepByID(id);
            public static explicit operator MiBerTestResultStep_5_6(string name) => Steps.GetStepByName(name);

            private MiBerTestResultStep_5_6(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Four codes ordered from "infinity" at id 0 down to "45kOhm" at id 3. The names fall as
        /// the id rises, roughly 136 kOhm divided by the id (136, 68, then about 45), so a larger
        /// id means a lower value in the name.
        /// </summary>
        public sealed class ResonanceCircuitQualityStep_5_6 : Step
        {
            public static readonly ResonanceCircuitQualityStep_5_6 UnknownStepValue =
            new ResonanceCircuitQualityStep_5_6(-1, "UnknownStepValue - Wireless 5.6 - ResonanceCircuitQuality");

            public static readonly ResonanceCircuitQualityStep_5_6 Infinity = new ResonanceCircuitQualityStep_5_6(0, "infinity");

            public static readonly ResonanceCircuitQualityStep_5_6 _136kOhm = new ResonanceCircuitQualityStep_5_6(1, "136kOhm");

            public static readonly ResonanceCircuitQualityStep_5_6 _68kOhm = new ResonanceCircuitQualityStep_5_6(2, "68kOhm");

            public static readonly ResonanceCircuitQualityStep_5_6 _45kOhm = new ResonanceCircuitQualityStep_5_6(3, "45kOhm");

            /// <summary>
            /// Listed from id 0 to id 3, which is also from the highest to the lowest value in the
            /// names.
            /// </summary>
            public static readonly Steps<ResonanceCircuitQualityStep_5_6> Steps = new Steps<ResonanceCircuitQualityStep_5_6>
            (
                UnknownStepValue
                , new ResonanceCircuitQualityStep_5_6[]
                {
                    Infinity
                    , _136kOhm
                    , _68kOhm
                    , _45kOhm
                }
            );

            public static explicit operator ResonanceCircuitQualityStep_5_6(int id) => Steps.GetStepByID(id);
            public static explicit operator ResonanceCircuitQualityStep_5_6(string name) => Steps.GetStepByName(name);

            private ResonanceCircuitQualityStep_5_6(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Two codes: 0 for NoAdditionalHW and 1 for RFAvailable. Here the name strings equal the
        /// field names, unlike types such as RfOperatingModeStep_5_6, whose names use lowercase and
        /// spaces.
        /// </summary>
        public sealed class RfAvailableStep_5_6 : Step
        {
            public static readonly RfAvailableStep_5_6 UnknownStepValue =
            new RfAvailableStep_5_6(-1, "UnknownStepValue - Wireless 5.6 - RfAvailable");

            public static readonly RfAvailableStep_5_6 NoAdditionalHW = new RfAvailableStep_5_6(0, "NoAdditionalHW");

            public static readonly RfAvailableStep_5_6 RFAvailable = new RfAvailableStep_5_6(1, "RFAvailable");

            public static readonly Steps<RfAvailableStep_5_6> Steps = new Steps<RfAvailableStep_5_6>
            (
                UnknownStepValue
                , new RfAvailableStep_5_6[]
                {
                    NoAdditionalHW
                    , RFAvailable
                }
            );

            public static explicit operator RfAvailableStep_5_6(int id) => Steps.GetStepByID(id);
            public static explicit operator RfAvailableStep_5_6(string name) => Steps.GetStepByName(name);

            private RfAvailableStep_5_6(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Eight boot states, ids 0 to 7. Ids 0 to 3 name the stages up to Ready, while 4, 6 and 7
        /// name failures; id 5 is taken by Reserved1.
        /// </summary>
        public sealed class RfBootStateStep_5_6 : Step
        {
            public static readonly RfBootStateStep_5_6 UnknownStepValue =
            new RfBootStateStep_5_6(-1, "UnknownStepValue - Wireless 5.6 - RfBootState");

            public static readonly RfBootStateStep_5_6 Init = new RfBootStateStep_5_6(0, "Init");

            public static readonly RfBootStateStep_5_6 Headercheck = new RfBootStateStep_5_6(1, "Headercheck");

            public static readonly RfBootStateStep_5_6 Uploading = new RfBootStateStep_5_6(2, "Uploading");

            public static readonly RfBootStateStep_5_6 Ready = new RfBootStateStep_5_6(3, "Ready");

            public static readonly RfBootStateStep_5_6 ImageCorrupt = new RfBootStateStep_5_6(4, "ImageCorrupt");

            /// <summary>
            /// Reserved1 holds id 5 so that the listed ids stay contiguous from 0 to 7. It is in
            /// the array below like any other value, so id 5 is a listed code of this type.
            /// </summary>
            public static readonly RfBootStateStep_5_6 Reserved1 = new RfBootStateStep_5_6(5, "Reserved1");

            public static readonly RfBootStateStep_5_6 BootFailed = new RfBootStateStep_5_6(6, "BootFailed");

            public static readonly RfBootStateStep_5_6 ErrorInConfig = new RfBootStateStep_5_6(7, "ErrorInConfig");

            /// <summary>
            /// All eight states are listed in id order, the reserved one included. Removing
            /// Reserved1 here would leave id 5 out of the registry while 6 and 7 kept their ids.
            /// </summary>
            public static readonly Steps<RfBootStateStep_5_6> Steps = new Steps<RfBootStateStep_5_6>
            (
                UnknownStepValue
                , new RfBootStateStep_5_6[]
                {
                    Init
                    , Headercheck
                    , Uploading
                    , Ready
                    , ImageCorrupt
                    , Reserved1
                    , BootFailed
                    , ErrorInConfig
                }
            );

            public static explicit operator RfBootStateStep_5_6(int id) => Steps.GetStepByID(id);
            public static explicit operator RfBootStateStep_5_6(string name) => Steps.GetStepByName(name);

            private RfBootStateStep_5_6(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// RF mode for the 5.6 variant, with five codes 0 to 4. Ids 0 to 3 line up with
        /// CommandInput_RfOpModeStep_5_3, and "disabled" at id 4 has no 5.3 counterpart.
        /// </summary>
        public sealed class RfOperatingModeStep_5_6 : Step
        {
            public static readonly RfOperatingModeStep_5_6 UnknownStepValue =
            new RfOperatingModeStep_5_6(-1, "UnknownStepValue - Wireless 5.6 - RfOperatingMode");

            public static readonly RfOperatingModeStep_5_6 RF_off = new RfOperatingModeStep_5_6(0, "RF off");

            public static readonly RfOperatingModeStep_5_6 RF_on = new RfOperatingModeStep_5_6(1, "RF on");

            public static readonly RfOperatingModeStep_5_6 Low_power = new RfOperatingModeStep_5_6(2, "low power");

            public static readonly RfOperatingModeStep_5_6 Standby = new RfOperatingModeStep_5_6(3, "standby");

            public static readonly RfOperatingModeStep_5_6 Disabled = new RfOperatingModeStep_5_6(4, "disabled");

            /// <summary>
            /// Five entries in id order. Disabled comes last, so it follows the four ids shared
            /// with the 5.3 RF mode type.
            /// </summary>
            public static readonly Steps<RfOperatingModeStep_5_6> Steps = new Steps<RfOperatingModeStep_5_6>
            (
                UnknownStepValue
                , new RfOperatingModeStep_5_6[]
                {
                    RF_off
                    , RF_on
                    , Low_power
                    , Standby
                    , Disabled
                }
            );

            public static explicit operator RfOperatingModeStep_5_6(int id) => Steps.GetStepByID(id);
            public static explicit operator RfOperatingModeStep_5_6(string name) => Steps.GetStepByName(name);

            private RfOperatingModeStep_5_6(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Production test status with five codes: idle 0, busy 1, error 2, success 3 and reserved
        /// 4. Error sits below Success, so the ids give no "higher is better" order.
        /// </summary>
        public sealed class RfProductionTestStatusStep_5_6 : Step
        {
            public static readonly RfProductionTestStatusStep_5_6 UnknownStepValue =
            new RfProductionTestStatusStep_5_6(-1, "UnknownStepValue - Wireless 5.6 - RfProductionTestStatus");

            public static readonly RfProductionTestStatusStep_5_6 Idle = new RfProductionTestStatusStep_5_6(0, "idle");

            public static readonly RfProductionTestStatusStep_5_6 Busy = new RfProductionTestStatusStep_5_6(1, "busy");

            public static readonly RfProductionTestStatusStep_5_6 Error = new RfProductionTestStatusStep_5_6(2, "error");

            public static readonly RfProductionTestStatusStep_5_6 Success = new RfProductionTestStatusStep_5_6(3, "success");

            public static readonly RfProductionTestStatusStep_5_6 Reserved = new RfProductionTestStatusStep_5_6(4, "reserved");

            /// <summary>
            /// Listed in id order 0 to 4, with Reserved last, as the highest listed id.
            /// </summary>
            public static readonly Steps<RfProductionTestStatusStep_5_6> Steps = new Steps<RfProductionTestStatusStep_5_6>
            (
                UnknownStepValue
                , new RfProductionTestStatusStep_5_6[]
                {
                    Idle
                    , Busy
                    , Error
                    , Success
                    , Reserved
                }
            );

            public static explicit operator RfProductionTestStatusStep_5_6(int id) => Steps.GetStepByID(id);
            public static explicit operator RfProductionTestStatusStep_5_6(string name) => Steps.GetStepByName(name);

            private RfProductionTestStatusStep_5_6(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Same four ids and names as SyncPulseTresholdStep_5_3, including the reverse order in
        /// which id 0 is "320values". Only the type and the sentinel's "5.6" name differ, so code
        /// written for one variant must convert by id or name to use the other.
        /// </summary>
        public sealed class SyncPulseTresholdStep_5_6 : Step
        {
            public static readonly SyncPulseTresholdStep_5_6 UnknownStepValue =
            new SyncPulseTresholdStep_5_6(-1, "UnknownStepValue - Wireless 5.6 - SyncPulseTreshold");

            public static readonly SyncPulseTresholdStep_5_6 _320values = new SyncPulseTresholdStep_5_6(0, "320values");

            public static readonly SyncPulseTresholdStep_5_6 _240values = new SyncPulseTresholdStep_5_6(1, "240values");

            public static readonly SyncPulseTresholdStep_5_6 _160values = new SyncPulseTresholdStep_5_6(2, "160values");

            public static readonly SyncPulseTresholdStep_5_6 _120values = new SyncPulseTresholdStep_5_6(3, "120values");

            public static readonly Steps<SyncPulseTresholdStep_5_6> Steps = new Steps<SyncPulseTresholdStep_5_6>
            (
                UnknownStepValue
                , new SyncPulseTresholdStep_5_6[]
                {
                    _320values
                    , _240values
                    , _160values
                    , _120values
                }
            );

            public static explicit operator SyncPulseTresholdStep_5_6(int id) => Steps.GetStepByID(id);
            public static explicit operator SyncPulseTresholdStep_5_6(string name) => Steps.GetStepByName(name);

            private SyncPulseTresholdStep_5_6(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 5.6 twin of WirelessMiSyncStateStep_5_3, with the same ids 0 and 1 and the same name
        /// strings. Only the sentinel name, which says "5.6", and the type differ.
        /// </summary>
        public sealed class WirelessMiSyncStateStep_5_6 : Step
        {
            public static readonly WirelessMiSyncStateStep_5_6 UnknownStepValue =
            new WirelessMiSyncStateStep_5_6(-1, "UnknownStepValue - Wireless 5.6 - WirelessMiSyncState");

            public static readonly WirelessMiSyncStateStep_5_6 Not_synchronized = new WirelessMiSyncStateStep_5_6(0, "not synchronized");

            public static readonly WirelessMiSyncStateStep_5_6 Synchronized = new WirelessMiSyncStateStep_5_6(1, "synchronized");

            public static readonly Steps<WirelessMiSyncStateStep_5_6> Steps = new Steps<WirelessMiSyncStateStep_5_6>
            (
                UnknownStepValue
                , new WirelessMiSyncStateStep_5_6[]
                {
                    Not_synchronized
                    , Synchronized
                }
            );

            public static explicit operator WirelessMiSyncStateStep_5_6(int id) => Steps.GetStepByID(id);
            public static explicit operator WirelessMiSyncStateStep_5_6(string name) => Steps.GetStepByName(name);

            private WirelessMiSyncStateStep_5_6(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 5.6 twin of WirelessMiTrimSuccessStep_5_3. Id 1 "Successful" is again the only
        /// success code, and 0 and -1 are not success.
        /// </summary>
        public sealed class WirelessMiTrimSuccessStep_5_6 : Step
        {
            public static readonly WirelessMiTrimSuccessStep_5_6 UnknownStepValue =
            new WirelessMiTrimSuccessStep_5_6(-1, "UnknownStepValue - Wireless 5.6 - WirelessMiTrimSuccess");

            public static readonly WirelessMiTrimSuccessStep_5_6 Unsuccessful = new WirelessMiTrimSuccessStep_5_6(0, "Unsuccessful");

            public static readonly WirelessMiTrimSuccessStep_5_6 Successful = new WirelessMiTrimSuccessStep_5_6(1, "Successful");

            public static readonly Steps<WirelessMiTrimSuccessStep_5_6> Steps = new Steps<WirelessMiTrimSuccessStep_5_6>
            (
                UnknownStepValue
                , new WirelessMiTrimSuccessStep_5_6[]
                {
                    Unsuccessful
                    , Successful
                }
            );

            public static explicit operator WirelessMiTrimSuccessStep_5_6(int id) => Steps.GetStepByID(id);
            public static explicit operator WirelessMiTrimSuccessStep_5_6(string name) => Steps.GetStepByName(name);

            private WirelessMiTrimSuccessStep_5_6(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 5.6 twin of WlsMasterSlaveConfigOverrideStep_5_3, with Off 0, Slave 1 and Master 2,
        /// unchanged between the two variants.
        /// </summary>
        public sealed class WlsMasterSlaveConfigOverrideStep_5_6 : Step
        {
            public static readonly WlsMasterSlaveConfigOverrideStep_5_6 UnknownStepValue =
            new WlsMasterSlaveConfigOverrideStep_5_6(-1, "UnknownStepValue - Wireless 5.6 - WlsMasterSlaveConfigOverride");

            public static readonly WlsMasterSlaveConfigOverrideStep_5_6 Off = new WlsMasterSlaveConfigOverrideStep_5_6(0, "Off");

            public static readonly WlsMasterSlaveConfigOverrideStep_5_6 Slave = new WlsMasterSlaveConfigOverrideStep_5_6(1, "Slave");

            public static readonly WlsMasterSlaveConfigOverrideStep_5_6 Master = new WlsMasterSlaveConfigOverrideStep_5_6(2, "Master");

            public static readonly Steps<WlsMasterSlaveConfigOverrideStep_5_6> Steps = new Steps<WlsMasterSlaveConfigOverrideStep_5_6>
            (
                UnknownStepValue
                , new WlsMasterSlaveConfigOverrideStep_5_6[]
                {
                    Off
                    , Slave
                    , Master
                }
            );

            public static explicit operator WlsMasterSlaveConfigOverrideStep_5_6(int id) => Steps.GetStepByID(id);
            public static explicit operator WlsMasterSlaveConfigOverrideStep_5_6(string name) => Steps.GetStepByName(name);

            private WlsMasterSlaveConfigOverrideStep_5_6(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The 5.6 twin of WlsTestModeStep_5_3, with Off 0, "audio low" 1 and "audio high" 2. These
        /// are the two audio cases whose outcomes MiBerTestResultStep_5_6 names as lo and hi.
        /// </summary>
        public sealed class WlsTestModeStep_5_6 : Step
        {
            public static readonly WlsTestModeStep_5_6 UnknownStepValue =
            new WlsTestModeStep_5_6(-1, "UnknownStepValue - Wireless 5.6 - WlsTestMode");

            public static readonly WlsTestModeStep_5_6 Off = new WlsTestModeStep_5_6(0, "Off");

            public static readonly WlsTestModeStep_5_6 Audio_low = new WlsTestModeStep_5_6(1, "audio low");

            public static readonly WlsTestModeStep_5_6 Audio_high = new WlsTestModeStep_5_6(2, "audio high");

            /// <summary>
            /// Three entries in id order 0 to 2. As in every type here, this registry is the last
            /// static field, so the values it lists are assigned before it is built.
            /// </summary>
            public static readonly Steps<WlsTestModeStep_5_6> Steps = new Steps<WlsTestModeStep_5_6>
            (
                UnknownStepValue
                , new WlsTestModeStep_5_6[]
                {
                    Off
                    , Audio_low
                    , Audio_high
                }
            );

            public static explicit operator WlsTestModeStep_5_6(int id) => Steps.GetStepByID(id);
            public static explicit operator WlsTestModeStep_5_6(string name) => Steps.GetStepByName(name);

            private WlsTestModeStep_5_6(int id, string name) : base(id, name) { }
        }
    }
}
