/*
 * Defines closed sets of named wireless settings and status values inside the partial Wireless
 * class, with one nested Step subclass for each parameter and each numbered variant such as 2_8,
 * 2_9 and 5_1. Each class keeps its allowed values as static readonly instances, and each instance
 * pairs an integer id with a display name that goes to the Step base. A static constructor builds
 * the instances and hands them all to a Steps registry. The explicit casts from int or string then
 * resolve a raw value through that registry. Each class whose values are built here also has
 * UnknownStepValue with id -1, while its real values start at 0.
 */
namespace FapiAccessLayer.ProductFapiConfiguration;

public partial class Wireless
{
    /// <summary>
    /// HHC has a special Keep Alive background mode. It is supposed to be activated in conjunction
    /// with the keep aliveness of the HHC / base connection. It can be activated by periodically sending a
    /// RF KeepAlive requests to the HHC. This only make sense if a HHC is connected and "listening"
    /// on the bonding data channel.
    /// Default: 0 sec
    /// </summary>
    public sealed class CommandInput_KeepAliveSendIntervalStep_2_8 : Step
    {

        /// <summary>
        /// Holds every instance of this class. Both explicit casts below search it, so an id or
        /// name is matched only against the instances passed in when the registry was built.
        /// </summary>
        public static readonly Steps<CommandInput_KeepAliveSendIntervalStep_2_8> Steps;
        /// <summary>
        /// A sentinel with id -1, below all the 0-based real ids. Its name includes the section
        /// number and parameter, which sets it apart from the matching sentinels of the other
        /// classes, such as the 2_9 copy of this type.
        /// </summary>
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_8
            UnknownStepValue;
        /// <summary>
        /// Id 0 is the first real value, and the interval values that follow it rise by 30 seconds
        /// per id.
        /// </summary>
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 KeepAliveOff;
        /// <summary>
        /// Id n stands for n times 30 seconds: _30sec has id 1, _120sec has id 4, and _450sec has
        /// id 15, the largest id.
        /// </summary>
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _30sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _60sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _90sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _120sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _150sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _180sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _210sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _240sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _270sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _300sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _330sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _360sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _390sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _420sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_8 _450sec;

        /// <summary>
        /// Runs once, before the class is first used. Each assignment inside the argument list
        /// stores the new instance in its field and passes that same object to the registry, so a
        /// field and the entry found by id or name are the same reference. Arguments are evaluated
        /// left to right, so every field is set before the Steps constructor runs.
        /// </summary>
        static CommandInput_KeepAliveSendIntervalStep_2_8()
        {
           // Ids run from -1 to 15 with no gaps and no repeats. For example,
           // (CommandInput_KeepAliveSendIntervalStep_2_8)6 looks up _180sec, named "180sec". A new
           // value needs a field, a unique id and a unique name in this list, because the casts
           // search only this registry.
           Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - Wireless 2.8 - KeepAliveSendInterval"), KeepAliveOff = new(0, "KeepAliveOff"), _30sec = new(1, "30sec"), _60sec = new(2, "60sec"),                         _90sec = new(3, "90sec"), _120sec = new(4, "120sec"),                         _150sec = new(5, "150sec"), _180sec = new(6, "180sec"),                         _210sec = new(7, "210sec"), _240sec = new(8, "240sec"),                         _270sec = new(9, "270sec"), _300sec = new(10, "300sec"),                         _330sec = new(11, "330sec"), _360sec = new(12, "360sec"),                         _390sec = new(13, "390sec"), _420sec = new(14, "420sec"),                         _450sec = new(15, "450sec"));
        }

        /// <summary>
        /// The constructor is private, so no code outside the class can create instances. Together
        /// with sealed, this keeps the set of values to those built in the static constructor.
        /// </summary>
        private CommandInput_KeepAliveSendIntervalStep_2_8(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Casts a raw integer id to the matching instance by returning whatever Steps.GetStepByID
        /// gives for it. The registry also holds UnknownStepValue under -1.
        /// </summary>
        public static explicit operator CommandInput_KeepAliveSendIntervalStep_2_8(int id)
        {
           return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Casts a name. The key is the text given in the static constructor, such as "120sec", and
        /// not the C# field name _120sec.
        /// </summary>
        public static explicit operator CommandInput_KeepAliveSendIntervalStep_2_8(string name)
        {
           return Steps.GetStepByName(name);
        }
    }

    /// <summary>
    /// Setting the RF operation mode
    /// Default: RF off
    /// </summary>
    public sealed class CommandInput_RfOpModeStep_2_8 : Step
    {

        /// <summary>
        /// The registry that both casts of this type search.
        /// </summary>
        public static readonly Steps<CommandInput_RfOpModeStep_2_8> Steps;
        /// <summary>
        /// Its name mentions Wireless 2.8, which is the only text that differs from the sentinel of
        /// CommandInput_RfOpModeStep_2_9.
        /// </summary>
        public static readonly CommandInput_RfOpModeStep_2_8
            UnknownStepValue;
        public static readonly CommandInput_RfOpModeStep_2_8 RF_off;
        public static readonly CommandInput_RfOpModeStep_2_8 RF_on;
        public static readonly CommandInput_RfOpModeStep_2_8 Low_Power;
        public static readonly CommandInput_RfOpModeStep_2_8 Stand_by;
        /// <summary>
        /// Invalid is an ordinary value with id 4 and is separate from UnknownStepValue at -1. Both
        /// are registered and both can be found.
        /// </summary>
        public static readonly CommandInput_RfOpModeStep_2_8 Invalid;

        static CommandInput_RfOpModeStep_2_8()
        {
           // Names contain spaces, such as "RF off" and "Low Power". For example,
           // (CommandInput_RfOpModeStep_2_8)"Stand by" looks up the instance registered under that
           // name, Stand_by with id 3, while the string "Stand_by" is not a registered name.
           Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - Wireless 2.8 - RfOpMode"), RF_off = new(0, "RF off"), RF_on = new(1, "RF on"), Low_Power = new(2, "Low Power"), Stand_by = new(3, "Stand by"), Invalid = new(4, "Invalid"));
        }

        /// <summary>
        /// Private, so the six values built above are the whole set.
        /// </summary>
        private CommandInput_RfOpModeStep_2_8(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Looks up an id from -1 to 4 in the registry.
        /// </summary>
        public static explicit operator CommandInput_RfOpModeStep_2_8(int id)
        {
           return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Looks up a name by its display text with spaces.
        /// </summary>
        public static explicit operator CommandInput_RfOpModeStep_2_8(string name)
        {
           return Steps.GetStepByName(name);
        }
    }

    /// <summary>
    /// Reservoir, retarder and coil Q-factor check in progress
    /// Default: 0 infinity
    /// </summary>
    public sealed class ResonanceCircuitQualityStep_2_9 : Step
    {

        /// <summary>
        /// The registry of the five quality values, searched by both casts.
        /// </summary>
        public static readonly Steps<ResonanceCircuitQualityStep_2_9> Steps;
        public static readonly ResonanceCircuitQualityStep_2_9
            UnknownStepValue;
        /// <summary>
        /// Id 0 is infinity. Ids 1 to 3 carry falling values (136kOhm, 68kOhm, 45kOhm), so a larger
        /// id means a smaller listed value.
        /// </summary>
        public static readonly ResonanceCircuitQualityStep_2_9 Infinity;
        public static readonly ResonanceCircuitQualityStep_2_9 _136kOhm;
        public static readonly ResonanceCircuitQualityStep_2_9 _68kOhm;
        public static readonly ResonanceCircuitQualityStep_2_9 _45kOhm;

        static ResonanceCircuitQualityStep_2_9()
        {
           // Builds five entries with ids -1 to 3. For example, (ResonanceCircuitQualityStep_2_9)2
           // looks up _68kOhm, named "68kOhm".
           Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - Wireless 2.9 - ResonanceCircuitQuality"), Infinity = new(0, "infinity"), _136kOhm = new(1, "136kOhm"), _68kOhm = new(2, "68kOhm"), _45kOhm = new(3, "45kOhm"));
        }

        /// <summary>
        /// Private, so only the static constructor creates values.
        /// </summary>
        private ResonanceCircuitQualityStep_2_9(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Resolves a raw id through the registry.
        /// </summary>
        public static explicit operator ResonanceCircuitQualityStep_2_9(int id)
        {
           return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Resolves a display name such as "136kOhm" through the registry.
        /// </summary>
        public static explicit operator ResonanceCircuitQualityStep_2_9(string name)
        {
           return Steps.GetStepByName(name);
        }
    }

    /// <summary>
    /// RF unit available or not
    /// </summary>
    public sealed class RfAvailableStep_2_9 : Step
    {

        /// <summary>
        /// The registry of the three values, searched by both casts.
        /// </summary>
        public static readonly Steps<RfAvailableStep_2_9> Steps;
        public static readonly RfAvailableStep_2_9
            UnknownStepValue;
        /// <summary>
        /// Id 0 and id 1 are the only real values, so the raw value works like a flag next to the
        /// -1 sentinel.
        /// </summary>
        public static readonly RfAvailableStep_2_9 NoAdditionalHW;
        public static readonly RfAvailableStep_2_9 RFAvailable;

        static RfAvailableStep_2_9()
        {
           // Builds the sentinel and the two values in one expression, assigning each field as its
           // argument is evaluated.
           Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - Wireless 2.9 - RfAvailable"), NoAdditionalHW = new(0, "NoAdditionalHW"), RFAvailable = new(1, "RFAvailable"));
        }

        private RfAvailableStep_2_9(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// A raw 0 looks up NoAdditionalHW and a raw 1 looks up RFAvailable.
        /// </summary>
        public static explicit operator RfAvailableStep_2_9(int id)
        {
           return Steps.GetStepByID(id);
        }

        public static explicit operator RfAvailableStep_2_9(string name)
        {
           return Steps.GetStepByName(name);
        }
    }

    /// <summary>
    /// Indicates the actual state of the PPIC bootup
    /// </summary>
    public sealed class RfBootStateStep_2_9 : Step
    {

        /// <summary>
        /// The registry of the nine boot states, searched by both casts.
        /// </summary>
        public static readonly Steps<RfBootStateStep_2_9> Steps;
        public static readonly RfBootStateStep_2_9
            UnknownStepValue;
        public static readonly RfBootStateStep_2_9 Init;
        public static readonly RfBootStateStep_2_9 Headercheck;
        public static readonly RfBootStateStep_2_9 Uploading;
        public static readonly RfBootStateStep_2_9 Ready;
        public static readonly RfBootStateStep_2_9 ImageCorrupt;
        /// <summary>
        /// Reserved1 takes id 5, between ImageCorrupt and BootFailed, so the ids stay contiguous
        /// from 0 to 7.
        /// </summary>
        public static readonly RfBootStateStep_2_9 Reserved1;
        public static readonly RfBootStateStep_2_9 BootFailed;
        public static readonly RfBootStateStep_2_9 ErrorInConfig;

        static RfBootStateStep_2_9()
        {
           // Ids follow the order of declaration: Init is 0, Headercheck 1, Uploading 2 and Ready
           // 3, and then ImageCorrupt, Reserved1, BootFailed and ErrorInConfig take 4 to 7.
           Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - Wireless 2.9 - RfBootState"), Init = new(0, "Init"), Headercheck = new(1, "Headercheck"), Uploading = new(2, "Uploading"), Ready = new(3, "Ready"), ImageCorrupt = new(4, "ImageCorrupt"), Reserved1 = new(5, "Reserved1"), BootFailed = new(6, "BootFailed"), ErrorInConfig = new(7, "ErrorInConfig"));
        }

        private RfBootStateStep_2_9(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Looks up a raw boot state id; for example, 3 gives Ready.
        /// </summary>
        public static explicit operator RfBootStateStep_2_9(int id)
        {
           return Steps.GetStepByID(id);
        }

        public static explicit operator RfBootStateStep_2_9(string name)
        {
           return Steps.GetStepByName(name);
        }
    }

    /// <summary>
    /// Actual operating state of the PPIC
    /// </summary>
    public sealed class RfOperatingModeStep_2_9 : Step
    {

        /// <summary>
        /// The registry of the reported operating states.
        /// </summary>
        public static readonly Steps<RfOperatingModeStep_2_9> Steps;
        public static readonly RfOperatingModeStep_2_9
            UnknownStepValue;
        public static readonly RfOperatingModeStep_2_9 RF_off;
        public static readonly RfOperatingModeStep_2_9 RF_on;
        public static readonly RfOperatingModeStep_2_9 Low_power;
        public static readonly RfOperatingModeStep_2_9 Standby;
        /// <summary>
        /// Disabled has id 4 here, while the command input types CommandInput_RfOpModeStep_2_8 and
        /// _2_9 use id 4 for Invalid. The types share ids 0 to 3 but are separate classes, so a
        /// value of one converts to another only through its id or name.
        /// </summary>
        public static readonly RfOperatingModeStep_2_9 Disabled;

        static RfOperatingModeStep_2_9()
        {
           // The names are in lower case, "low power" and "standby", and differ from "Low Power"
           // and "Stand by" in the command input types. A name read from one of those types is
           // therefore not the same string as the name here.
           Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - Wireless 2.9 - RfOperatingMode"), RF_off = new(0, "RF off"), RF_on = new(1, "RF on"), Low_power = new(2, "low power"), Standby = new(3, "standby"), Disabled = new(4, "disabled"));
        }

        private RfOperatingModeStep_2_9(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Resolves a raw state id from -1 to 4.
        /// </summary>
        public static explicit operator RfOperatingModeStep_2_9(int id)
        {
           return Steps.GetStepByID(id);
        }

        public static explicit operator RfOperatingModeStep_2_9(string name)
        {
           return Steps.GetStepByName(name);
        }
    }

    /// <summary>
    /// Indicate the status of the RF unit production test
    /// </summary>
    public sealed class RfProductionTestStatusStep_2_9 : Step
    {

        /// <summary>
        /// The registry of the five production test states.
        /// </summary>
        public static readonly Steps<RfProductionTestStatusStep_2_9> Steps;
        public static readonly RfProductionTestStatusStep_2_9
            UnknownStepValue;
        public static readonly RfProductionTestStatusStep_2_9 Idle;
        public static readonly RfProductionTestStatusStep_2_9 Busy;
        public static readonly RfProductionTestStatusStep_2_9 Error;
        public static readonly RfProductionTestStatusStep_2_9 Success;
        public static readonly RfProductionTestStatusStep_2_9 Reserved;

        static RfProductionTestStatusStep_2_9()
        {
           // Ids 0 to 4 map in order to idle, busy, error, success and reserved. All the names are
           // in lower case.
           Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - Wireless 2.9 - RfProductionTestStatus"), Idle = new(0, "idle"), Busy = new(1, "busy"), Error = new(2, "error"), Success = new(3, "success"), Reserved = new(4, "reserved"));
        }

        private RfProductionTestStatusStep_2_9(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// For example, a raw 3 looks up Success.
        /// </summary>
        public static explicit operator RfProductionTestStatusStep_2_9(int id)
        {
           return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Expects the lower case names given above, such as "success".
        /// </summary>
        public static explicit operator RfProductionTestStatusStep_2_9(string name)
        {
           return Steps.GetStepByName(name);
        }
    }

    /// <summary>
    /// Number of uninterrupted pulses used to delimit a frame
    /// </summary>
    public sealed class SyncPulseTresholdStep_2_9 : Step
    {

        /// <summary>
        /// The registry of the four threshold values, searched by both casts.
        /// </summary>
        public static readonly Steps<SyncPulseTresholdStep_2_9> Steps;
        public static readonly SyncPulseTresholdStep_2_9
            UnknownStepValue;
        /// <summary>
        /// The id and the pulse count run in opposite directions: id 0 is _320values and id 3 is
        /// _120values, so a lower id means a higher count.
        /// </summary>
        public static readonly SyncPulseTresholdStep_2_9 _320values;
        public static readonly SyncPulseTresholdStep_2_9 _240values;
        public static readonly SyncPulseTresholdStep_2_9 _160values;
        public static readonly SyncPulseTresholdStep_2_9 _120values;

        static SyncPulseTresholdStep_2_9()
        {
           // Builds the sentinel and four thresholds. For example, (SyncPulseTresholdStep_2_9)1
           // looks up _240values, named "240values".
           Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - Wireless 2.9 - SyncPulseTreshold"), _320values = new(0, "320values"), _240values = new(1, "240values"), _160values = new(2, "160values"), _120values = new(3, "120values"));
        }

        private SyncPulseTresholdStep_2_9(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Resolves an id from -1 to 3 through the registry.
        /// </summary>
        public static explicit operator SyncPulseTresholdStep_2_9(int id)
        {
           return Steps.GetStepByID(id);
        }

        public static explicit operator SyncPulseTresholdStep_2_9(string name)
        {
           return Steps.GetStepByName(name);
        }
    }

    /// <summary>
    /// Synchronization state of the wireless microphone with the base
    /// </summary>
    public sealed class WirelessMiSyncStateStep_2_9 : Step
    {

        /// <summary>
        /// The registry of the two sync states plus the sentinel.
        /// </summary>
        public static readonly Steps<WirelessMiSyncStateStep_2_9> Steps;
        public static readonly WirelessMiSyncStateStep_2_9
            UnknownStepValue;
        public static readonly WirelessMiSyncStateStep_2_9 Not_synchronized;
        public static readonly WirelessMiSyncStateStep_2_9 Synchronized;

        static WirelessMiSyncStateStep_2_9()
        {
           // The name of id 0 is "not synchronized", with a space and in lower case, so a name
           // cast must use that text and not the field name Not_synchronized.
           Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - Wireless 2.9 - WirelessMiSyncState"), Not_synchronized = new(0, "not synchronized"), Synchronized = new(1, "synchronized"));
        }

        private WirelessMiSyncStateStep_2_9(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// A raw 1 looks up Synchronized and a raw 0 looks up Not_synchronized.
        /// </summary>
        public static explicit operator WirelessMiSyncStateStep_2_9(int id)
        {
           return Steps.GetStepByID(id);
        }

        public static explicit operator WirelessMiSyncStateStep_2_9(string name)
        {
           return Steps.GetStepByName(name);
        }
    }

    /// <summary>
    /// A two-value outcome type with id 0 for Unsuccessful, id 1 for Successful and the -1
    /// sentinel, built the same way as the types above.
    /// </summary>
    public sealed class WirelessMiTrimSuccessStep_2_9 : Step
    {

        public static readonly Steps<WirelessMiTrimSuccessStep_2_9> Steps;
        public static readonly WirelessMiTrimSuccessStep_2_9
            UnknownStepValue;
        public static readonly WirelessMiTrimSuccessStep_2_9 Unsuccessful;
        public static readonly WirelessMiTrimSuccessStep_2_9 Successful;

        static WirelessMiTrimSuccessStep_2_9()
        {
           // Unlike most other types here, the display names match the field names exactly.
           Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - Wireless 2.9 - WirelessMiTrimSuccess"), Unsuccessful = new(0, "Unsuccessful"), Successful = new(1, "Successful"));
        }

        private WirelessMiTrimSuccessStep_2_9(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Resolves a raw outcome id through the registry.
        /// </summary>
        public static explicit operator WirelessMiTrimSuccessStep_2_9(int id)
        {
           return Steps.GetStepByID(id);
        }

        public static explicit operator WirelessMiTrimSuccessStep_2_9(string name)
        {
           return Steps.GetStepByName(name);
        }
    }

    /// <summary>
    /// Audio Transmission Scheme selection
    /// </summary>
    public sealed class WlsAudioTransmissionSchemeStep_2_9 : Step
    {

        /// <summary>
        /// The registry of the two transmission schemes.
        /// </summary>
        public static readonly Steps<WlsAudioTransmissionSchemeStep_2_9> Steps;
        public static readonly WlsAudioTransmissionSchemeStep_2_9
            UnknownStepValue;
        public static readonly WlsAudioTransmissionSchemeStep_2_9 Differential;
        public static readonly WlsAudioTransmissionSchemeStep_2_9 Absolute;

        static WlsAudioTransmissionSchemeStep_2_9()
        {
           // Id 0 is "differential" and id 1 is "absolute", both in lower case.
           Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - Wireless 2.9 - WlsAudioTransmissionScheme"), Differential = new(0, "differential"), Absolute = new(1, "absolute"));
        }

        private WlsAudioTransmissionSchemeStep_2_9(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Looks up a raw scheme id.
        /// </summary>
        public static explicit operator WlsAudioTransmissionSchemeStep_2_9(int id)
        {
           return Steps.GetStepByID(id);
        }

        public static explicit operator WlsAudioTransmissionSchemeStep_2_9(string name)
        {
           return Steps.GetStepByName(name);
        }
    }

    /// <summary>
    /// Config override of the master or slave role of the device
    /// It is used in configurations with multi(wired) microphones connected to a press button box.
    /// In this case the press button box will be configured as master. In this scenario, this paramater must be set to "Slave" to disable the switch module
    /// </summary>
    public sealed class WlsMasterSlaveConfigOverrideStep_2_9 : Step
    {

        /// <summary>
        /// The registry of the three override values plus the sentinel.
        /// </summary>
        public static readonly Steps<WlsMasterSlaveConfigOverrideStep_2_9> Steps;
        public static readonly WlsMasterSlaveConfigOverrideStep_2_9
            UnknownStepValue;
        /// <summary>
        /// Off has id 0, and Slave and Master take 1 and 2.
        /// </summary>
        public static readonly WlsMasterSlaveConfigOverrideStep_2_9 Off;
        public static readonly WlsMasterSlaveConfigOverrideStep_2_9 Slave;
        public static readonly WlsMasterSlaveConfigOverrideStep_2_9 Master;

        static WlsMasterSlaveConfigOverrideStep_2_9()
        {
           // Builds the four entries. For example, (WlsMasterSlaveConfigOverrideStep_2_9)"Slave"
           // looks up the instance with id 1.
           Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - Wireless 2.9 - WlsMasterSlaveConfigOverride"), Off = new(0, "Off"), Slave = new(1, "Slave"), Master = new(2, "Master"));
        }

        private WlsMasterSlaveConfigOverrideStep_2_9(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Resolves an override id from -1 to 2.
        /// </summary>
        public static explicit operator WlsMasterSlaveConfigOverrideStep_2_9(int id)
        {
           return Steps.GetStepByID(id);
        }

        public static explicit operator WlsMasterSlaveConfigOverrideStep_2_9(string name)
        {
           return Steps.GetStepByName(name);
        }
    }

    /// <summary>
    /// Wireless Loop test mode
    /// For Non-production Microphones only
    /// </summary>
    public sealed class WlsTestModeStep_2_9 : Step
    {

        /// <summary>
        /// The registry of the test mode values.
        /// </summary>
        public static readonly Steps<WlsTestModeStep_2_9> Steps;
        public static readonly WlsTestModeStep_2_9
            UnknownStepValue;
        public static readonly WlsTestModeStep_2_9 Off;
        /// <summary>
        /// _20ms has id 1 and _5ms has id 2, so the ids follow the order of declaration and not the
        /// size of the interval.
        /// </summary>
        public static readonly WlsTestModeStep_2_9 _20ms;
        public static readonly WlsTestModeStep_2_9 _5ms;

        static WlsTestModeStep_2_9()
        {
           // Builds the sentinel and three modes, whose names drop the leading underscore, for
           // example "20ms".
           Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - Wireless 2.9 - WlsTestMode"), Off = new(0, "Off"), _20ms = new(1, "20ms"), _5ms = new(2, "5ms"));
        }

        private WlsTestModeStep_2_9(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Looks up a raw mode id; for example, 2 gives _5ms.
        /// </summary>
        public static explicit operator WlsTestModeStep_2_9(int id)
        {
           return Steps.GetStepByID(id);
        }

        public static explicit operator WlsTestModeStep_2_9(string name)
        {
           return Steps.GetStepByName(name);
        }
    }

    /// <summary>
    /// HHC has a special Keep Alive background mode. It is supposed to be activated in conjunction
    /// with the keep aliveness of the HHC / base connection. It can be activated by periodically sending a
    /// RF KeepAlive requests to the HHC. This only make sense if a HHC is connected and "listening"
    /// on the bonding data channel.
    /// Default: 0 sec
    /// </summary>
    public sealed class CommandInput_KeepAliveSendIntervalStep_2_9 : Step
    {

        /// <summary>
        /// The registry for this variant, separate from the 2_8 registry even though the values
        /// match.
        /// </summary>
        public static readonly Steps<CommandInput_KeepAliveSendIntervalStep_2_9> Steps;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_9
            UnknownStepValue;
        /// <summary>
        /// The ids and names are the same as in CommandInput_KeepAliveSendIntervalStep_2_8, and
        /// only the sentinel's name differs. A value of one type is not a value of the other, so
        /// moving between them goes through the id or name casts.
        /// </summary>
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_9 KeepAliveOff;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_9 _30sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_9 _60sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_9 _90sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_9 _120sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_9 _150sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_9 _180sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_9 _210sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_9 _240sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_9 _270sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_9 _300sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_9 _330sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_9 _360sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_9 _390sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_9 _420sec;
        public static readonly CommandInput_KeepAliveSendIntervalStep_2_9 _450sec;

        static CommandInput_KeepAliveSendIntervalStep_2_9()
        {
           // The same mapping as the 2_8 type, where id n stands for n times 30 seconds: for
           // example, 10 looks up _300sec and 15 looks up _450sec.
           Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - Wireless 2.9 - KeepAliveSendInterval"), KeepAliveOff = new(0, "KeepAliveOff"), _30sec = new(1, "30sec"), _60sec = new(2, "60sec"),                        _90sec = new(3, "90sec"), _120sec = new(4, "120sec"),                        _150sec = new(5, "150sec"), _180sec = new(6, "180sec"),                        _210sec = new(7, "210sec"), _240sec = new(8, "240sec"),                        _270sec = new(9, "270sec"), _300sec = new(10, "300sec"),                        _330sec = new(11, "330sec"), _360sec = new(12, "360sec"),                        _390sec = new(13, "390sec"), _420sec = new(14, "420sec"),                        _450sec = new(15, "450sec"));
        }

        private CommandInput_KeepAliveSendIntervalStep_2_9(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Resolves an id from -1 to 15 through this type's registry.
        /// </summary>
        public static explicit operator CommandInput_KeepAliveSendIntervalStep_2_9(int id)
        {
           return Steps.GetStepByID(id);
        }

        public static explicit operator CommandInput_KeepAliveSendIntervalStep_2_9(string name)
        {
           return Steps.GetStepByName(name);
        }
    }

    /// <summary>
    /// Setting the RF operation mode
    /// Default: RF off
    /// </summary>
    public sealed class CommandInput_RfOpModeStep_2_9 : Step
    {

        /// <summary>
        /// The registry for this variant, which holds the same ids and names as the 2_8 type.
        /// </summary>
        public static readonly Steps<CommandInput_RfOpModeStep_2_9> Steps;
        public static readonly CommandInput_RfOpModeStep_2_9
            UnknownStepValue;
        public static readonly CommandInput_RfOpModeStep_2_9 RF_off;
        public static readonly CommandInput_RfOpModeStep_2_9 RF_on;
        public static readonly CommandInput_RfOpModeStep_2_9 Low_Power;
        public static readonly CommandInput_RfOpModeStep_2_9 Stand_by;
        /// <summary>
        /// Invalid has id 4 and is an ordinary registered value, separate from the -1 sentinel.
        /// </summary>
        public static readonly CommandInput_RfOpModeStep_2_9 Invalid;

        static CommandInput_RfOpModeStep_2_9()
        {
           // Only the sentinel's text, which mentions Wireless 2.9, differs from
           // CommandInput_RfOpModeStep_2_8.
           Steps = new(UnknownStepValue = new(-1, "UnknownStepValue - Wireless 2.9 - RfOpMode"), RF_off = new(0, "RF off"), RF_on = new(1, "RF on"), Low_Power = new(2, "Low Power"), Stand_by = new(3, "Stand by"), Invalid = new(4, "Invalid"));
        }

        private CommandInput_RfOpModeStep_2_9(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Looks up a raw mode id; for example, 1 gives RF_on.
        /// </summary>
        public static explicit operator CommandInput_RfOpModeStep_2_9(int id)
        {
           return Steps.GetStepByID(id);
        }

        public static explicit operator CommandInput_RfOpModeStep_2_9(string name)
        {
           return Steps.GetStepByName(name);
        }
    }

    /// <summary>
    /// Reservoir retarder and coil Q factor value
    /// </summary>
    public sealed partial class ResonanceCircuitQualityStep_5_1 : Step
    {

        /// <summary>
        /// The registry that both casts of this type search; lookups see only the instances placed
        /// in it.
        /// </summary>
        public static readonly Steps<ResonanceCircuitQualityStep_5_1> Steps;
        public static readonly ResonanceCircuitQualityStep_5_1
            UnknownStepValue;
        /// <summary>
        /// Uses the same four value names as ResonanceCircuitQualityStep_2_9. Because it is a
        /// separate type, a 2_9 value cannot stand where a 5_1 value is expected, and converting
        /// needs the id or name.
        /// </summary>
        public static readonly ResonanceCircuitQualityStep_5_1 Infinity;
        public static readonly ResonanceCircuitQualityStep_5_1 _136kOhm;
        public static readonly ResonanceCircuitQualityStep_5_1 _68kOhm;
        public static readonly ResonanceCircuitQualityStep_5_1 _45kOhm;

        /// <summary>
        /// Resolves a raw id through this type's own registry.
        /// </summary>
        public static explicit operator ResonanceCircuitQualityStep_5_1(int id)
        {
           return Steps.GetStepByID(id);
        }

        /// <summary>
        /// Resolves a display name through the same registry.
        /// </summary>
        public static explicit operator ResonanceCircuitQualityStep_5_1(string name)
        {
           return Steps.GetStepByName(name);
        }
    }
}
