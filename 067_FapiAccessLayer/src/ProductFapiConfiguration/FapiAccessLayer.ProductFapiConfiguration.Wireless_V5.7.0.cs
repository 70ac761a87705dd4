/*
 * Defines fixed sets of id/name pairs for wireless settings inside the partial Wireless class, in
 * separate 5_8 and 5_9 variants. Each set is a sealed Step subclass whose only instances live in
 * its public static readonly fields. In most of these classes, a static constructor creates those
 * instances through a private constructor. It then builds a Steps<T> registry from a -1 "unknown"
 * instance and an array of the known values in id order. The explicit int and string casts hand
 * their argument to that registry and return whatever it yields. Because any access to a static
 * member first runs the static constructor, a cast always finds the registry already built.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    using System;
using System.Runtime.CompilerServices;
    using Steps = FapiAccessLayer.Steps;
    
    
    public partial class Wireless
    {
        
        /// <summary>
        /// This Fapi step inside Step enum is used for input and output.
        /// </summary>
        public sealed class ResonanceCircuitQualityStep_5_8 : Step
        {
            
            /// <summary>
            /// Sentinel for this 5.8 set, created with id -1, which lies outside the 0..3 range of
            /// the listed values. It is passed to Steps as its own argument, not inside the array
            /// of known values.
            /// </summary>
            public static readonly ResonanceCircuitQualityStep_5_8 UnknownStepValue;
            
            /// <summary>
            /// The ids rise from 0 to 3 as the resistance in the name strings falls: 0 is
            /// "infinity", then 1 "136kOhm", 2 "68kOhm" and 3 "45kOhm".
            /// </summary>
            public static readonly ResonanceCircuitQualityStep_5_8 Infinity;
            
            public static readonly ResonanceCircuitQualityStep_5_8 _136kOhm;
            
            public static readonly ResonanceCircuitQualityStep_5_8 _68kOhm;
            
            public static readonly ResonanceCircuitQualityStep_5_8 _45kOhm;

            /// <summary>
            /// The registry behind both casts. It is assigned last in the static constructor, after
            /// every instance it refers to exists. Being readonly, the field cannot be pointed at
            /// another registry afterwards.
            /// </summary>
            public static readonly Steps<Wireless.ResonanceCircuitQualityStep_5_8> Steps;

            /// <summary>
            /// Convert ID to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.ResonanceCircuitQualityStep_5_8(int id)
            {
                // The id is passed unchanged to Steps.GetStepByID, so the result is whatever that
                // lookup returns. For example, (Wireless.ResonanceCircuitQualityStep_5_8)2
                // resolves against the array below and gives _68kOhm, the instance built with id
                // 2. What an id outside 0..3 produces is decided entirely by GetStepByID.
                return Wireless.ResonanceCircuitQualityStep_5_8.Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Convert name to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.ResonanceCircuitQualityStep_5_8(string name)
            {
                // Lookup is by the name string given to the constructor, not by the field name.
                // The field _136kOhm carries the text "136kOhm": the underscore exists only
                // because a C# identifier cannot start with a digit. A null name is forwarded to
                // GetStepByName as is.
                return Wireless.ResonanceCircuitQualityStep_5_8.Steps.GetStepByName(name);
            }
            /// <summary>
            /// C# runs this once, before the first access to any static member, so a cast never
            /// reaches an empty Steps. Order matters: the static fields start out null, so building
            /// Steps before the assignments above it would put nulls into the array.
            /// </summary>
            static ResonanceCircuitQualityStep_5_8()
            {
                // The name embeds the version and the setting, so this sentinel's text differs
                // from the 5.9 counterpart, whose ids and other names are the same.
                UnknownStepValue = new ResonanceCircuitQualityStep_5_8(-1, "UnknownStepValue - Wireless 5.8 - ResonanceCircuitQuality");
                Infinity = new ResonanceCircuitQualityStep_5_8(0, "infinity");
                _136kOhm = new ResonanceCircuitQualityStep_5_8(1, "136kOhm");
                _68kOhm = new ResonanceCircuitQualityStep_5_8(2, "68kOhm");
                _45kOhm = new ResonanceCircuitQualityStep_5_8(3, "45kOhm");
                // The array order matches the ids 0, 1, 2, 3. Keep new values in id order and keep
                // the sentinel out of the array.
                Steps = new Steps<Wireless.ResonanceCircuitQualityStep_5_8>(UnknownStepValue, new[] {Infinity, _136kOhm, _68kOhm, _45kOhm});
            }
            
            /// <summary>
            /// Being private, and with the class sealed, this constructor can be called only from
            /// inside this class. The five fields are therefore the only instances of this type.
            /// </summary>
            private ResonanceCircuitQualityStep_5_8(int id, string name) : 
                    base(id, name)
            {
            }
        }

        /// <summary>
        /// This Fapi step inside Step enum is used for input and output.
        /// </summary>
        public sealed class RfAvailableStep_5_8 : Step
        {
            
            /// <summary>
            /// Sentinel with id -1, kept apart from the two real values 0 and 1.
            /// </summary>
            public static readonly RfAvailableStep_5_8 UnknownStepValue;
            
            /// <summary>
            /// Id 0, name "NoAdditionalHW". RFAvailable below is id 1.
            /// </summary>
            public static readonly RfAvailableStep_5_8 NoAdditionalHW;
            
            public static readonly RfAvailableStep_5_8 RFAvailable;

            /// <summary>
            /// Registry filled by the static constructor with NoAdditionalHW and RFAvailable only.
            /// </summary>
            public static readonly Steps<Wireless.RfAvailableStep_5_8> Steps;

            /// <summary>
            /// Convert ID to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.RfAvailableStep_5_8(int id)
            {
                // (Wireless.RfAvailableStep_5_8)1 goes through GetStepByID and, by the array
                // below, gives RFAvailable.
                return Wireless.RfAvailableStep_5_8.Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Convert name to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.RfAvailableStep_5_8(string name)
            {
                // Matches against "NoAdditionalHW" or "RFAvailable", the texts passed to the
                // constructor below.
                return Wireless.RfAvailableStep_5_8.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Assigns both values and the sentinel before building Steps. This order is required
            /// because Steps copies the field references at that moment.
            /// </summary>
            static RfAvailableStep_5_8()
            {
                UnknownStepValue = new RfAvailableStep_5_8(-1, "UnknownStepValue - Wireless 5.8 - RfAvailable");
                NoAdditionalHW = new RfAvailableStep_5_8(0, "NoAdditionalHW");
                RFAvailable = new RfAvailableStep_5_8(1, "RFAvailable");
                // The unknown value is the first argument and the ordered known values are the
                // second, the same shape as every other Steps construction in this file.
                Steps = new Steps<Wireless.RfAvailableStep_5_8>(UnknownStepValue, new[] {NoAdditionalHW, RFAvailable});
            }
            
            /// <summary>
            /// Only the static constructor above creates instances, so the three fields are the
            /// full set for this type.
            /// </summary>
            private RfAvailableStep_5_8(int id, string name) : 
                    base(id, name)
            {
            }
        }

        /// <summary>
        /// This Fapi step inside Step enum is used for input and output.
        /// </summary>
        public sealed class RfBootStateStep_5_8 : Step
        {
            
            /// <summary>
            /// Sentinel with id -1. The eight real boot states use ids 0 to 7 with no gaps.
            /// </summary>
            public static readonly RfBootStateStep_5_8 UnknownStepValue;
            
            public static readonly RfBootStateStep_5_8 Init;
            
            public static readonly RfBootStateStep_5_8 Headercheck;
            
            public static readonly RfBootStateStep_5_8 Uploading;
            
            public static readonly RfBootStateStep_5_8 Ready;
            
            public static readonly RfBootStateStep_5_8 ImageCorrupt;
            
            /// <summary>
            /// Id 5. It is a full member of the array below, so looking up id 5 goes through
            /// GetStepByID like any other listed id.
            /// </summary>
            public static readonly RfBootStateStep_5_8 Reserved1;
            
            public static readonly RfBootStateStep_5_8 BootFailed;
            
            public static readonly RfBootStateStep_5_8 ErrorInConfig;

            /// <summary>
            /// Holds eight known values. The array order Init..ErrorInConfig is exactly the id
            /// order 0..7.
            /// </summary>
            public static readonly Steps<Wireless.RfBootStateStep_5_8> Steps;

            /// <summary>
            /// Convert ID to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.RfBootStateStep_5_8(int id)
            {
                // For example, an id of 4 read as a boot state resolves through this registry to
                // ImageCorrupt, and 7 to ErrorInConfig.
                return Wireless.RfBootStateStep_5_8.Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Convert name to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.RfBootStateStep_5_8(string name)
            {
                // Name strings here equal the field names, such as "Headercheck" with a lower-case
                // c, so the same spelling must be used for lookup.
                return Wireless.RfBootStateStep_5_8.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Creates all nine instances first and the registry last, since the registry array
            /// must hold non-null references.
            /// </summary>
            static RfBootStateStep_5_8()
            {
                UnknownStepValue = new RfBootStateStep_5_8(-1, "UnknownStepValue - Wireless 5.8 - RfBootState");
                Init = new RfBootStateStep_5_8(0, "Init");
                Headercheck = new RfBootStateStep_5_8(1, "Headercheck");
                Uploading = new RfBootStateStep_5_8(2, "Uploading");
                Ready = new RfBootStateStep_5_8(3, "Ready");
                ImageCorrupt = new RfBootStateStep_5_8(4, "ImageCorrupt");
                // Keeps id 5 occupied, so the ids of BootFailed (6) and ErrorInConfig (7) follow
                // on without a gap.
                Reserved1 = new RfBootStateStep_5_8(5, "Reserved1");
                BootFailed = new RfBootStateStep_5_8(6, "BootFailed");
                ErrorInConfig = new RfBootStateStep_5_8(7, "ErrorInConfig");
                // Appending a new state means giving it id 8 and adding it at the end of this
                // array, so array order and ids stay aligned.
                Steps = new Steps<Wireless.RfBootStateStep_5_8>(UnknownStepValue, new[] {Init, Headercheck, Uploading, Ready, ImageCorrupt, Reserved1, BootFailed, ErrorInConfig});
            }
            
            /// <summary>
            /// Private, so no instance outside the nine assigned in the static constructor can
            /// exist.
            /// </summary>
            private RfBootStateStep_5_8(int id, string name) : 
                    base(id, name)
            {
            }
        }

        /// <summary>
        /// This Fapi step inside Step enum is used for input and output.
        /// </summary>
        public sealed class RfOperatingModeStep_5_8 : Step
        {
            
            /// <summary>
            /// Sentinel with id -1 for the 5.8 operating mode. The real modes are ids 0 to 4.
            /// </summary>
            public static readonly RfOperatingModeStep_5_8 UnknownStepValue;
            
            /// <summary>
            /// Field RF_off carries the name "RF off" with a space. Name lookup uses the string,
            /// not the identifier.
            /// </summary>
            public static readonly RfOperatingModeStep_5_8 RF_off;
            
            public static readonly RfOperatingModeStep_5_8 RF_on;
            
            public static readonly RfOperatingModeStep_5_8 Low_power;
            
            public static readonly RfOperatingModeStep_5_8 Standby;
            
            /// <summary>
            /// Id 4, the highest here. The command-input variant further down has no such value and
            /// stops at id 3.
            /// </summary>
            public static readonly RfOperatingModeStep_5_8 Disabled;

            /// <summary>
            /// Registry of the five modes, filled in the static constructor below.
            /// </summary>
            public static readonly Steps<Wireless.RfOperatingModeStep_5_8> Steps;

            /// <summary>
            /// Convert ID to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.RfOperatingModeStep_5_8(int id)
            {
                // For example, 2 maps to Low_power, whose name is "low power" in lower case.
                return Wireless.RfOperatingModeStep_5_8.Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Convert name to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.RfOperatingModeStep_5_8(string name)
            {
                // The texts here, "low power" and "standby", are spelled differently from "Low
                // Power" and "Stand by" in CommandInput_RfOpModeStep_5_8. A name read from one
                // class is therefore not the same string as in the other.
                return Wireless.RfOperatingModeStep_5_8.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Same construction pattern as the other classes: instances first, then the registry
            /// that refers to them.
            /// </summary>
            static RfOperatingModeStep_5_8()
            {
                UnknownStepValue = new RfOperatingModeStep_5_8(-1, "UnknownStepValue - Wireless 5.8 - RfOperatingMode");
                RF_off = new RfOperatingModeStep_5_8(0, "RF off");
                RF_on = new RfOperatingModeStep_5_8(1, "RF on");
                Low_power = new RfOperatingModeStep_5_8(2, "low power");
                Standby = new RfOperatingModeStep_5_8(3, "standby");
                Disabled = new RfOperatingModeStep_5_8(4, "disabled");
                // Array order RF_off..Disabled equals ids 0..4.
                Steps = new Steps<Wireless.RfOperatingModeStep_5_8>(UnknownStepValue, new[] {RF_off, RF_on, Low_power, Standby, Disabled});
            }
            
            /// <summary>
            /// Private constructor, so only the six instances assigned above exist.
            /// </summary>
            private RfOperatingModeStep_5_8(int id, string name) : 
                    base(id, name)
            {
            }
        }

        /// <summary>
        /// This Fapi step inside Step enum is used for input and output.
        /// </summary>
        public sealed class RfProductionTestStatusStep_5_8 : Step
        {
            
            /// <summary>
            /// Sentinel with id -1. The five statuses take ids 0 to 4.
            /// </summary>
            public static readonly RfProductionTestStatusStep_5_8 UnknownStepValue;
            
            public static readonly RfProductionTestStatusStep_5_8 Idle;
            
            public static readonly RfProductionTestStatusStep_5_8 Busy;
            
            /// <summary>
            /// Id 2, name "error". Success follows as id 3.
            /// </summary>
            public static readonly RfProductionTestStatusStep_5_8 Error;
            
            public static readonly RfProductionTestStatusStep_5_8 Success;
            
            /// <summary>
            /// Id 4. It is listed in the registry array, so it is a valid lookup result like the
            /// others.
            /// </summary>
            public static readonly RfProductionTestStatusStep_5_8 Reserved;

            /// <summary>
            /// Registry of the five status values.
            /// </summary>
            public static readonly Steps<Wireless.RfProductionTestStatusStep_5_8> Steps;

            /// <summary>
            /// Convert ID to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.RfProductionTestStatusStep_5_8(int id)
            {
                // For example, an id of 3 resolves to Success and 1 to Busy.
                return Wireless.RfProductionTestStatusStep_5_8.Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Convert name to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.RfProductionTestStatusStep_5_8(string name)
            {
                // Names are all lower case ("idle", "busy", "error", "success", "reserved"), as
                // given to the constructor.
                return Wireless.RfProductionTestStatusStep_5_8.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Builds the statuses and the sentinel, then the registry, in that order so the array
            /// holds no nulls.
            /// </summary>
            static RfProductionTestStatusStep_5_8()
            {
                UnknownStepValue = new RfProductionTestStatusStep_5_8(-1, "UnknownStepValue - Wireless 5.8 - RfProductionTestStatus");
                Idle = new RfProductionTestStatusStep_5_8(0, "idle");
                Busy = new RfProductionTestStatusStep_5_8(1, "busy");
                Error = new RfProductionTestStatusStep_5_8(2, "error");
                Success = new RfProductionTestStatusStep_5_8(3, "success");
                Reserved = new RfProductionTestStatusStep_5_8(4, "reserved");
                // Ids 0..4 match the array positions Idle, Busy, Error, Success, Reserved.
                Steps = new Steps<Wireless.RfProductionTestStatusStep_5_8>(UnknownStepValue, new[] {Idle, Busy, Error, Success, Reserved});
            }
            
            /// <summary>
            /// Private, so this type's instances are exactly the six fields.
            /// </summary>
            private RfProductionTestStatusStep_5_8(int id, string name) : 
                    base(id, name)
            {
            }
        }

        /// <summary>
        /// This Fapi step inside Step enum is used for input and output.
        /// </summary>
        public sealed class SyncPulseTresholdStep_5_8 : Step
        {
            
            /// <summary>
            /// Sentinel with id -1. The four thresholds are ids 0 to 3.
            /// </summary>
            public static readonly SyncPulseTresholdStep_5_8 UnknownStepValue;
            
            /// <summary>
            /// The ids rise while the number in the name falls: 0 is "320values", 1 "240values", 2
            /// "160values" and 3 "120values". A larger id does not mean a larger number.
            /// </summary>
            public static readonly SyncPulseTresholdStep_5_8 _320values;
            
            public static readonly SyncPulseTresholdStep_5_8 _240values;
            
            public static readonly SyncPulseTresholdStep_5_8 _160values;
            
            public static readonly SyncPulseTresholdStep_5_8 _120values;

            /// <summary>
            /// Registry of the four thresholds.
            /// </summary>
            public static readonly Steps<Wireless.SyncPulseTresholdStep_5_8> Steps;

            /// <summary>
            /// Convert ID to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.SyncPulseTresholdStep_5_8(int id)
            {
                // For example, (Wireless.SyncPulseTresholdStep_5_8)3 yields _120values, not a
                // value of 3 in any unit.
                return Wireless.SyncPulseTresholdStep_5_8.Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Convert name to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.SyncPulseTresholdStep_5_8(string name)
            {
                // The name strings lack the leading underscore of the field names, for example
                // "320values" for _320values.
                return Wireless.SyncPulseTresholdStep_5_8.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Runs once before first static access, so the casts above always see the four values
            /// in the registry.
            /// </summary>
            static SyncPulseTresholdStep_5_8()
            {
                UnknownStepValue = new SyncPulseTresholdStep_5_8(-1, "UnknownStepValue - Wireless 5.8 - SyncPulseTreshold");
                _320values = new SyncPulseTresholdStep_5_8(0, "320values");
                _240values = new SyncPulseTresholdStep_5_8(1, "240values");
                _160values = new SyncPulseTresholdStep_5_8(2, "160values");
                _120values = new SyncPulseTresholdStep_5_8(3, "120values");
                // The array is listed in id order 0..3, which here is descending order of the
                // number in each name.
                Steps = new Steps<Wireless.SyncPulseTresholdStep_5_8>(UnknownStepValue, new[] {_320values, _240values, _160values, _120values});
            }
            
            /// <summary>
            /// Private, so no further thresholds can be created outside this class.
            /// </summary>
            private SyncPulseTresholdStep_5_8(int id, string name) : 
                    base(id, name)
            {
            }
        }

        /// <summary>
        /// This Fapi step inside Step enum is used for input and output.
        /// </summary>
        public sealed class WirelessMiSyncStateStep_5_8 : Step
        {
            
            /// <summary>
            /// Sentinel with id -1. The sync state itself has two values, 0 and 1.
            /// </summary>
            public static readonly WirelessMiSyncStateStep_5_8 UnknownStepValue;
            
            /// <summary>
            /// Id 0 is "not synchronized" and Synchronized below is id 1, so id 1 marks the
            /// positive state.
            /// </summary>
            public static readonly WirelessMiSyncStateStep_5_8 Not_synchronized;
            
            public static readonly WirelessMiSyncStateStep_5_8 Synchronized;

            /// <summary>
            /// Registry of the two sync states.
            /// </summary>
            public static readonly Steps<Wireless.WirelessMiSyncStateStep_5_8> Steps;

            /// <summary>
            /// Convert ID to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.WirelessMiSyncStateStep_5_8(int id)
            {
                // The id goes straight to GetStepByID. 0 gives Not_synchronized and 1 gives
                // Synchronized.
                return Wireless.WirelessMiSyncStateStep_5_8.Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Convert name to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.WirelessMiSyncStateStep_5_8(string name)
            {
                // The names contain a space ("not synchronized"), unlike the field
                // Not_synchronized.
                return Wireless.WirelessMiSyncStateStep_5_8.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Builds the two states and the sentinel, then the registry.
            /// </summary>
            static WirelessMiSyncStateStep_5_8()
            {
                UnknownStepValue = new WirelessMiSyncStateStep_5_8(-1, "UnknownStepValue - Wireless 5.8 - WirelessMiSyncState");
                Not_synchronized = new WirelessMiSyncStateStep_5_8(0, "not synchronized");
                Synchronized = new WirelessMiSyncStateStep_5_8(1, "synchronized");
                // The array order matches ids 0 and 1.
                Steps = new Steps<Wireless.WirelessMiSyncStateStep_5_8>(UnknownStepValue, new[] {Not_synchronized, Synchronized});
            }
            
            private WirelessMiSyncStateStep_5_8(int id, string name) : 
                    base(id, name)
            {
            }
        }

        /// <summary>
        /// This Fapi step inside Step enum is used for input and output.
        /// </summary>
        public sealed class WirelessMiTrimSuccessStep_5_8 : Step
        {
            
            /// <summary>
            /// Sentinel with id -1 for the trim result. The real results are 0 and 1.
            /// </summary>
            public static readonly WirelessMiTrimSuccessStep_5_8 UnknownStepValue;
            
            /// <summary>
            /// Id 0 is "Unsuccessful" and id 1 is "Successful", the same 0-negative, 1-positive
            /// layout as the sync state above.
            /// </summary>
            public static readonly WirelessMiTrimSuccessStep_5_8 Unsuccessful;
            
            public static readonly WirelessMiTrimSuccessStep_5_8 Successful;

            /// <summary>
            /// Registry of the two trim results.
            /// </summary>
            public static readonly Steps<Wireless.WirelessMiTrimSuccessStep_5_8> Steps;

            /// <summary>
            /// Convert ID to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.WirelessMiTrimSuccessStep_5_8(int id)
            {
                // For example, 1 resolves to Successful.
                return Wireless.WirelessMiTrimSuccessStep_5_8.Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Convert name to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.WirelessMiTrimSuccessStep_5_8(string name)
            {
                // Names are capitalised ("Unsuccessful", "Successful") exactly as passed to the
                // constructor.
                return Wireless.WirelessMiTrimSuccessStep_5_8.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Instances are created before Steps so the registry array contains both results.
            /// </summary>
            static WirelessMiTrimSuccessStep_5_8()
            {
                UnknownStepValue = new WirelessMiTrimSuccessStep_5_8(-1, "UnknownStepValue - Wireless 5.8 - WirelessMiTrimSuccess");
                Unsuccessful = new WirelessMiTrimSuccessStep_5_8(0, "Unsuccessful");
                Successful = new WirelessMiTrimSuccessStep_5_8(1, "Successful");
                // Ids 0 and 1 in array order.
                Steps = new Steps<Wireless.WirelessMiTrimSuccessStep_5_8>(UnknownStepValue, new[] {Unsuccessful, Successful});
            }
            
            private WirelessMiTrimSuccessStep_5_8(int id, string name) : 
                    base(id, name)
            {
            }
        }

        /// <summary>
        /// This Fapi step inside Step enum is used for input and output.
        /// </summary>
        public sealed class WlsMasterSlaveConfigOverrideStep_5_8 : Step
        {
            
            /// <summary>
            /// Sentinel with id -1. Override settings are 0 Off, 1 Slave and 2 Master.
            /// </summary>
            public static readonly WlsMasterSlaveConfigOverrideStep_5_8 UnknownStepValue;
            
            /// <summary>
            /// Id 0, name "Off". It is a different type from WlsTestModeStep_5_8.Off, so the two
            /// cannot be assigned to each other.
            /// </summary>
            public static readonly WlsMasterSlaveConfigOverrideStep_5_8 Off;
            
            public static readonly WlsMasterSlaveConfigOverrideStep_5_8 Slave;
            
            public static readonly WlsMasterSlaveConfigOverrideStep_5_8 Master;

            /// <summary>
            /// Registry of the three override settings.
            /// </summary>
            public static readonly Steps<Wireless.WlsMasterSlaveConfigOverrideStep_5_8> Steps;

            /// <summary>
            /// Convert ID to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.WlsMasterSlaveConfigOverrideStep_5_8(int id)
            {
                // For example, 2 gives Master and 1 gives Slave.
                return Wireless.WlsMasterSlaveConfigOverrideStep_5_8.Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Convert name to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.WlsMasterSlaveConfigOverrideStep_5_8(string name)
            {
                // Accepts the texts "Off", "Slave" and "Master" as given below.
                return Wireless.WlsMasterSlaveConfigOverrideStep_5_8.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Assigns the three settings and the sentinel, and only then builds the registry from
            /// them.
            /// </summary>
            static WlsMasterSlaveConfigOverrideStep_5_8()
            {
                UnknownStepValue = new WlsMasterSlaveConfigOverrideStep_5_8(-1, "UnknownStepValue - Wireless 5.8 - WlsMasterSlaveConfigOverride");
                Off = new WlsMasterSlaveConfigOverrideStep_5_8(0, "Off");
                Slave = new WlsMasterSlaveConfigOverrideStep_5_8(1, "Slave");
                Master = new WlsMasterSlaveConfigOverrideStep_5_8(2, "Master");
                // Array order Off, Slave, Master equals ids 0, 1, 2.
                Steps = new Steps<Wireless.WlsMasterSlaveConfigOverrideStep_5_8>(UnknownStepValue, new[] {Off, Slave, Master});
            }
            
            private WlsMasterSlaveConfigOverrideStep_5_8(int id, string name) : 
                    base(id, name)
            {
            }
        }

        /// <summary>
        /// This Fapi step inside Step enum is used for input and output.
        /// </summary>
        public sealed class WlsTestModeStep_5_8 : Step
        {
            
            /// <summary>
            /// Sentinel with id -1. Test modes are 0 Off, 1 "audio low" and 2 "audio high".
            /// </summary>
            public static readonly WlsTestModeStep_5_8 UnknownStepValue;
            
            /// <summary>
            /// Id 0. The audio modes follow as ids 1 and 2.
            /// </summary>
            public static readonly WlsTestModeStep_5_8 Off;
            
            public static readonly WlsTestModeStep_5_8 Audio_low;
            
            public static readonly WlsTestModeStep_5_8 Audio_high;

            /// <summary>
            /// Registry of the three test modes.
            /// </summary>
            public static readonly Steps<Wireless.WlsTestModeStep_5_8> Steps;

            /// <summary>
            /// Convert ID to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.WlsTestModeStep_5_8(int id)
            {
                // For example, 1 resolves to Audio_low.
                return Wireless.WlsTestModeStep_5_8.Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Convert name to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.WlsTestModeStep_5_8(string name)
            {
                // The audio names are lower case with a space ("audio low", "audio high"), unlike
                // the field identifiers.
                return Wireless.WlsTestModeStep_5_8.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Creates the modes before the registry, as the registry array needs their references.
            /// </summary>
            static WlsTestModeStep_5_8()
            {
                UnknownStepValue = new WlsTestModeStep_5_8(-1, "UnknownStepValue - Wireless 5.8 - WlsTestMode");
                Off = new WlsTestModeStep_5_8(0, "Off");
                Audio_low = new WlsTestModeStep_5_8(1, "audio low");
                Audio_high = new WlsTestModeStep_5_8(2, "audio high");
                // Ids 0..2 in array order.
                Steps = new Steps<Wireless.WlsTestModeStep_5_8>(UnknownStepValue, new[] {Off, Audio_low, Audio_high});
            }
            
            private WlsTestModeStep_5_8(int id, string name) : 
                    base(id, name)
            {
            }
        }

        /// <summary>
        /// This Fapi step inside Step enum is used for input.
        /// </summary>
        public sealed class CommandInput_KeepAliveSendIntervalStep_5_8 : Step
        {
            
            /// <summary>
            /// Sentinel with id -1, named with "KeepAliveSendInterval" and without the
            /// CommandInput_ prefix of the class name.
            /// </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_8 UnknownStepValue;
            
            /// <summary>
            /// Id 0 with name "KeepAliveOff". Ids 1 to 15 carry the names of 30-second multiples.
            /// </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_8 KeepAliveOff;
            
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_8 _30sec;
            
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_8 _60sec;
            
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_8 _90sec;
            
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_8 _120sec;
            
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_8 _150sec;
            
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_8 _180sec;
            
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_8 _210sec;
                      
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_8 _240sec;
            
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_8 _270sec;
            
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_8 _300sec;
            
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_8 _330sec;
            
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_8 _360sec;
            
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_8 _390sec;
            
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_8 _420sec;
            
            /// <summary>
            /// Id 15, the last entry. Its name is "450sec", i.e. 15 × 30.
            /// </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_8 _450sec;

            /// <summary>
            /// Registry of the sixteen interval values, ids 0 to 15.
            /// </summary>
            public static readonly Steps<Wireless.CommandInput_KeepAliveSendIntervalStep_5_8> Steps;

            /// <summary>
            /// Convert ID to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.CommandInput_KeepAliveSendIntervalStep_5_8(int id)
            {
                // Id n maps to the entry whose name gives n × 30 seconds. For example, 4 gives
                // _120sec ("120sec"), while 0 gives KeepAliveOff rather than a zero interval.
                return Wireless.CommandInput_KeepAliveSendIntervalStep_5_8.Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Convert name to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.CommandInput_KeepAliveSendIntervalStep_5_8(string name)
            {
                // Names use the form "30sec" without a leading underscore, and "KeepAliveOff" for
                // id 0.
                return Wireless.CommandInput_KeepAliveSendIntervalStep_5_8.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Assigns all seventeen instances, sentinel included, before building the registry
            /// from the sixteen known ones.
            /// </summary>
            static CommandInput_KeepAliveSendIntervalStep_5_8()
            {
                // The text marks this as the 5.8 set, so it differs from any other version's
                // sentinel name.
                UnknownStepValue = new CommandInput_KeepAliveSendIntervalStep_5_8(-1, "UnknownStepValue - Wireless 5.8 - KeepAliveSendInterval");
                KeepAliveOff = new CommandInput_KeepAliveSendIntervalStep_5_8(0, "KeepAliveOff");
                // Id 1 is the first real interval. Each following line raises the id by 1 and the
                // seconds in the name by 30.
                _30sec = new CommandInput_KeepAliveSendIntervalStep_5_8(1, "30sec");
                _60sec = new CommandInput_KeepAliveSendIntervalStep_5_8(2, "60sec");
                _90sec = new CommandInput_KeepAliveSendIntervalStep_5_8(3, "90sec");
                _120sec = new CommandInput_KeepAliveSendIntervalStep_5_8(4, "120sec");
                _150sec = new CommandInput_KeepAliveSendIntervalStep_5_8(5, "150sec");
                _180sec = new CommandInput_KeepAliveSendIntervalStep_5_8(6, "180sec");
                _210sec = new CommandInput_KeepAliveSendIntervalStep_5_8(7, "210sec");
                _240sec = new CommandInput_KeepAliveSendIntervalStep_5_8(8, "240sec");
                _270sec = new CommandInput_KeepAliveSendIntervalStep_5_8(9, "270sec");
                _300sec = new CommandInput_KeepAliveSendIntervalStep_5_8(10, "300sec");
                _330sec = new CommandInput_KeepAliveSendIntervalStep_5_8(11, "330sec");
                _360sec = new CommandInput_KeepAliveSendIntervalStep_5_8(12, "360sec");
                _390sec = new CommandInput_KeepAliveSendIntervalStep_5_8(13, "390sec");
                _420sec = new CommandInput_KeepAliveSendIntervalStep_5_8(14, "420sec");
                _450sec = new CommandInput_KeepAliveSendIntervalStep_5_8(15, "450sec");
                // The array must stay in id order 0..15. Dropping or reordering an entry would
                // change which interval an id resolves to through this registry.
                Steps = new Steps<Wireless.CommandInput_KeepAliveSendIntervalStep_5_8>(UnknownStepValue, new[] {KeepAliveOff, _30sec, _60sec, _90sec, _120sec, _150sec, _180sec, _210sec, _240sec, _270sec, _300sec, _330sec, _360sec, _390sec, _420sec, _450sec});
            }
            
            /// <summary>
            /// Private, so the seventeen fields are the only instances of this type.
            /// </summary>
            private CommandInput_KeepAliveSendIntervalStep_5_8(int id, string name) : 
                    base(id, name)
            {
            }
        }

        /// <summary>
        /// This Fapi step inside Step enum is used for input.
        /// </summary>
        public sealed class CommandInput_RfOpModeStep_5_8 : Step
        {
            
            /// <summary>
            /// Sentinel with id -1. This command set has four modes, ids 0 to 3.
            /// </summary>
            public static readonly CommandInput_RfOpModeStep_5_8 UnknownStepValue;
            
            public static readonly CommandInput_RfOpModeStep_5_8 RF_off;
            
            public static readonly CommandInput_RfOpModeStep_5_8 RF_on;
            
            public static readonly CommandInput_RfOpModeStep_5_8 Low_Power;
            
            /// <summary>
            /// Id 3, named "Stand by" with a space. There is no fifth "disabled" mode as in
            /// RfOperatingModeStep_5_8.
            /// </summary>
            public static readonly CommandInput_RfOpModeStep_5_8 Stand_by;

            /// <summary>
            /// Registry of the four command modes.
            /// </summary>
            public static readonly Steps<Wireless.CommandInput_RfOpModeStep_5_8> Steps;

            /// <summary>
            /// Convert ID to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.CommandInput_RfOpModeStep_5_8(int id)
            {
                // Ids 0..3 share their meaning by position with the first four
                // RfOperatingModeStep_5_8 values. For example, 2 gives Low_Power here.
                return Wireless.CommandInput_RfOpModeStep_5_8.Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Convert name to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.CommandInput_RfOpModeStep_5_8(string name)
            {
                // Uses this class's own spellings "Low Power" and "Stand by", which differ from
                // "low power" and "standby" in the operating-mode class.
                return Wireless.CommandInput_RfOpModeStep_5_8.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Builds the four modes and the sentinel, then the registry from them.
            /// </summary>
            static CommandInput_RfOpModeStep_5_8()
            {
                UnknownStepValue = new CommandInput_RfOpModeStep_5_8(-1, "UnknownStepValue - Wireless 5.8 - RfOpMode");
                RF_off = new CommandInput_RfOpModeStep_5_8(0, "RF off");
                RF_on = new CommandInput_RfOpModeStep_5_8(1, "RF on");
                Low_Power = new CommandInput_RfOpModeStep_5_8(2, "Low Power");
                // Id 3 is the highest id in this set.
                Stand_by = new CommandInput_RfOpModeStep_5_8(3, "Stand by");
                // The array order RF_off..Stand_by equals ids 0..3.
                Steps = new Steps<Wireless.CommandInput_RfOpModeStep_5_8>(UnknownStepValue, new[] {RF_off, RF_on, Low_Power, Stand_by});
            }
            
            private CommandInput_RfOpModeStep_5_8(int id, string name) : 
                    base(id, name)
            {
            }
        }

        /// <summary>
        /// This Fapi step inside Step enum is used for output.
        /// </summary>
        public sealed class MiBerTestResultStep_5_9 : Step
        {
            
            /// <summary>
            /// Sentinel with id -1. This result set exists only in a 5_9 variant in this file.
            /// </summary>
            public static readonly MiBerTestResultStep_5_9 UnknownStepValue;
            
            /// <summary>
            /// Id 0 is "audio-lo pass". In this table the lowest bit of the id is set for a fail
            /// and the next bit for the high audio case: 0 lo pass, 1 lo fail, 2 hi pass, 3 hi
            /// fail.
            /// </summary>
            public static readonly MiBerTestResultStep_5_9 Audio_lo_pass;
            
            public static readonly MiBerTestResultStep_5_9 Audio_lo_fail;
            
            public static readonly MiBerTestResultStep_5_9 Audio_hi_pass;
            
            public static readonly MiBerTestResultStep_5_9 Audio_hi_fail;

            /// <summary>
            /// Registry of the four test results.
            /// </summary>
            public static readonly Steps<Wireless.MiBerTestResultStep_5_9> Steps;

            /// <summary>
            /// Convert ID to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.MiBerTestResultStep_5_9(int id)
            {
                // For example, an id of 3 resolves to Audio_hi_fail.
                return Wireless.MiBerTestResultStep_5_9.Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Convert name to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.MiBerTestResultStep_5_9(string name)
            {
                // Names use hyphens ("audio-lo pass"), unlike the underscores in the field names.
                return Wireless.MiBerTestResultStep_5_9.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Instances are created before Steps so the registry holds all four results.
            /// </summary>
            static MiBerTestResultStep_5_9()
            {
                // This sentinel's text names version 5.9.
                UnknownStepValue = new MiBerTestResultStep_5_9(-1, "UnknownStepValue - Wireless 5.9 - MiBerTestResult");
                Audio_lo_pass = new MiBerTestResultStep_5_9(0, "audio-lo pass");
                Audio_lo_fail = new MiBerTestResultStep_5_9(1, "audio-lo fail");
                Audio_hi_pass = new MiBerTestResultStep_5_9(2, "audio-hi pass");
                Audio_hi_fail = new MiBerTestResultStep_5_9(3, "audio-hi fail");
                // Array order pass/fail for lo, then pass/fail for hi, matching ids 0..3.
                Steps = new Steps<Wireless.MiBerTestResultStep_5_9>(UnknownStepValue, new[] {Audio_lo_pass, Audio_lo_fail, Audio_hi_pass, Audio_hi_fail});
            }
            
            private MiBerTestResultStep_5_9(int id, string name) : 
                    base(id, name)
            {
            }
        }

		/// <summary>
        /// This Fapi step inside Step enum is used for input and output.
        /// </summary>
        public sealed class ResonanceCircuitQualityStep_5_9 : Step
        {
            
            /// <summary>
            /// Same ids and names as ResonanceCircuitQualityStep_5_8, but a separate type, so a 5.8
            /// value cannot be assigned where a 5.9 one is expected.
            /// </summary>
            public static readonly ResonanceCircuitQualityStep_5_9 UnknownStepValue;
            
            public static readonly ResonanceCircuitQualityStep_5_9 Infinity;
            
            public static readonly ResonanceCircuitQualityStep_5_9 _136kOhm;
            
            public static readonly ResonanceCircuitQualityStep_5_9 _68kOhm;
            
            public static readonly ResonanceCircuitQualityStep_5_9 _45kOhm;

            /// <summary>
            /// Registry for the 5.9 set. It is independent of the 5.8 registry, and each one
            /// returns only its own instances.
            /// </summary>
            public static readonly Steps<Wireless.ResonanceCircuitQualityStep_5_9> Steps;

            /// <summary>
            /// Convert ID to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.ResonanceCircuitQualityStep_5_9(int id)
            {
                // For example, 1 gives this class's _136kOhm, not the 5.8 instance with the same
                // id and name.
                return Wireless.ResonanceCircuitQualityStep_5_9.Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Convert name to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.ResonanceCircuitQualityStep_5_9(string name)
            {
                // Accepts the same texts as the 5.8 variant ("infinity", "136kOhm", ...) and
                // returns 5.9 instances.
                return Wireless.ResonanceCircuitQualityStep_5_9.Steps.GetStepByName(name);
            }
            
            /// <summary>
            /// Same order as the 5.8 class: instances first, then the registry, so the array holds
            /// no nulls.
            /// </summary>
            static ResonanceCircuitQualityStep_5_9()
            {
                // Only this sentinel's name differs from the 5.8 table, by its "5.9".
                UnknownStepValue = new ResonanceCircuitQualityStep_5_9(-1, "UnknownStepValue - Wireless 5.9 - ResonanceCircuitQuality");
                Infinity = new ResonanceCircuitQualityStep_5_9(0, "infinity");
                _136kOhm = new ResonanceCircuitQualityStep_5_9(1, "136kOhm");
                _68kOhm = new ResonanceCircuitQualityStep_5_9(2, "68kOhm");
                _45kOhm = new ResonanceCircuitQualityStep_5_9(3, "45kOhm");
                // Ids 0..3 in array order, identical to the 5.8 table.
                Steps = new Steps<Wireless.ResonanceCircuitQualityStep_5_9>(UnknownStepValue, new[] {Infinity, _136kOhm, _68kOhm, _45kOhm});
            }
            
            private ResonanceCircuitQualityStep_5_9(int id, string name) : 
                    base(id, name)
            {
            }
        }

        /// <summary>
        /// This Fapi step inside Step enum is used for input and output.
        /// </summary>
        public sealed class RfAvailableStep_5_9 : Step
        {
            
            /// <summary>
            /// 5.9 copy of the RfAvailable set: 0 NoAdditionalHW, 1 RFAvailable, -1 sentinel.
            /// </summary>
            public static readonly RfAvailableStep_5_9 UnknownStepValue;
            
            public static readonly RfAvailableStep_5_9 NoAdditionalHW;
            
            public static readonly RfAvailableStep_5_9 RFAvailable;

            public static readonly Steps<Wireless.RfAvailableStep_5_9> Steps;

            /// <summary>
            /// Convert ID to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.RfAvailableStep_5_9(int id)
            {
                // Lookup in the 5.9 registry. 0 resolves to this class's NoAdditionalHW.
                return Wireless.RfAvailableStep_5_9.Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Convert name to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.RfAvailableStep_5_9(string name)
            {
                // Same name texts as the 5.8 variant, resolved to 5.9 instances.
                return Wireless.RfAvailableStep_5_9.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Creates the values and the sentinel before building Steps from them.
            /// </summary>
            static RfAvailableStep_5_9()
            {
                // The sentinel text carries 5.9, which distinguishes it from
                // RfAvailableStep_5_8.UnknownStepValue.
                UnknownStepValue = new RfAvailableStep_5_9(-1, "UnknownStepValue - Wireless 5.9 - RfAvailable");
                NoAdditionalHW = new RfAvailableStep_5_9(0, "NoAdditionalHW");
                RFAvailable = new RfAvailableStep_5_9(1, "RFAvailable");
                Steps = new Steps<Wireless.RfAvailableStep_5_9>(UnknownStepValue, new[] {NoAdditionalHW, RFAvailable});
            }
            
            private RfAvailableStep_5_9(int id, string name) : 
                    base(id, name)
            {
            }
        }

        /// <summary>
        /// This Fapi step inside Step enum is used for input and output.
        /// </summary>
        public sealed class RfBootStateStep_5_9 : Step
        {
            
            /// <summary>
            /// 5.9 copy of the boot-state table, with the same eight ids 0..7 and the same names.
            /// </summary>
            public static readonly RfBootStateStep_5_9 UnknownStepValue;
            
            public static readonly RfBootStateStep_5_9 Init;
            
            public static readonly RfBootStateStep_5_9 Headercheck;
            
            public static readonly RfBootStateStep_5_9 Uploading;
            
            public static readonly RfBootStateStep_5_9 Ready;
            
            public static readonly RfBootStateStep_5_9 ImageCorrupt;
            
            public static readonly RfBootStateStep_5_9 Reserved1;
            
            public static readonly RfBootStateStep_5_9 BootFailed;
            
            public static readonly RfBootStateStep_5_9 ErrorInConfig;

            public static readonly Steps<Wireless.RfBootStateStep_5_9> Steps;

            /// <summary>
            /// Convert ID to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.RfBootStateStep_5_9(int id)
            {
                // For example, 6 gives BootFailed from this class.
                return Wireless.RfBootStateStep_5_9.Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Convert name to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.RfBootStateStep_5_9(string name)
            {
                // Names such as "Headercheck" must match exactly what the constructor received
                // below.
                return Wireless.RfBootStateStep_5_9.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Assigns all boot states before the registry, so Steps sees non-null references.
            /// </summary>
            static RfBootStateStep_5_9()
            {
                UnknownStepValue = new RfBootStateStep_5_9(-1, "UnknownStepValue - Wireless 5.9 - RfBootState");
                Init = new RfBootStateStep_5_9(0, "Init");
                Headercheck = new RfBootStateStep_5_9(1, "Headercheck");
                Uploading = new RfBootStateStep_5_9(2, "Uploading");
                Ready = new RfBootStateStep_5_9(3, "Ready");
                ImageCorrupt = new RfBootStateStep_5_9(4, "ImageCorrupt");
                Reserved1 = new RfBootStateStep_5_9(5, "Reserved1");
                BootFailed = new RfBootStateStep_5_9(6, "BootFailed");
                ErrorInConfig = new RfBootStateStep_5_9(7, "ErrorInConfig");
                // Array in id order 0..7, Reserved1 included at position 5.
                Steps = new Steps<Wireless.RfBootStateStep_5_9>(UnknownStepValue, new[] {Init, Headercheck, Uploading, Ready, ImageCorrupt, Reserved1, BootFailed, ErrorInConfig});
            }
            
            private RfBootStateStep_5_9(int id, string name) : 
                    base(id, name)
            {
            }
        }

        /// <summary>
        /// This Fapi step inside Step enum is used for input and output.
        /// </summary>
        public sealed class RfOperatingModeStep_5_9 : Step
        {
            
            /// <summary>
            /// 5.9 copy of the operating-mode table, ids 0..4 including Disabled at 4.
            /// </summary>
            public static readonly RfOperatingModeStep_5_9 UnknownStepValue;
            
            public static readonly RfOperatingModeStep_5_9 RF_off;
            
            public static readonly RfOperatingModeStep_5_9 RF_on;
            
            public static readonly RfOperatingModeStep_5_9 Low_power;
            
            public static readonly RfOperatingModeStep_5_9 Standby;
            
            public static readonly RfOperatingModeStep_5_9 Disabled;

            public static readonly Steps<Wireless.RfOperatingModeStep_5_9> Steps;

            /// <summary>
            /// Convert ID to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.RfOperatingModeStep_5_9(int id)
            {
                // For example, 4 resolves to Disabled.
                return Wireless.RfOperatingModeStep_5_9.Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Convert name to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.RfOperatingModeStep_5_9(string name)
            {
                // Spellings match the 5.8 operating-mode class ("low power", "standby"), not the
                // command-input class.
                return Wireless.RfOperatingModeStep_5_9.Steps.GetStepByName(name);
            }
            /// <summary>
            /// Instances first, registry last, as in every class here.
            /// </summary>
            static RfOperatingModeStep_5_9()
            {
                UnknownStepValue = new RfOperatingModeStep_5_9(-1, "UnknownStepValue - Wireless 5.9 - RfOperatingMode");
                RF_off = new RfOperatingModeStep_5_9(0, "RF off");
                RF_on = new RfOperatingModeStep_5_9(1, "RF on");
                Low_power = new RfOperatingModeStep_5_9(2, "low power");
                Standby = new RfOperatingModeStep_5_9(3, "standby");
                Disabled = new RfOperatingModeStep_5_9(4, "disabled");
                // Ids 0..4 in array order.
                Steps = new Steps<Wireless.RfOperatingModeStep_5_9>(UnknownStepValue, new[] {RF_off, RF_on, Low_power, Standby, Disabled});
            }
            
            private RfOperatingModeStep_5_9(int id, string name) : 
                    base(id, name)
            {
            }
        }

        /// <summary>
        /// This Fapi step inside Step enum is used for input and output.
        /// </summary>
        public sealed partial class RfProductionTestStatusStep_5_9 : Step
        {
            
            /// <summary>
            /// Declares the same -1 sentinel and five status fields (ids 0..4 in the 5.8 variant)
            /// for the 5.9 set. This class is partial, and as static readonly fields they can be
            /// assigned only by a static initializer or static constructor of this type.
            /// </summary>
            public static readonly RfProductionTestStatusStep_5_9 UnknownStepValue;
            
            public static readonly RfProductionTestStatusStep_5_9 Idle;
            
            public static readonly RfProductionTestStatusStep_5_9 Busy;
            
            public static readonly RfProductionTestStatusStep_5_9 Error;
            
            public static readonly RfProductionTestStatusStep_5_9 Success;
            
            public static readonly RfProductionTestStatusStep_5_9 Reserved;

            /// <summary>
            /// Registry that both casts below read from.
            /// </summary>
            public static readonly Steps<Wireless.RfProductionTestStatusStep_5_9> Steps;

            /// <summary>
            /// Convert ID to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.RfProductionTestStatusStep_5_9(int id)
            {
                // The id is passed unchanged to GetStepByID on this class's own Steps, so the
                // result is a RfProductionTestStatusStep_5_9 value.
                return Wireless.RfProductionTestStatusStep_5_9.Steps.GetStepByID(id);
            }
            
            /// <summary>
            /// Convert name to the step.
            /// </summary>
            /// <returns>Returns the converted step.</returns>
            public static explicit operator Wireless.RfProductionTestStatusStep_5_9(string name)
            {
                // The name is passed unchanged to GetStepByName, and the matching result comes
                // from this class's registry rather than the 5.8 one.
                return Wireless.RfProductionTestStatusStep_5_9.Steps.GetStepByName(name);
            }
        }
    }
}
