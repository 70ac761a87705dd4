
/*
 * Defines fixed sets of named byte-sized values for the wireless parameters of sections 5.6, 5.7
 * and 5.8, with one nested sealed class per parameter, each deriving from Step. Each class creates
 * its values as static readonly fields, each holding an integer id and a display name. It then
 * registers them in a static Steps<T> collection, with a -1 sentinel first. Explicit conversions
 * from int and from string pass the lookup to that collection, so callers turn a raw id or a name
 * into one of the shared instances. Private constructors keep the listed fields as the only
 * instances. Static initialization order requires each collection to be declared after the values
 * it lists.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class Wireless
    {

//-----------------------------------------------------------5-6-----------------------------------------------------------

        //type: uint8

        public sealed class CommandInput_KeepAliveSendIntervalStep_5_6 : Step
        {
            /// <summary>
            /// Sentinel with id -1, which lies outside the 0..255 range of the uint8 noted above,
            /// so it cannot equal a byte value of this parameter. Its name carries the section
            /// number and parameter, so a printed value shows which type it came from.
            /// </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_6 UnknownStepValue = new CommandInput_KeepAliveSendIntervalStep_5_6(-1, "UnknownStepValue - Wireless 5.6 - KeepAliveSendInterval");

            /// <summary>
            /// Id 0 is labelled KeepAliveOff. Ids 1 to 15 each add 30 seconds to the label, so id n
            /// reads as n × 30 seconds: id 4 is "120sec" and the largest, id 15, is "450sec".
            /// </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_6 KeepAliveOff = new CommandInput_KeepAliveSendIntervalStep_5_6(0, "KeepAliveOff");
            /// <summary>
            /// The identifiers start with an underscore because a C# name cannot begin with a
            /// digit. The name passed to the base constructor is the plain label, "30sec", without
            /// the underscore.
            /// </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_6 _30sec = new CommandInput_KeepAliveSendIntervalStep_5_6(1, "30sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_6 _60sec = new CommandInput_KeepAliveSendIntervalStep_5_6(2, "60sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_6 _90sec = new CommandInput_KeepAliveSendIntervalStep_5_6(3, "90sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_6 _120sec = new CommandInput_KeepAliveSendIntervalStep_5_6(4, "120sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_6 _150sec = new CommandInput_KeepAliveSendIntervalStep_5_6(5, "150sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_6 _180sec = new CommandInput_KeepAliveSendIntervalStep_5_6(6, "180sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_6 _210sec = new CommandInput_KeepAliveSendIntervalStep_5_6(7, "210sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_6 _240sec = new CommandInput_KeepAliveSendIntervalStep_5_6(8, "240sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_6 _270sec = new CommandInput_KeepAliveSendIntervalStep_5_6(9, "270sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_6 _300sec = new CommandInput_KeepAliveSendIntervalStep_5_6(10, "300sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_6 _330sec = new CommandInput_KeepAliveSendIntervalStep_5_6(11, "330sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_6 _360sec = new CommandInput_KeepAliveSendIntervalStep_5_6(12, "360sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_6 _390sec = new CommandInput_KeepAliveSendIntervalStep_5_6(13, "390sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_6 _420sec = new CommandInput_KeepAliveSendIntervalStep_5_6(14, "420sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_6 _450sec = new CommandInput_KeepAliveSendIntervalStep_5_6(15, "450sec");


            /// <summary>
            /// Static field initializers run in textual order, so this declaration must stay below
            /// every instance it lists; placed above them, it would receive null references. The
            /// sentinel comes first, then the values in id order. A new value needs an entry here
            /// as well as a field, because the conversions below consult only this collection.
            /// </summary>
            public static readonly Steps<CommandInput_KeepAliveSendIntervalStep_5_6> Steps = new Steps<CommandInput_KeepAliveSendIntervalStep_5_6>(

                UnknownStepValue, 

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
            /// Explicit, so an int is never taken as a step without a cast. The id goes straight to
            /// the collection: for (CommandInput_KeepAliveSendIntervalStep_5_6)3 the listed entry
            /// with id 3 is _90sec.
            /// </summary>
            public static explicit operator CommandInput_KeepAliveSendIntervalStep_5_6(int id)
            {
                // Any int is passed on unchanged, including negative ones and values above 255.
                // What comes back for an id with no listed entry is decided by Steps.GetStepByID.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Turns a name into a step; the names for this type are the labels such as
            /// "KeepAliveOff" or "450sec", not the underscored identifiers.
            /// </summary>
            public static explicit operator CommandInput_KeepAliveSendIntervalStep_5_6(string name)
            {
                // The string is passed on exactly as received.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so no code outside this class can create a value. The sixteen intervals
            /// plus the sentinel are the whole set, and the base constructor receives each id and
            /// name unchanged.
            /// </summary>
            private CommandInput_KeepAliveSendIntervalStep_5_6(int id, string name) : base(id, name) { }

        }



        //type: uint8

        public sealed class CommandInput_RfOpModeStep_5_6 : Step
        {
            /// <summary>
            /// Sentinel for the 5.6 command-input RF mode, also at id -1, beyond the uint8 range of
            /// the real modes.
            /// </summary>
            public static readonly CommandInput_RfOpModeStep_5_6 UnknownStepValue = new CommandInput_RfOpModeStep_5_6(-1, "UnknownStepValue - Wireless 5.6 - RfOpMode");

            /// <summary>
            /// The names contain spaces, such as "RF off" and "Stand by", so they differ from the
            /// identifiers RF_off and Stand_by that code uses.
            /// </summary>
            public static readonly CommandInput_RfOpModeStep_5_6 RF_off = new CommandInput_RfOpModeStep_5_6(0, "RF off");
            public static readonly CommandInput_RfOpModeStep_5_6 RF_on = new CommandInput_RfOpModeStep_5_6(1, "RF on");
            public static readonly CommandInput_RfOpModeStep_5_6 Low_Power = new CommandInput_RfOpModeStep_5_6(2, "Low Power");
            public static readonly CommandInput_RfOpModeStep_5_6 Stand_by = new CommandInput_RfOpModeStep_5_6(3, "Stand by");


            /// <summary>
            /// Lists the sentinel and four modes with ids 0 to 3. There is no id 4 here, unlike
            /// RfOperatingModeStep_5_7, which has "disabled" at id 4.
            /// </summary>
            public static readonly Steps<CommandInput_RfOpModeStep_5_6> Steps = new Steps<CommandInput_RfOpModeStep_5_6>(

                UnknownStepValue, 

                RF_off,
                RF_on,
                Low_Power,
                Stand_by
            );

            /// <summary>
            /// Maps an int to this type through the collection; for example, id 2 is the listed
            /// entry Low_Power.
            /// </summary>
            public static explicit operator CommandInput_RfOpModeStep_5_6(int id)
            {
                // Lookup by id is done only against the five entries registered in Steps.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name conversion for the RF modes; the names passed to the constructors use spaces,
            /// such as "Low Power".
            /// </summary>
            public static explicit operator CommandInput_RfOpModeStep_5_6(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor; the four modes and the sentinel are the only instances of this
            /// type.
            /// </summary>
            private CommandInput_RfOpModeStep_5_6(int id, string name) : base(id, name) { }

        }
//-----------------------------------------------------------5-7-----------------------------------------------------------

        //type: uint8

        public sealed class MiBerTestResultStep_5_7 : Step
        {
            /// <summary>
            /// Sentinel for the 5.7 MiBer test result, named with its section so it is not confused
            /// with the 5.8 type of the same layout.
            /// </summary>
            public static readonly MiBerTestResultStep_5_7 UnknownStepValue = new MiBerTestResultStep_5_7(-1, "UnknownStepValue - Wireless 5.7 - MiBerTestResult");

            /// <summary>
            /// The ids form two pass/fail pairs: 0 and 1 for audio-lo, 2 and 3 for audio-hi. The
            /// even id of each pair is the pass, so id 3 is "audio-hi fail".
            /// </summary>
            public static readonly MiBerTestResultStep_5_7 Audio_lo_pass = new MiBerTestResultStep_5_7(0, "audio-lo pass");
            public static readonly MiBerTestResultStep_5_7 Audio_lo_fail = new MiBerTestResultStep_5_7(1, "audio-lo fail");
            public static readonly MiBerTestResultStep_5_7 Audio_hi_pass = new MiBerTestResultStep_5_7(2, "audio-hi pass");
            public static readonly MiBerTestResultStep_5_7 Audio_hi_fail = new MiBerTestResultStep_5_7(3, "audio-hi fail");


            /// <summary>
            /// Registers the sentinel and the four results in id order; this must follow the field
            /// declarations for the static initializers to see non-null instances.
            /// </summary>
            public static readonly Steps<MiBerTestResultStep_5_7> Steps = new Steps<MiBerTestResultStep_5_7>(

                UnknownStepValue, 

                Audio_lo_pass,
                Audio_lo_fail,
                Audio_hi_pass,
                Audio_hi_fail
            );

            /// <summary>
            /// Converts a raw result id; id 1 has the listed entry Audio_lo_fail.
            /// </summary>
            public static explicit operator MiBerTestResultStep_5_7(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Converts a name such as "audio-lo pass". The names use a hyphen and lower case,
            /// unlike the identifiers.
            /// </summary>
            public static explicit operator MiBerTestResultStep_5_7(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so the four results plus the sentinel are the closed set for this type.
            /// </summary>
            private MiBerTestResultStep_5_7(int id, string name) : base(id, name) { }

        }



        //type: uint8

        public sealed class ResonanceCircuitQualityStep_5_7 : Step
        {
            /// <summary>
            /// Sentinel for resonance circuit quality, with id -1.
            /// </summary>
            public static readonly ResonanceCircuitQualityStep_5_7 UnknownStepValue = new ResonanceCircuitQualityStep_5_7(-1, "UnknownStepValue - Wireless 5.7 - ResonanceCircuitQuality");

            /// <summary>
            /// Id 0 is labelled "infinity", and the labels fall as the id rises, down to "45kOhm"
            /// at id 3. The names have no leading underscore, while the identifiers need one.
            /// </summary>
            public static readonly ResonanceCircuitQualityStep_5_7 Infinity = new ResonanceCircuitQualityStep_5_7(0, "infinity");
            public static readonly ResonanceCircuitQualityStep_5_7 _136kOhm = new ResonanceCircuitQualityStep_5_7(1, "136kOhm");
            public static readonly ResonanceCircuitQualityStep_5_7 _68kOhm = new ResonanceCircuitQualityStep_5_7(2, "68kOhm");
            public static readonly ResonanceCircuitQualityStep_5_7 _45kOhm = new ResonanceCircuitQualityStep_5_7(3, "45kOhm");


            /// <summary>
            /// The sentinel and four quality values, in the same order as their ids.
            /// </summary>
            public static readonly Steps<ResonanceCircuitQualityStep_5_7> Steps = new Steps<ResonanceCircuitQualityStep_5_7>(

                UnknownStepValue, 

                Infinity,
                _136kOhm,
                _68kOhm,
                _45kOhm
            );

            /// <summary>
            /// Int conversion; id 2 has the listed entry _68kOhm, whose name is "68kOhm".
            /// </summary>
            public static explicit operator ResonanceCircuitQualityStep_5_7(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name conversion; it uses labels such as "136kOhm", not identifiers such as _136kOhm.
            /// </summary>
            public static explicit operator ResonanceCircuitQualityStep_5_7(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor, so no other resistance labels can be created outside this
            /// class.
            /// </summary>
            private ResonanceCircuitQualityStep_5_7(int id, string name) : base(id, name) { }

        }



        //type: uint8

        public sealed class RfAvailableStep_5_7 : Step
        {
            /// <summary>
            /// Sentinel for the RF-availability value.
            /// </summary>
            public static readonly RfAvailableStep_5_7 UnknownStepValue = new RfAvailableStep_5_7(-1, "UnknownStepValue - Wireless 5.7 - RfAvailable");

            /// <summary>
            /// Only two real values: id 0 is "NoAdditionalHW" and id 1 is "RFAvailable".
            /// </summary>
            public static readonly RfAvailableStep_5_7 NoAdditionalHW = new RfAvailableStep_5_7(0, "NoAdditionalHW");
            public static readonly RfAvailableStep_5_7 RFAvailable = new RfAvailableStep_5_7(1, "RFAvailable");


            /// <summary>
            /// Three entries in total: the sentinel and the two availability values.
            /// </summary>
            public static readonly Steps<RfAvailableStep_5_7> Steps = new Steps<RfAvailableStep_5_7>(

                UnknownStepValue, 

                NoAdditionalHW,
                RFAvailable
            );

            /// <summary>
            /// Int conversion; id 1 has the listed entry RFAvailable.
            /// </summary>
            public static explicit operator RfAvailableStep_5_7(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name conversion; the names equal the identifiers for this type.
            /// </summary>
            public static explicit operator RfAvailableStep_5_7(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor that keeps the set fixed at these two values plus the sentinel.
            /// </summary>
            private RfAvailableStep_5_7(int id, string name) : base(id, name) { }

        }



        //type: uint8

        public sealed class RfBootStateStep_5_7 : Step
        {
            /// <summary>
            /// Sentinel for the RF boot state, with id -1.
            /// </summary>
            public static readonly RfBootStateStep_5_7 UnknownStepValue = new RfBootStateStep_5_7(-1, "UnknownStepValue - Wireless 5.7 - RfBootState");

            /// <summary>
            /// Eight states with contiguous ids 0 to 7, from Init at 0 to ErrorInConfig at 7.
            /// </summary>
            public static readonly RfBootStateStep_5_7 Init = new RfBootStateStep_5_7(0, "Init");
            public static readonly RfBootStateStep_5_7 Headercheck = new RfBootStateStep_5_7(1, "Headercheck");
            public static readonly RfBootStateStep_5_7 Uploading = new RfBootStateStep_5_7(2, "Uploading");
            public static readonly RfBootStateStep_5_7 Ready = new RfBootStateStep_5_7(3, "Ready");
            public static readonly RfBootStateStep_5_7 ImageCorrupt = new RfBootStateStep_5_7(4, "ImageCorrupt");
            /// <summary>
            /// Reserved1 holds id 5, so that id has a listed member. Without it, there would be a
            /// gap between ImageCorrupt at 4 and BootFailed at 6.
            /// </summary>
            public static readonly RfBootStateStep_5_7 Reserved1 = new RfBootStateStep_5_7(5, "Reserved1");
            public static readonly RfBootStateStep_5_7 BootFailed = new RfBootStateStep_5_7(6, "BootFailed");
            public static readonly RfBootStateStep_5_7 ErrorInConfig = new RfBootStateStep_5_7(7, "ErrorInConfig");


            /// <summary>
            /// Registers all eight states after the sentinel. Id order is kept here, so a new state
            /// must be placed by its id.
            /// </summary>
            public static readonly Steps<RfBootStateStep_5_7> Steps = new Steps<RfBootStateStep_5_7>(

                UnknownStepValue, 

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
            /// Int conversion for boot states; for example, id 4 has the listed entry ImageCorrupt.
            /// </summary>
            public static explicit operator RfBootStateStep_5_7(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name conversion; the names match the identifiers here, such as "Headercheck".
            /// </summary>
            public static explicit operator RfBootStateStep_5_7(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor; the eight states and the sentinel are the only instances.
            /// </summary>
            private RfBootStateStep_5_7(int id, string name) : base(id, name) { }

        }



        //type: uint8

        public sealed class RfOperatingModeStep_5_7 : Step
        {
            /// <summary>
            /// Sentinel for the 5.7 RF operating mode, separate from the command-input RF mode type
            /// in the same section.
            /// </summary>
            public static readonly RfOperatingModeStep_5_7 UnknownStepValue = new RfOperatingModeStep_5_7(-1, "UnknownStepValue - Wireless 5.7 - RfOperatingMode");

            /// <summary>
            /// Ids 0 to 3 carry the same modes as CommandInput_RfOpModeStep_5_7, but the names
            /// differ in spelling and case: "low power" here against "Low Power" there. So a name
            /// taken from one type is not the same string as the other's.
            /// </summary>
            public static readonly RfOperatingModeStep_5_7 RF_off = new RfOperatingModeStep_5_7(0, "RF off");
            public static readonly RfOperatingModeStep_5_7 RF_on = new RfOperatingModeStep_5_7(1, "RF on");
            public static readonly RfOperatingModeStep_5_7 Low_power = new RfOperatingModeStep_5_7(2, "low power");
            public static readonly RfOperatingModeStep_5_7 Standby = new RfOperatingModeStep_5_7(3, "standby");
            /// <summary>
            /// Id 4, "disabled", is listed only in this type; neither command-input RF mode type
            /// has an entry for id 4.
            /// </summary>
            public static readonly RfOperatingModeStep_5_7 Disabled = new RfOperatingModeStep_5_7(4, "disabled");


            /// <summary>
            /// Registers the sentinel and five modes, 0 to 4.
            /// </summary>
            public static readonly Steps<RfOperatingModeStep_5_7> Steps = new Steps<RfOperatingModeStep_5_7>(

                UnknownStepValue, 

                RF_off,
                RF_on,
                Low_power,
                Standby,
                Disabled
            );

            /// <summary>
            /// Int conversion; id 4 has the listed entry Disabled.
            /// </summary>
            public static explicit operator RfOperatingModeStep_5_7(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name conversion; the names are lowercase, such as "standby", which is written
            /// without the space used in "Stand by".
            /// </summary>
            public static explicit operator RfOperatingModeStep_5_7(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor that fixes the operating modes to the five listed.
            /// </summary>
            private RfOperatingModeStep_5_7(int id, string name) : base(id, name) { }

        }



        //type: uint8

        public sealed class RfProductionTestStatusStep_5_7 : Step
        {
            /// <summary>
            /// Sentinel for the RF production test status.
            /// </summary>
            public static readonly RfProductionTestStatusStep_5_7 UnknownStepValue = new RfProductionTestStatusStep_5_7(-1, "UnknownStepValue - Wireless 5.7 - RfProductionTestStatus");

            /// <summary>
            /// Five statuses with ids 0 to 4 and lowercase names; for example, id 3 is "success"
            /// and id 2 is "error".
            /// </summary>
            public static readonly RfProductionTestStatusStep_5_7 Idle = new RfProductionTestStatusStep_5_7(0, "idle");
            public static readonly RfProductionTestStatusStep_5_7 Busy = new RfProductionTestStatusStep_5_7(1, "busy");
            public static readonly RfProductionTestStatusStep_5_7 Error = new RfProductionTestStatusStep_5_7(2, "error");
            public static readonly RfProductionTestStatusStep_5_7 Success = new RfProductionTestStatusStep_5_7(3, "success");
            /// <summary>
            /// Reserved takes id 4, so that id has a listed member like the others.
            /// </summary>
            public static readonly RfProductionTestStatusStep_5_7 Reserved = new RfProductionTestStatusStep_5_7(4, "reserved");


            /// <summary>
            /// The sentinel plus the five statuses, listed in id order.
            /// </summary>
            public static readonly Steps<RfProductionTestStatusStep_5_7> Steps = new Steps<RfProductionTestStatusStep_5_7>(

                UnknownStepValue, 

                Idle,
                Busy,
                Error,
                Success,
                Reserved
            );

            /// <summary>
            /// Int conversion; id 1 has the listed entry Busy.
            /// </summary>
            public static explicit operator RfProductionTestStatusStep_5_7(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name conversion, using the lowercase labels.
            /// </summary>
            public static explicit operator RfProductionTestStatusStep_5_7(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor; the statuses cannot be extended outside this class.
            /// </summary>
            private RfProductionTestStatusStep_5_7(int id, string name) : base(id, name) { }

        }



        //type: uint8

        public sealed class SyncPulseTresholdStep_5_7 : Step
        {
            /// <summary>
            /// Sentinel for the sync pulse threshold, named as the type spells it.
            /// </summary>
            public static readonly SyncPulseTresholdStep_5_7 UnknownStepValue = new SyncPulseTresholdStep_5_7(-1, "UnknownStepValue - Wireless 5.7 - SyncPulseTreshold");

            /// <summary>
            /// The labels fall as the ids rise: id 0 is "320values" and id 3 is "120values". The
            /// underscore appears only in the identifier.
            /// </summary>
            public static readonly SyncPulseTresholdStep_5_7 _320values = new SyncPulseTresholdStep_5_7(0, "320values");
            public static readonly SyncPulseTresholdStep_5_7 _240values = new SyncPulseTresholdStep_5_7(1, "240values");
            public static readonly SyncPulseTresholdStep_5_7 _160values = new SyncPulseTresholdStep_5_7(2, "160values");
            public static readonly SyncPulseTresholdStep_5_7 _120values = new SyncPulseTresholdStep_5_7(3, "120values");


            /// <summary>
            /// Registers the sentinel and the four thresholds.
            /// </summary>
            public static readonly Steps<SyncPulseTresholdStep_5_7> Steps = new Steps<SyncPulseTresholdStep_5_7>(

                UnknownStepValue, 

                _320values,
                _240values,
                _160values,
                _120values
            );

            /// <summary>
            /// Int conversion; id 2 has the listed entry _160values.
            /// </summary>
            public static explicit operator SyncPulseTresholdStep_5_7(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name conversion; names such as "240values" have no underscore.
            /// </summary>
            public static explicit operator SyncPulseTresholdStep_5_7(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor for the four thresholds and the sentinel.
            /// </summary>
            private SyncPulseTresholdStep_5_7(int id, string name) : base(id, name) { }

        }



        //type: uint8

        public sealed class WirelessMiSyncStateStep_5_7 : Step
        {
            /// <summary>
            /// Sentinel for the MI sync state.
            /// </summary>
            public static readonly WirelessMiSyncStateStep_5_7 UnknownStepValue = new WirelessMiSyncStateStep_5_7(-1, "UnknownStepValue - Wireless 5.7 - WirelessMiSyncState");

            /// <summary>
            /// Two states: id 0 is "not synchronized" and id 1 is "synchronized". The names are
            /// lowercase with a space.
            /// </summary>
            public static readonly WirelessMiSyncStateStep_5_7 Not_synchronized = new WirelessMiSyncStateStep_5_7(0, "not synchronized");
            public static readonly WirelessMiSyncStateStep_5_7 Synchronized = new WirelessMiSyncStateStep_5_7(1, "synchronized");


            /// <summary>
            /// The sentinel and the two sync states.
            /// </summary>
            public static readonly Steps<WirelessMiSyncStateStep_5_7> Steps = new Steps<WirelessMiSyncStateStep_5_7>(

                UnknownStepValue, 

                Not_synchronized,
                Synchronized
            );

            /// <summary>
            /// Int conversion; any id other than 0, 1 or -1 has no listed entry here.
            /// </summary>
            public static explicit operator WirelessMiSyncStateStep_5_7(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name conversion, using "synchronized" or "not synchronized".
            /// </summary>
            public static explicit operator WirelessMiSyncStateStep_5_7(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor that limits the type to the two states and the sentinel.
            /// </summary>
            private WirelessMiSyncStateStep_5_7(int id, string name) : base(id, name) { }

        }



        //type: uint8

        public sealed class WirelessMiTrimSuccessStep_5_7 : Step
        {
            /// <summary>
            /// Sentinel for the MI trim result.
            /// </summary>
            public static readonly WirelessMiTrimSuccessStep_5_7 UnknownStepValue = new WirelessMiTrimSuccessStep_5_7(-1, "UnknownStepValue - Wireless 5.7 - WirelessMiTrimSuccess");

            /// <summary>
            /// Id 0 is "Unsuccessful" and id 1 is "Successful", so a zero id reads as the
            /// unsuccessful outcome.
            /// </summary>
            public static readonly WirelessMiTrimSuccessStep_5_7 Unsuccessful = new WirelessMiTrimSuccessStep_5_7(0, "Unsuccessful");
            public static readonly WirelessMiTrimSuccessStep_5_7 Successful = new WirelessMiTrimSuccessStep_5_7(1, "Successful");


            /// <summary>
            /// Registers the sentinel and both outcomes.
            /// </summary>
            public static readonly Steps<WirelessMiTrimSuccessStep_5_7> Steps = new Steps<WirelessMiTrimSuccessStep_5_7>(

                UnknownStepValue, 

                Unsuccessful,
                Successful
            );

            /// <summary>
            /// Int conversion for the trim outcome.
            /// </summary>
            public static explicit operator WirelessMiTrimSuccessStep_5_7(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name conversion; the names match the identifiers.
            /// </summary>
            public static explicit operator WirelessMiTrimSuccessStep_5_7(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor; only the two outcomes and the sentinel exist.
            /// </summary>
            private WirelessMiTrimSuccessStep_5_7(int id, string name) : base(id, name) { }

        }



        //type: uint8

        public sealed class WlsMasterSlaveConfigOverrideStep_5_7 : Step
        {
            /// <summary>
            /// Sentinel for the master/slave configuration override.
            /// </summary>
            public static readonly WlsMasterSlaveConfigOverrideStep_5_7 UnknownStepValue = new WlsMasterSlaveConfigOverrideStep_5_7(-1, "UnknownStepValue - Wireless 5.7 - WlsMasterSlaveConfigOverride");

            /// <summary>
            /// Off is at 0, then Slave at 1 and Master at 2, so Slave comes before Master in id
            /// order.
            /// </summary>
            public static readonly WlsMasterSlaveConfigOverrideStep_5_7 Off = new WlsMasterSlaveConfigOverrideStep_5_7(0, "Off");
            public static readonly WlsMasterSlaveConfigOverrideStep_5_7 Slave = new WlsMasterSlaveConfigOverrideStep_5_7(1, "Slave");
            public static readonly WlsMasterSlaveConfigOverrideStep_5_7 Master = new WlsMasterSlaveConfigOverrideStep_5_7(2, "Master");


            /// <summary>
            /// The sentinel and three override settings.
            /// </summary>
            public static readonly Steps<WlsMasterSlaveConfigOverrideStep_5_7> Steps = new Steps<WlsMasterSlaveConfigOverrideStep_5_7>(

                UnknownStepValue, 

                Off,
                Slave,
                Master
            );

            /// <summary>
            /// Int conversion; id 2 has the listed entry Master.
            /// </summary>
            public static explicit operator WlsMasterSlaveConfigOverrideStep_5_7(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name conversion, using "Off", "Slave" or "Master".
            /// </summary>
            public static explicit operator WlsMasterSlaveConfigOverrideStep_5_7(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor that fixes the three settings.
            /// </summary>
            private WlsMasterSlaveConfigOverrideStep_5_7(int id, string name) : base(id, name) { }

        }



        //type: uint8

        public sealed class WlsTestModeStep_5_7 : Step
        {
            /// <summary>
            /// Sentinel for the wireless test mode.
            /// </summary>
            public static readonly WlsTestModeStep_5_7 UnknownStepValue = new WlsTestModeStep_5_7(-1, "UnknownStepValue - Wireless 5.7 - WlsTestMode");

            /// <summary>
            /// Off is at 0, "audio low" at 1 and "audio high" at 2. This is the same low-then-high
            /// order as the lo and hi pairs of MiBerTestResultStep_5_7.
            /// </summary>
            public static readonly WlsTestModeStep_5_7 Off = new WlsTestModeStep_5_7(0, "Off");
            public static readonly WlsTestModeStep_5_7 Audio_low = new WlsTestModeStep_5_7(1, "audio low");
            public static readonly WlsTestModeStep_5_7 Audio_high = new WlsTestModeStep_5_7(2, "audio high");


            /// <summary>
            /// Registers the sentinel and the three test modes.
            /// </summary>
            public static readonly Steps<WlsTestModeStep_5_7> Steps = new Steps<WlsTestModeStep_5_7>(

                UnknownStepValue, 

                Off,
                Audio_low,
                Audio_high
            );

            /// <summary>
            /// Int conversion; id 1 has the listed entry Audio_low.
            /// </summary>
            public static explicit operator WlsTestModeStep_5_7(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name conversion; the names use a space, such as "audio high".
            /// </summary>
            public static explicit operator WlsTestModeStep_5_7(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor for the three modes and the sentinel.
            /// </summary>
            private WlsTestModeStep_5_7(int id, string name) : base(id, name) { }

        }



        //type: uint8

        public sealed class CommandInput_KeepAliveSendIntervalStep_5_7 : Step
        {
            /// <summary>
            /// It has the same ids and labels as the 5.6 keep-alive type but is a separate class,
            /// so a 5.6 instance is never a 5.7 instance. To carry a value across, pass its id to
            /// this type's int conversion. Only this sentinel's name differs, because it says 5.7.
            /// </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_7 UnknownStepValue = new CommandInput_KeepAliveSendIntervalStep_5_7(-1, "UnknownStepValue - Wireless 5.7 - KeepAliveSendInterval");

            /// <summary>
            /// As in 5.6, id n reads as n × 30 seconds: id 10 is "300sec", and id 0 is
            /// KeepAliveOff.
            /// </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_7 KeepAliveOff = new CommandInput_KeepAliveSendIntervalStep_5_7(0, "KeepAliveOff");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_7 _30sec = new CommandInput_KeepAliveSendIntervalStep_5_7(1, "30sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_7 _60sec = new CommandInput_KeepAliveSendIntervalStep_5_7(2, "60sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_7 _90sec = new CommandInput_KeepAliveSendIntervalStep_5_7(3, "90sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_7 _120sec = new CommandInput_KeepAliveSendIntervalStep_5_7(4, "120sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_7 _150sec = new CommandInput_KeepAliveSendIntervalStep_5_7(5, "150sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_7 _180sec = new CommandInput_KeepAliveSendIntervalStep_5_7(6, "180sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_7 _210sec = new CommandInput_KeepAliveSendIntervalStep_5_7(7, "210sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_7 _240sec = new CommandInput_KeepAliveSendIntervalStep_5_7(8, "240sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_7 _270sec = new CommandInput_KeepAliveSendIntervalStep_5_7(9, "270sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_7 _300sec = new CommandInput_KeepAliveSendIntervalStep_5_7(10, "300sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_7 _330sec = new CommandInput_KeepAliveSendIntervalStep_5_7(11, "330sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_7 _360sec = new CommandInput_KeepAliveSendIntervalStep_5_7(12, "360sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_7 _390sec = new CommandInput_KeepAliveSendIntervalStep_5_7(13, "390sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_7 _420sec = new CommandInput_KeepAliveSendIntervalStep_5_7(14, "420sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_7 _450sec = new CommandInput_KeepAliveSendIntervalStep_5_7(15, "450sec");


            /// <summary>
            /// The sixteen intervals follow the sentinel in id order, and the collection must stay
            /// declared after them.
            /// </summary>
            public static readonly Steps<CommandInput_KeepAliveSendIntervalStep_5_7> Steps = new Steps<CommandInput_KeepAliveSendIntervalStep_5_7>(

                UnknownStepValue, 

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
            /// Int conversion for the 5.7 interval; for example, id 15 has the listed entry
            /// _450sec.
            /// </summary>
            public static explicit operator CommandInput_KeepAliveSendIntervalStep_5_7(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name conversion using labels such as "60sec".
            /// </summary>
            public static explicit operator CommandInput_KeepAliveSendIntervalStep_5_7(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor; the 5.7 intervals form their own closed set.
            /// </summary>
            private CommandInput_KeepAliveSendIntervalStep_5_7(int id, string name) : base(id, name) { }

        }



        //type: uint8

        public sealed class CommandInput_RfOpModeStep_5_7 : Step
        {
            /// <summary>
            /// Sentinel for the 5.7 command-input RF mode.
            /// </summary>
            public static readonly CommandInput_RfOpModeStep_5_7 UnknownStepValue = new CommandInput_RfOpModeStep_5_7(-1, "UnknownStepValue - Wireless 5.7 - RfOpMode");

            /// <summary>
            /// Same four ids and spaced names as the 5.6 command-input type; it has no "disabled"
            /// entry, unlike RfOperatingModeStep_5_7.
            /// </summary>
            public static readonly CommandInput_RfOpModeStep_5_7 RF_off = new CommandInput_RfOpModeStep_5_7(0, "RF off");
            public static readonly CommandInput_RfOpModeStep_5_7 RF_on = new CommandInput_RfOpModeStep_5_7(1, "RF on");
            public static readonly CommandInput_RfOpModeStep_5_7 Low_Power = new CommandInput_RfOpModeStep_5_7(2, "Low Power");
            public static readonly CommandInput_RfOpModeStep_5_7 Stand_by = new CommandInput_RfOpModeStep_5_7(3, "Stand by");


            /// <summary>
            /// Registers the sentinel and the four modes, 0 to 3.
            /// </summary>
            public static readonly Steps<CommandInput_RfOpModeStep_5_7> Steps = new Steps<CommandInput_RfOpModeStep_5_7>(

                UnknownStepValue, 

                RF_off,
                RF_on,
                Low_Power,
                Stand_by
            );

            /// <summary>
            /// Int conversion; id 3 has the listed entry Stand_by.
            /// </summary>
            public static explicit operator CommandInput_RfOpModeStep_5_7(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name conversion using the spaced labels, such as "RF on".
            /// </summary>
            public static explicit operator CommandInput_RfOpModeStep_5_7(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor for this type's four modes and the sentinel.
            /// </summary>
            private CommandInput_RfOpModeStep_5_7(int id, string name) : base(id, name) { }

        }
//-----------------------------------------------------------5-8-----------------------------------------------------------

        //type: uint8

        public sealed class MiBerTestResultStep_5_8 : Step
        {
            /// <summary>
            /// Sentinel for the 5.8 MiBer test result. The values repeat the 5.7 layout in a
            /// separate type, and its name says 5.8.
            /// </summary>
            public static readonly MiBerTestResultStep_5_8 UnknownStepValue = new MiBerTestResultStep_5_8(-1, "UnknownStepValue - Wireless 5.8 - MiBerTestResult");

            /// <summary>
            /// Same pairs as in 5.7: ids 0 and 1 are audio-lo pass and fail, and ids 2 and 3 are
            /// audio-hi pass and fail.
            /// </summary>
            public static readonly MiBerTestResultStep_5_8 Audio_lo_pass = new MiBerTestResultStep_5_8(0, "audio-lo pass");
            public static readonly MiBerTestResultStep_5_8 Audio_lo_fail = new MiBerTestResultStep_5_8(1, "audio-lo fail");
            public static readonly MiBerTestResultStep_5_8 Audio_hi_pass = new MiBerTestResultStep_5_8(2, "audio-hi pass");
            public static readonly MiBerTestResultStep_5_8 Audio_hi_fail = new MiBerTestResultStep_5_8(3, "audio-hi fail");


            /// <summary>
            /// Registers the sentinel and four results, declared after them for initialization
            /// order.
            /// </summary>
            public static readonly Steps<MiBerTestResultStep_5_8> Steps = new Steps<MiBerTestResultStep_5_8>(

                UnknownStepValue, 

                Audio_lo_pass,
                Audio_lo_fail,
                Audio_hi_pass,
                Audio_hi_fail
            );

            /// <summary>
            /// Int conversion; id 0 has the listed entry Audio_lo_pass.
            /// </summary>
            public static explicit operator MiBerTestResultStep_5_8(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name conversion using the hyphenated lowercase labels.
            /// </summary>
            public static explicit operator MiBerTestResultStep_5_8(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor; the 5.8 results cannot be mixed with the 5.7 instances, even
            /// where ids match.
            /// </summary>
            private MiBerTestResultStep_5_8(int id, string name) : base(id, name) { }

        }
    }
}
