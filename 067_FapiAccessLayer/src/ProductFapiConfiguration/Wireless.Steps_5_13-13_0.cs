/*
 * Defines closed sets of named, numbered values for wireless settings and states, one sealed Step
 * subclass per setting and per service version (5.13, 11.2 and 13.0), all nested in the partial
 * Wireless class. Where a type lists its values, it creates them through a private constructor
 * while building its static Steps registry, which receives a sentinel with id -1 and then an array
 * of listed values with ids counting up from 0. The public static value fields are assigned as
 * side effects inside that one registry expression, so the registry and the fields are filled
 * together during type initialization. The explicit casts from an Int32 id or a String name, where
 * declared, simply forward to that registry.
 */
using FapiAccessLayer.ProductFapiConfiguration;


using System;
using System.Linq;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class Wireless
    {
        public sealed partial class WirelessMiHalcLinkStateStep_5_13 : Step
        {
            /// <summary>
            /// The runtime runs this static constructor exactly once, at the first reference to a
            /// static member of the type, so the registry and the named values below exist before
            /// any caller can read them.
            /// </summary>
            static WirelessMiHalcLinkStateStep_5_13()
            {
                // C# evaluates the arguments left to right, so UnknownStepValue (id -1) is built
                // first, then Off, Ready, Disturbed and Penalty take ids 0 to 3 in array order;
                // the assignments inside the expression fill the static fields as the same call
                // builds the registry.
                Steps = new Steps<WirelessMiHalcLinkStateStep_5_13>(
                    UnknownStepValue = new WirelessMiHalcLinkStateStep_5_13(-1, "UnknownStepValue - Wireless 5.13 - WirelessMiHalcLinkState"),
                    new WirelessMiHalcLinkStateStep_5_13[] { 
                        Off = new WirelessMiHalcLinkStateStep_5_13(0,"off"),
                        Ready = new WirelessMiHalcLinkStateStep_5_13(1,"ready"),
                        Disturbed = new WirelessMiHalcLinkStateStep_5_13(2,"disturbed"),
                        Penalty = new WirelessMiHalcLinkStateStep_5_13(3,"penalty")});
            }

            /// <summary>
            /// Being private, the constructor allows only the static constructor above to create
            /// instances; id and name go to Step unchanged, and the ids are written as literals
            /// rather than taken from array position.
            /// </summary>
            private WirelessMiHalcLinkStateStep_5_13(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Code that refers to this 5.13 type gets a compiler warning with this message; the 11.2
        /// types further down carry no such attribute.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class WirelessMiModalityRxStep_5_13 : Step
        {
            /// <summary>
            /// Sentinel with id -1, which lies below the 0-based ids of the listed values, so it
            /// cannot share an id with any of them; its name carries the version and setting,
            /// unlike the short names of the listed values.
            /// </summary>
            public static readonly WirelessMiModalityRxStep_5_13 UnknownStepValue;
            /// <summary>
            /// A listed value with id 0 and name "unknown", which is a separate instance from
            /// UnknownStepValue (id -1); the two should not be confused when comparing results.
            /// </summary>
            public static readonly WirelessMiModalityRxStep_5_13 Unknown;
            /// <summary>
            /// These fields have no initializers of their own; the Steps initializer below assigns
            /// them, and because static initialization finishes before outside code reads the type,
            /// callers see them already set.
            /// </summary>
            public static readonly WirelessMiModalityRxStep_5_13 E2e_audio_hi;
            public static readonly WirelessMiModalityRxStep_5_13 E2e_audio_lo;
            public static readonly WirelessMiModalityRxStep_5_13 E2e_data;
            public static readonly WirelessMiModalityRxStep_5_13 E2e_async;

            /// <summary>
            /// Built by one constructor call, sentinel first and then the listed array; the ids run
            /// 0 to 4 in array order, so, for example, E2e_data is the fourth entry and has id 3.
            /// </summary>
            public static readonly Steps<WirelessMiModalityRxStep_5_13> Steps
                = new Steps<WirelessMiModalityRxStep_5_13>(
                    UnknownStepValue = new WirelessMiModalityRxStep_5_13(-1, "UnknownStepValue - Wireless 5.13 - WirelessMiModalityRx"),
                    new WirelessMiModalityRxStep_5_13[] { 
                        Unknown = new WirelessMiModalityRxStep_5_13(0,"unknown"),
                        E2e_audio_hi = new WirelessMiModalityRxStep_5_13(1,"e2e_audio_hi"),
                        E2e_audio_lo = new WirelessMiModalityRxStep_5_13(2,"e2e_audio_lo"),
                        E2e_data = new WirelessMiModalityRxStep_5_13(3,"e2e_data"),
                        E2e_async = new WirelessMiModalityRxStep_5_13(4,"e2e_async")});

            /// <summary>
            /// The conversion is explicit, so a raw id must be cast on purpose, for example
            /// (WirelessMiModalityRxStep_5_13)2, and the result is whatever the registry's
            /// GetStepByID returns for that id.
            /// </summary>
            public static explicit operator WirelessMiModalityRxStep_5_13(Int32 id) => Steps.GetStepByID(id);

            /// <summary>
            /// The lookup uses the registered name string, here lower case such as "e2e_audio_hi",
            /// and not the field identifier E2e_audio_hi.
            /// </summary>
            public static explicit operator WirelessMiModalityRxStep_5_13(String name) => Steps.GetStepByName(name);

            /// <summary>
            /// Being private, the constructor keeps the set closed to the instances built in the
            /// Steps initializer.
            /// </summary>
            private WirelessMiModalityRxStep_5_13(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Marked obsolete like the other 5.13 types, so any reference to it gets a compiler
        /// warning; the matching 11.2 type below has the same values without the warning.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class WirelessMiSyncStateStep_5_13 : Step
        {
            /// <summary>
            /// Sentinel with id -1, registered apart from the two listed values.
            /// </summary>
            public static readonly WirelessMiSyncStateStep_5_13 UnknownStepValue;
            /// <summary>
            /// The registered name contains a space, "not synchronized", while the identifier uses
            /// an underscore, so a string cast has to use the spaced form.
            /// </summary>
            public static readonly WirelessMiSyncStateStep_5_13 Not_synchronized;
            public static readonly WirelessMiSyncStateStep_5_13 Synchronized;

            /// <summary>
            /// Two listed values, ids 0 and 1; each id is passed as a literal, so adding a value
            /// means choosing the next id by hand to keep the sequence unbroken.
            /// </summary>
            public static readonly Steps<WirelessMiSyncStateStep_5_13> Steps
                = new Steps<WirelessMiSyncStateStep_5_13>(
                    UnknownStepValue = new WirelessMiSyncStateStep_5_13(-1, "UnknownStepValue - Wireless 5.13 - WirelessMiSyncState"),
                    new WirelessMiSyncStateStep_5_13[]
                    {
                        Not_synchronized = new WirelessMiSyncStateStep_5_13(0,"not synchronized"),
                        Synchronized = new WirelessMiSyncStateStep_5_13(1,"synchronized") 
                    });

            /// <summary>
            /// Forwards to GetStepByID on the registry; a cast from 1 asks for the entry registered
            /// with id 1, named "synchronized".
            /// </summary>
            public static explicit operator WirelessMiSyncStateStep_5_13(Int32 id) => Steps.GetStepByID(id);

            /// <summary>
            /// Forwards to GetStepByName with the caller's string, which is compared against names
            /// such as "not synchronized".
            /// </summary>
            public static explicit operator WirelessMiSyncStateStep_5_13(String name) => Steps.GetStepByName(name);

            /// <summary>
            /// Being private, the constructor ensures that no instances exist beyond the three
            /// built in the Steps initializer.
            /// </summary>
            private WirelessMiSyncStateStep_5_13(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Any use of this 5.13 type produces the obsolete warning; WirelessMiTrimSuccessStep_11_2
        /// has the same table without the attribute.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class WirelessMiTrimSuccessStep_5_13 : Step
        {
            /// <summary>
            /// Sentinel with id -1, placed first in the registry call and therefore assigned before
            /// the listed values.
            /// </summary>
            public static readonly WirelessMiTrimSuccessStep_5_13 UnknownStepValue;
            /// <summary>
            /// Here the registered names are capitalized and equal the identifiers ("Unsuccessful",
            /// "Successful"), while several other types in this file register lower-case names.
            /// </summary>
            public static readonly WirelessMiTrimSuccessStep_5_13 Unsuccessful;
            public static readonly WirelessMiTrimSuccessStep_5_13 Successful;

            /// <summary>
            /// Unsuccessful gets id 0 and Successful id 1, so a raw value of 1 reads as success in
            /// this table.
            /// </summary>
            public static readonly Steps<WirelessMiTrimSuccessStep_5_13> Steps
                = new Steps<WirelessMiTrimSuccessStep_5_13>(
                    UnknownStepValue = new WirelessMiTrimSuccessStep_5_13(-1, "UnknownStepValue - Wireless 5.13 - WirelessMiTrimSuccess"),
                    new WirelessMiTrimSuccessStep_5_13[]
                    {
                        Unsuccessful = new WirelessMiTrimSuccessStep_5_13(0,"Unsuccessful"),
                        Successful = new WirelessMiTrimSuccessStep_5_13(1,"Successful") 
                    });

            /// <summary>
            /// Explicit cast from a raw id; GetStepByID on the registry decides the returned
            /// instance.
            /// </summary>
            public static explicit operator WirelessMiTrimSuccessStep_5_13(Int32 id) => Steps.GetStepByID(id);

            /// <summary>
            /// Explicit cast from a name; the string is handed to GetStepByName unchanged.
            /// </summary>
            public static explicit operator WirelessMiTrimSuccessStep_5_13(String name) => Steps.GetStepByName(name);

            /// <summary>
            /// Being private, the constructor limits construction to the Steps initializer above.
            /// </summary>
            private WirelessMiTrimSuccessStep_5_13(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// The obsolete message turns every use of this 5.13 type into a compiler warning.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class WlsMasterSlaveConfigOverrideStep_5_13 : Step
        {
            /// <summary>
            /// Sentinel with id -1, below the listed range of 0 to 2.
            /// </summary>
            public static readonly WlsMasterSlaveConfigOverrideStep_5_13 UnknownStepValue;
            /// <summary>
            /// Off has id 0, so a zero id selects the entry with no override in this table.
            /// </summary>
            public static readonly WlsMasterSlaveConfigOverrideStep_5_13 Off;
            public static readonly WlsMasterSlaveConfigOverrideStep_5_13 Slave;
            public static readonly WlsMasterSlaveConfigOverrideStep_5_13 Master;

            /// <summary>
            /// Three listed values: Off 0, Slave 1 and Master 2, with names equal to the
            /// identifiers.
            /// </summary>
            public static readonly Steps<WlsMasterSlaveConfigOverrideStep_5_13> Steps
                = new Steps<WlsMasterSlaveConfigOverrideStep_5_13>(
                    UnknownStepValue = new WlsMasterSlaveConfigOverrideStep_5_13(-1, "UnknownStepValue - Wireless 5.13 - WlsMasterSlaveConfigOverride"),
                    new WlsMasterSlaveConfigOverrideStep_5_13[]
                    {
                        Off = new WlsMasterSlaveConfigOverrideStep_5_13(0,"Off"),
                        Slave = new WlsMasterSlaveConfigOverrideStep_5_13(1,"Slave"),
                        Master = new WlsMasterSlaveConfigOverrideStep_5_13(2,"Master") 
                    });

            /// <summary>
            /// Forwards the raw id to GetStepByID; a cast from 2 asks for the entry registered with
            /// id 2, named "Master".
            /// </summary>
            public static explicit operator WlsMasterSlaveConfigOverrideStep_5_13(Int32 id) => Steps.GetStepByID(id);

            /// <summary>
            /// Forwards the name to GetStepByName, so "Slave" is the string for id 1.
            /// </summary>
            public static explicit operator WlsMasterSlaveConfigOverrideStep_5_13(String name) => Steps.GetStepByName(name);

            /// <summary>
            /// Being private, the constructor leaves the registry's instances as the only ones.
            /// </summary>
            private WlsMasterSlaveConfigOverrideStep_5_13(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Obsolete like the other 5.13 types; code that still uses it compiles with a warning.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class WlsTestModeStep_5_13 : Step
        {
            /// <summary>
            /// Sentinel with id -1, built before the listed values by argument order.
            /// </summary>
            public static readonly WlsTestModeStep_5_13 UnknownStepValue;
            /// <summary>
            /// Only Off keeps a capitalized name; the other names in this type are lower case with
            /// spaces.
            /// </summary>
            public static readonly WlsTestModeStep_5_13 Off;
            /// <summary>
            /// The identifier is Audio_low, but the registered name is "audio low" with a space.
            /// </summary>
            public static readonly WlsTestModeStep_5_13 Audio_low;
            public static readonly WlsTestModeStep_5_13 Audio_high;
            public static readonly WlsTestModeStep_5_13 Shield_box_test;

            /// <summary>
            /// Four listed values with ids 0 to 3: "Off", "audio low", "audio high" and "shield box
            /// test".
            /// </summary>
            public static readonly Steps<WlsTestModeStep_5_13> Steps
                = new Steps<WlsTestModeStep_5_13>(
                    UnknownStepValue = new WlsTestModeStep_5_13(-1, "UnknownStepValue - Wireless 5.13 - WlsTestMode"),
                    new WlsTestModeStep_5_13[]
                    {
                        Off = new WlsTestModeStep_5_13(0,"Off"),
                        Audio_low = new WlsTestModeStep_5_13(1,"audio low"),
                        Audio_high = new WlsTestModeStep_5_13(2,"audio high"),
                        Shield_box_test = new WlsTestModeStep_5_13(3,"shield box test") 
                    });

            /// <summary>
            /// A cast from 3 asks the registry for id 3, named "shield box test".
            /// </summary>
            public static explicit operator WlsTestModeStep_5_13(Int32 id) => Steps.GetStepByID(id);

            /// <summary>
            /// The string must match a registered name such as "audio high", not the identifier
            /// Audio_high.
            /// </summary>
            public static explicit operator WlsTestModeStep_5_13(String name) => Steps.GetStepByName(name);

            /// <summary>
            /// Being private, the constructor lets only this type's initializer create instances.
            /// </summary>
            private WlsTestModeStep_5_13(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Any reference to this 5.13 type raises the obsolete warning at compile time.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CommandInput_KeepAliveSendIntervalStep_5_13 : Step
        {
            /// <summary>
            /// Sentinel with id -1, whose name ends in "KeepAliveSendInterval" without the
            /// CommandInput_ prefix carried by the type name.
            /// </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_13 UnknownStepValue;
            /// <summary>
            /// Id 0 is the entry with no interval; every other listed value names a number of
            /// seconds.
            /// </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_13 KeepAliveOff;
            /// <summary>
            /// The identifiers start with an underscore because a C# name cannot begin with a
            /// digit; the registered names drop it, for example "30sec".
            /// </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_13 _30sec;
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_13 _60sec;
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_13 _90sec;
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_13 _120sec;
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_13 _150sec;
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_13 _180sec;
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_13 _210sec;
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_13 _240sec;
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_13 _270sec;
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_13 _300sec;
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_13 _330sec;
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_13 _360sec;
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_13 _390sec;
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_13 _420sec;
            public static readonly CommandInput_KeepAliveSendIntervalStep_5_13 _450sec;

            /// <summary>
            /// Sixteen listed values with ids 0 to 15; from id 1 onward each name reads id times 30
            /// seconds, for example id 4 is "120sec" and id 15 is "450sec", so raising the id by
            /// one adds 30 to the named interval.
            /// </summary>
            public static readonly Steps<CommandInput_KeepAliveSendIntervalStep_5_13> Steps
                = new Steps<CommandInput_KeepAliveSendIntervalStep_5_13>(
                    UnknownStepValue = new CommandInput_KeepAliveSendIntervalStep_5_13(-1, "UnknownStepValue - Wireless 5.13 - KeepAliveSendInterval"),
                    new CommandInput_KeepAliveSendIntervalStep_5_13[]
                    {
                        KeepAliveOff = new CommandInput_KeepAliveSendIntervalStep_5_13(0,"KeepAliveOff"),
                        _30sec = new CommandInput_KeepAliveSendIntervalStep_5_13(1,"30sec"),
                        _60sec = new CommandInput_KeepAliveSendIntervalStep_5_13(2,"60sec"),
                        _90sec = new CommandInput_KeepAliveSendIntervalStep_5_13(3,"90sec"),
                        _120sec = new CommandInput_KeepAliveSendIntervalStep_5_13(4,"120sec"),
                        _150sec = new CommandInput_KeepAliveSendIntervalStep_5_13(5,"150sec"),
                        _180sec = new CommandInput_KeepAliveSendIntervalStep_5_13(6,"180sec"),
                        _210sec = new CommandInput_KeepAliveSendIntervalStep_5_13(7,"210sec"),
                        _240sec = new CommandInput_KeepAliveSendIntervalStep_5_13(8,"240sec"),
                        _270sec = new CommandInput_KeepAliveSendIntervalStep_5_13(9,"270sec"),
                        _300sec = new CommandInput_KeepAliveSendIntervalStep_5_13(10,"300sec"),
                        _330sec = new CommandInput_KeepAliveSendIntervalStep_5_13(11,"330sec"),
                        _360sec = new CommandInput_KeepAliveSendIntervalStep_5_13(12,"360sec"),
                        _390sec = new CommandInput_KeepAliveSendIntervalStep_5_13(13,"390sec"),
                        _420sec = new CommandInput_KeepAliveSendIntervalStep_5_13(14,"420sec"),
                        _450sec = new CommandInput_KeepAliveSendIntervalStep_5_13(15,"450sec") 
                    });

            /// <summary>
            /// A cast from 10 asks GetStepByID for the entry registered with id 10, named "300sec".
            /// </summary>
            public static explicit operator CommandInput_KeepAliveSendIntervalStep_5_13(Int32 id) => Steps.GetStepByID(id);

            /// <summary>
            /// The name lookup expects the registered form such as "300sec", not the identifier
            /// _300sec.
            /// </summary>
            public static explicit operator CommandInput_KeepAliveSendIntervalStep_5_13(String name) => Steps.GetStepByName(name);

            /// <summary>
            /// Being private, the constructor keeps the sixteen listed instances and the sentinel
            /// as the whole set.
            /// </summary>
            private CommandInput_KeepAliveSendIntervalStep_5_13(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Marked obsolete, so the compiler warns wherever this 5.13 type is referenced.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CommandInput_RfOpModeStep_5_13 : Step
        {
            /// <summary>
            /// Sentinel with id -1, built first in the registry call.
            /// </summary>
            public static readonly CommandInput_RfOpModeStep_5_13 UnknownStepValue;
            /// <summary>
            /// The registered name is "RF off" with a space, while the identifier uses an
            /// underscore.
            /// </summary>
            public static readonly CommandInput_RfOpModeStep_5_13 RF_off;
            public static readonly CommandInput_RfOpModeStep_5_13 RF_on;
            public static readonly CommandInput_RfOpModeStep_5_13 Low_Power;
            /// <summary>
            /// The identifier Stand_by is registered under the name "Stand by".
            /// </summary>
            public static readonly CommandInput_RfOpModeStep_5_13 Stand_by;

            /// <summary>
            /// Four listed values: RF off 0, RF on 1, Low Power 2 and Stand by 3; all the names
            /// contain spaces.
            /// </summary>
            public static readonly Steps<CommandInput_RfOpModeStep_5_13> Steps
                = new Steps<CommandInput_RfOpModeStep_5_13>(
                    UnknownStepValue = new CommandInput_RfOpModeStep_5_13(-1, "UnknownStepValue - Wireless 5.13 - RfOpMode"),
                    new CommandInput_RfOpModeStep_5_13[]
                    {
                        RF_off = new CommandInput_RfOpModeStep_5_13(0,"RF off"),
                        RF_on = new CommandInput_RfOpModeStep_5_13(1,"RF on"),
                        Low_Power = new CommandInput_RfOpModeStep_5_13(2,"Low Power"),
                        Stand_by = new CommandInput_RfOpModeStep_5_13(3,"Stand by") 
                    });

            /// <summary>
            /// Forwards to GetStepByID; a cast from 1 requests the entry named "RF on".
            /// </summary>
            public static explicit operator CommandInput_RfOpModeStep_5_13(Int32 id) => Steps.GetStepByID(id);

            /// <summary>
            /// Forwards to GetStepByName, which receives strings such as "Low Power" as given.
            /// </summary>
            public static explicit operator CommandInput_RfOpModeStep_5_13(String name) => Steps.GetStepByName(name);

            /// <summary>
            /// Being private, the constructor means the registry holds every instance of this type.
            /// </summary>
            private CommandInput_RfOpModeStep_5_13(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// This type is used to create an enumeration with a name for each value.
        /// </summary>
        /// <remarks>
        /// There are also explicit conversions defined to
        /// convert the type from its raw value into one of the defined values.  This will
        /// allow it to gain strong type identity in the generated bindings.
        /// </remarks>
        public sealed class MiBerTestResultStep_11_2 : Step
        {
            /// <summary>
            /// Sentinel with id -1; its name names version 11.2, which tells it apart from the 13.0
            /// type of the same setting.
            /// </summary>
            public static readonly MiBerTestResultStep_11_2 UnknownStepValue;
            /// <summary>
            /// The registered name uses a hyphen and a space, "audio-lo pass", while the identifier
            /// uses underscores.
            /// </summary>
            public static readonly MiBerTestResultStep_11_2 Audio_lo_pass;
            public static readonly MiBerTestResultStep_11_2 Audio_lo_fail;
            public static readonly MiBerTestResultStep_11_2 Audio_hi_pass;
            public static readonly MiBerTestResultStep_11_2 Audio_hi_fail;

            /// <summary>
            /// In this table an even id is a pass and an odd id a fail, and ids 0 and 1 cover
            /// audio-lo while 2 and 3 cover audio-hi; for example, id 3 is "audio-hi fail".
            /// </summary>
            public static readonly Steps<MiBerTestResultStep_11_2> Steps
                = new Steps<MiBerTestResultStep_11_2>(
                    UnknownStepValue = new MiBerTestResultStep_11_2(-1, "UnknownStepValue - Wireless 11.2 - MiBerTestResult"),
                    new MiBerTestResultStep_11_2[]
                    {
                        Audio_lo_pass = new MiBerTestResultStep_11_2(0,"audio-lo pass"),
                        Audio_lo_fail = new MiBerTestResultStep_11_2(1,"audio-lo fail"),
                        Audio_hi_pass = new MiBerTestResultStep_11_2(2,"audio-hi pass"),
                        Audio_hi_fail = new MiBerTestResultStep_11_2(3,"audio-hi fail") 
                    });

            /// <summary>
            /// The cast is explicit; (MiBerTestResultStep_11_2)2 asks the registry for "audio-hi
            /// pass".
            /// </summary>
            public static explicit operator MiBerTestResultStep_11_2(Int32 id) => Steps.GetStepByID(id);

            /// <summary>
            /// Only the exact registered strings, such as "audio-lo fail", name an entry here.
            /// </summary>
            public static explicit operator MiBerTestResultStep_11_2(String name) => Steps.GetStepByName(name);

            /// <summary>
            /// Being private, the constructor keeps the set fixed to the four listed values and the
            /// sentinel.
            /// </summary>
            private MiBerTestResultStep_11_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// This type is used to create an enumeration with a name for each value.
        /// </summary>
        /// <remarks>
        /// There are also explicit conversions defined to
        /// convert the type from its raw value into one of the defined values.  This will
        /// allow it to gain strong type identity in the generated bindings.
        /// </remarks>
        public sealed class MiTransmitterDisabledStep_11_2 : Step
        {
            /// <summary>
            /// Sentinel with id -1, outside the listed ids 0 and 1.
            /// </summary>
            public static readonly MiTransmitterDisabledStep_11_2 UnknownStepValue;
            /// <summary>
            /// Enabled has id 0 and Disabled id 1, so in this table the id is 1 exactly when the
            /// transmitter is disabled.
            /// </summary>
            public static readonly MiTransmitterDisabledStep_11_2 Enabled;
            public static readonly MiTransmitterDisabledStep_11_2 Disabled;

            /// <summary>
            /// Two listed values, built after the sentinel in argument order.
            /// </summary>
            public static readonly Steps<MiTransmitterDisabledStep_11_2> Steps
                = new Steps<MiTransmitterDisabledStep_11_2>(
                    UnknownStepValue = new MiTransmitterDisabledStep_11_2(-1, "UnknownStepValue - Wireless 11.2 - MiTransmitterDisabled"),
                    new MiTransmitterDisabledStep_11_2[]
                    {
                        Enabled = new MiTransmitterDisabledStep_11_2(0,"Enabled"),
                        Disabled = new MiTransmitterDisabledStep_11_2(1,"Disabled") 
                    });

            /// <summary>
            /// A cast from 1 asks GetStepByID for the entry named "Disabled".
            /// </summary>
            public static explicit operator MiTransmitterDisabledStep_11_2(Int32 id) => Steps.GetStepByID(id);

            /// <summary>
            /// The name cast passes strings such as "Enabled" to GetStepByName.
            /// </summary>
            public static explicit operator MiTransmitterDisabledStep_11_2(String name) => Steps.GetStepByName(name);

            /// <summary>
            /// Being private, the constructor leaves no way to add values from outside.
            /// </summary>
            private MiTransmitterDisabledStep_11_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// This type is used to create an enumeration with a name for each value.
        /// </summary>
        /// <remarks>
        /// There are also explicit conversions defined to
        /// convert the type from its raw value into one of the defined values.  This will
        /// allow it to gain strong type identity in the generated bindings.
        /// </remarks>
        public sealed class ResonanceCircuitQualityStep_11_2 : Step
        {
            /// <summary>
            /// Sentinel with id -1, separate from the listed id 0, "infinity".
            /// </summary>
            public static readonly ResonanceCircuitQualityStep_11_2 UnknownStepValue;
            /// <summary>
            /// Id 0 carries the name "infinity", and the kOhm values that follow fall as the id
            /// rises.
            /// </summary>
            public static readonly ResonanceCircuitQualityStep_11_2 Infinity;
            /// <summary>
            /// The identifier needs a leading underscore because it would otherwise start with a
            /// digit; the registered name is "136kOhm".
            /// </summary>
            public static readonly ResonanceCircuitQualityStep_11_2 _136kOhm;
            public static readonly ResonanceCircuitQualityStep_11_2 _68kOhm;
            public static readonly ResonanceCircuitQualityStep_11_2 _45kOhm;

            /// <summary>
            /// Four listed values with ids 0 to 3: "infinity", "136kOhm", "68kOhm" and "45kOhm".
            /// </summary>
            public static readonly Steps<ResonanceCircuitQualityStep_11_2> Steps
                = new Steps<ResonanceCircuitQualityStep_11_2>(
                    UnknownStepValue = new ResonanceCircuitQualityStep_11_2(-1, "UnknownStepValue - Wireless 11.2 - ResonanceCircuitQuality"),
                    new ResonanceCircuitQualityStep_11_2[]
                    {
                        Infinity = new ResonanceCircuitQualityStep_11_2(0,"infinity"),
                        _136kOhm = new ResonanceCircuitQualityStep_11_2(1,"136kOhm"),
                        _68kOhm = new ResonanceCircuitQualityStep_11_2(2,"68kOhm"),
                        _45kOhm = new ResonanceCircuitQualityStep_11_2(3,"45kOhm") 
                    });

            /// <summary>
            /// A cast from 2 asks the registry for the entry named "68kOhm".
            /// </summary>
            public static explicit operator ResonanceCircuitQualityStep_11_2(Int32 id) => Steps.GetStepByID(id);

            /// <summary>
            /// The name string must match the registered form, for example "45kOhm" without the
            /// underscore.
            /// </summary>
            public static explicit operator ResonanceCircuitQualityStep_11_2(String name) => Steps.GetStepByName(name);

            /// <summary>
            /// Being private, the constructor lets only this type create its values.
            /// </summary>
            private ResonanceCircuitQualityStep_11_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// This type is used to create an enumeration with a name for each value.
        /// </summary>
        /// <remarks>
        /// There are also explicit conversions defined to
        /// convert the type from its raw value into one of the defined values.  This will
        /// allow it to gain strong type identity in the generated bindings.
        /// </remarks>
        public sealed class WirelessMiHalcLinkStateStep_11_2 : Step
        {
            /// <summary>
            /// Sentinel with id -1; its name differs from the 5.13 sentinel only in the version,
            /// and the two belong to separate types.
            /// </summary>
            public static readonly WirelessMiHalcLinkStateStep_11_2 UnknownStepValue;
            /// <summary>
            /// Same names and ids as WirelessMiHalcLinkStateStep_5_13, but the two are distinct
            /// sealed types, so a value of one cannot be used where the other is expected.
            /// </summary>
            public static readonly WirelessMiHalcLinkStateStep_11_2 Off;
            public static readonly WirelessMiHalcLinkStateStep_11_2 Ready;
            public static readonly WirelessMiHalcLinkStateStep_11_2 Disturbed;
            public static readonly WirelessMiHalcLinkStateStep_11_2 Penalty;

            /// <summary>
            /// Four listed values with ids 0 to 3: off, ready, disturbed and penalty, all in lower
            /// case.
            /// </summary>
            public static readonly Steps<WirelessMiHalcLinkStateStep_11_2> Steps
                = new Steps<WirelessMiHalcLinkStateStep_11_2>(
                    UnknownStepValue = new WirelessMiHalcLinkStateStep_11_2(-1, "UnknownStepValue - Wireless 11.2 - WirelessMiHalcLinkState"),
                    new WirelessMiHalcLinkStateStep_11_2[]
                    {
                        Off = new WirelessMiHalcLinkStateStep_11_2(0,"off"),
                        Ready = new WirelessMiHalcLinkStateStep_11_2(1,"ready"),
                        Disturbed = new WirelessMiHalcLinkStateStep_11_2(2,"disturbed"),
                        Penalty = new WirelessMiHalcLinkStateStep_11_2(3,"penalty") 
                    });

            /// <summary>
            /// A cast from 0 asks GetStepByID for the entry named "off".
            /// </summary>
            public static explicit operator WirelessMiHalcLinkStateStep_11_2(Int32 id) => Steps.GetStepByID(id);

            /// <summary>
            /// Forwards to GetStepByName; "penalty" is the registered name for id 3.
            /// </summary>
            public static explicit operator WirelessMiHalcLinkStateStep_11_2(String name) => Steps.GetStepByName(name);

            /// <summary>
            /// Being private, the constructor keeps the registry's instances as the only ones.
            /// </summary>
            private WirelessMiHalcLinkStateStep_11_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// This type is used to create an enumeration with a name for each value.
        /// </summary>
        /// <remarks>
        /// There are also explicit conversions defined to
        /// convert the type from its raw value into one of the defined values.  This will
        /// allow it to gain strong type identity in the generated bindings.
        /// </remarks>
        public sealed class WirelessMiModalityRxStep_11_2 : Step
        {
            /// <summary>
            /// Sentinel with id -1, not to be confused with the listed Unknown value, which has id
            /// 0.
            /// </summary>
            public static readonly WirelessMiModalityRxStep_11_2 UnknownStepValue;
            /// <summary>
            /// The listed value with name "unknown" has id 0, so a zero id selects it rather than
            /// the sentinel.
            /// </summary>
            public static readonly WirelessMiModalityRxStep_11_2 Unknown;
            public static readonly WirelessMiModalityRxStep_11_2 E2e_audio_hi;
            public static readonly WirelessMiModalityRxStep_11_2 E2e_audio_lo;
            public static readonly WirelessMiModalityRxStep_11_2 E2e_data;
            public static readonly WirelessMiModalityRxStep_11_2 E2e_async;

            /// <summary>
            /// Same five-value table as the 5.13 type, ids 0 to 4, in a type without the obsolete
            /// warning.
            /// </summary>
            public static readonly Steps<WirelessMiModalityRxStep_11_2> Steps
                = new Steps<WirelessMiModalityRxStep_11_2>(
                    UnknownStepValue = new WirelessMiModalityRxStep_11_2(-1, "UnknownStepValue - Wireless 11.2 - WirelessMiModalityRx"),
                    new WirelessMiModalityRxStep_11_2[]
                    {
                        Unknown = new WirelessMiModalityRxStep_11_2(0,"unknown"),
                        E2e_audio_hi = new WirelessMiModalityRxStep_11_2(1,"e2e_audio_hi"),
                        E2e_audio_lo = new WirelessMiModalityRxStep_11_2(2,"e2e_audio_lo"),
                        E2e_data = new WirelessMiModalityRxStep_11_2(3,"e2e_data"),
                        E2e_async = new WirelessMiModalityRxStep_11_2(4,"e2e_async") 
                    });

            /// <summary>
            /// A cast from 4 asks the registry for the entry named "e2e_async".
            /// </summary>
            public static explicit operator WirelessMiModalityRxStep_11_2(Int32 id) => Steps.GetStepByID(id);

            /// <summary>
            /// Names are lower case with underscores, for example "e2e_audio_lo".
            /// </summary>
            public static explicit operator WirelessMiModalityRxStep_11_2(String name) => Steps.GetStepByName(name);

            /// <summary>
            /// Being private, the constructor limits creation to the Steps initializer.
            /// </summary>
            private WirelessMiModalityRxStep_11_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// This type is used to create an enumeration with a name for each value.
        /// </summary>
        /// <remarks>
        /// There are also explicit conversions defined to
        /// convert the type from its raw value into one of the defined values.  This will
        /// allow it to gain strong type identity in the generated bindings.
        /// </remarks>
        public sealed class WirelessMiSyncStateStep_11_2 : Step
        {
            /// <summary>
            /// Sentinel with id -1, registered ahead of the two listed states.
            /// </summary>
            public static readonly WirelessMiSyncStateStep_11_2 UnknownStepValue;
            /// <summary>
            /// The registered name is "not synchronized" with a space, while the identifier uses an
            /// underscore.
            /// </summary>
            public static readonly WirelessMiSyncStateStep_11_2 Not_synchronized;
            public static readonly WirelessMiSyncStateStep_11_2 Synchronized;

            /// <summary>
            /// Ids 0 and 1 mirror the 5.13 table.
            /// </summary>
            public static readonly Steps<WirelessMiSyncStateStep_11_2> Steps
                = new Steps<WirelessMiSyncStateStep_11_2>(
                    UnknownStepValue = new WirelessMiSyncStateStep_11_2(-1, "UnknownStepValue - Wireless 11.2 - WirelessMiSyncState"),
                    new WirelessMiSyncStateStep_11_2[]
                    {
                        Not_synchronized = new WirelessMiSyncStateStep_11_2(0,"not synchronized"),
                        Synchronized = new WirelessMiSyncStateStep_11_2(1,"synchronized") 
                    });

            /// <summary>
            /// A cast from 0 asks GetStepByID for the entry named "not synchronized".
            /// </summary>
            public static explicit operator WirelessMiSyncStateStep_11_2(Int32 id) => Steps.GetStepByID(id);

            /// <summary>
            /// Forwards the given string to GetStepByName as it is.
            /// </summary>
            public static explicit operator WirelessMiSyncStateStep_11_2(String name) => Steps.GetStepByName(name);

            /// <summary>
            /// Being private, the constructor keeps the set to these three instances.
            /// </summary>
            private WirelessMiSyncStateStep_11_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// This type is used to create an enumeration with a name for each value.
        /// </summary>
        /// <remarks>
        /// There are also explicit conversions defined to
        /// convert the type from its raw value into one of the defined values.  This will
        /// allow it to gain strong type identity in the generated bindings.
        /// </remarks>
        public sealed class WirelessMiTrimSuccessStep_11_2 : Step
        {
            /// <summary>
            /// Sentinel with id -1, built first by argument order.
            /// </summary>
            public static readonly WirelessMiTrimSuccessStep_11_2 UnknownStepValue;
            /// <summary>
            /// Unsuccessful has id 0 and Successful id 1, as in the 5.13 table.
            /// </summary>
            public static readonly WirelessMiTrimSuccessStep_11_2 Unsuccessful;
            public static readonly WirelessMiTrimSuccessStep_11_2 Successful;

            /// <summary>
            /// The registered names are capitalized and equal the identifiers.
            /// </summary>
            public static readonly Steps<WirelessMiTrimSuccessStep_11_2> Steps
                = new Steps<WirelessMiTrimSuccessStep_11_2>(
                    UnknownStepValue = new WirelessMiTrimSuccessStep_11_2(-1, "UnknownStepValue - Wireless 11.2 - WirelessMiTrimSuccess"),
                    new WirelessMiTrimSuccessStep_11_2[]
                    {
                        Unsuccessful = new WirelessMiTrimSuccessStep_11_2(0,"Unsuccessful"),
                        Successful = new WirelessMiTrimSuccessStep_11_2(1,"Successful") 
                    });

            /// <summary>
            /// Explicit cast from a raw id, resolved by GetStepByID.
            /// </summary>
            public static explicit operator WirelessMiTrimSuccessStep_11_2(Int32 id) => Steps.GetStepByID(id);

            /// <summary>
            /// Explicit cast from a name, resolved by GetStepByName.
            /// </summary>
            public static explicit operator WirelessMiTrimSuccessStep_11_2(String name) => Steps.GetStepByName(name);

            /// <summary>
            /// Being private, the constructor means only this initializer creates values.
            /// </summary>
            private WirelessMiTrimSuccessStep_11_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// This type is used to create an enumeration with a name for each value.
        /// </summary>
        /// <remarks>
        /// There are also explicit conversions defined to
        /// convert the type from its raw value into one of the defined values.  This will
        /// allow it to gain strong type identity in the generated bindings.
        /// </remarks>
        public sealed class WlsMasterSlaveConfigOverrideStep_11_2 : Step
        {
            /// <summary>
            /// Sentinel with id -1, outside the listed range of 0 to 2.
            /// </summary>
            public static readonly WlsMasterSlaveConfigOverrideStep_11_2 UnknownStepValue;
            /// <summary>
            /// Off is id 0, Slave 1 and Master 2, matching the 5.13 table.
            /// </summary>
            public static readonly WlsMasterSlaveConfigOverrideStep_11_2 Off;
            public static readonly WlsMasterSlaveConfigOverrideStep_11_2 Slave;
            public static readonly WlsMasterSlaveConfigOverrideStep_11_2 Master;

            /// <summary>
            /// Three listed values whose names equal their identifiers.
            /// </summary>
            public static readonly Steps<WlsMasterSlaveConfigOverrideStep_11_2> Steps
                = new Steps<WlsMasterSlaveConfigOverrideStep_11_2>(
                    UnknownStepValue = new WlsMasterSlaveConfigOverrideStep_11_2(-1, "UnknownStepValue - Wireless 11.2 - WlsMasterSlaveConfigOverride"),
                    new WlsMasterSlaveConfigOverrideStep_11_2[]
                    {
                        Off = new WlsMasterSlaveConfigOverrideStep_11_2(0,"Off"),
                        Slave = new WlsMasterSlaveConfigOverrideStep_11_2(1,"Slave"),
                        Master = new WlsMasterSlaveConfigOverrideStep_11_2(2,"Master") 
                    });

            /// <summary>
            /// A cast from 1 asks the registry for the entry named "Slave".
            /// </summary>
            public static explicit operator WlsMasterSlaveConfigOverrideStep_11_2(Int32 id) => Steps.GetStepByID(id);

            /// <summary>
            /// The name cast expects "Off", "Slave" or "Master" as registered.
            /// </summary>
            public static explicit operator WlsMasterSlaveConfigOverrideStep_11_2(String name) => Steps.GetStepByName(name);

            /// <summary>
            /// Being private, the constructor keeps the value set closed.
            /// </summary>
            private WlsMasterSlaveConfigOverrideStep_11_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// This type is used to create an enumeration with a name for each value.
        /// </summary>
        /// <remarks>
        /// There are also explicit conversions defined to
        /// convert the type from its raw value into one of the defined values.  This will
        /// allow it to gain strong type identity in the generated bindings.
        /// </remarks>
        public sealed class WlsTestModeStep_11_2 : Step
        {
            /// <summary>
            /// Sentinel with id -1, built before the four listed modes.
            /// </summary>
            public static readonly WlsTestModeStep_11_2 UnknownStepValue;
            /// <summary>
            /// Off keeps a capitalized name, while the other three names are lower case with
            /// spaces.
            /// </summary>
            public static readonly WlsTestModeStep_11_2 Off;
            public static readonly WlsTestModeStep_11_2 Audio_low;
            public static readonly WlsTestModeStep_11_2 Audio_high;
            public static readonly WlsTestModeStep_11_2 Shield_box_test;

            /// <summary>
            /// Ids 0 to 3: "Off", "audio low", "audio high" and "shield box test", as in the 5.13
            /// table.
            /// </summary>
            public static readonly Steps<WlsTestModeStep_11_2> Steps
                = new Steps<WlsTestModeStep_11_2>(
                    UnknownStepValue = new WlsTestModeStep_11_2(-1, "UnknownStepValue - Wireless 11.2 - WlsTestMode"),
                    new WlsTestModeStep_11_2[]
                    {
                        Off = new WlsTestModeStep_11_2(0,"Off"),
                        Audio_low = new WlsTestModeStep_11_2(1,"audio low"),
                        Audio_high = new WlsTestModeStep_11_2(2,"audio high"),
                        Shield_box_test = new WlsTestModeStep_11_2(3,"shield box test") 
                    });

            /// <summary>
            /// A cast from 2 asks GetStepByID for the entry named "audio high".
            /// </summary>
            public static explicit operator WlsTestModeStep_11_2(Int32 id) => Steps.GetStepByID(id);

            /// <summary>
            /// The string must be the spaced registered name, not an identifier such as Audio_low.
            /// </summary>
            public static explicit operator WlsTestModeStep_11_2(String name) => Steps.GetStepByName(name);

            /// <summary>
            /// Being private, the constructor lets only this type's initializer create instances.
            /// </summary>
            private WlsTestModeStep_11_2(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// This type is used to create an enumeration with a name for each value.
        /// </summary>
        /// <remarks>
        /// There are also explicit conversions defined to
        /// convert the type from its raw value into one of the defined values.  This will
        /// allow it to gain strong type identity in the generated bindings.
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed partial class MiBerTestResultStep_13_0 : Step
        {
            /// <summary>
            /// The same value names as MiBerTestResultStep_11_2, in a 13.0 type marked obsolete, so
            /// referencing it raises the compiler warning.
            /// </summary>
            public static readonly MiBerTestResultStep_13_0 UnknownStepValue;
            public static readonly MiBerTestResultStep_13_0 Audio_lo_pass;
            public static readonly MiBerTestResultStep_13_0 Audio_lo_fail;
            public static readonly MiBerTestResultStep_13_0 Audio_hi_pass;
            public static readonly MiBerTestResultStep_13_0 Audio_hi_fail;

            /// <summary>
            /// The field is declared without an initializer; as a static readonly field it can only
            /// be assigned during this type's static initialization, and both casts below read it.
            /// </summary>
            public static readonly Steps<MiBerTestResultStep_13_0> Steps;

            /// <summary>
            /// Forwards a raw id to the registry's GetStepByID, like the casts of the other types.
            /// </summary>
            public static explicit operator MiBerTestResultStep_13_0(Int32 id) => Steps.GetStepByID(id);
            /// <summary>
            /// Forwards a name to the registry's GetStepByName, so the string has to match a
            /// registered name exactly as the registry compares it.
            /// </summary>
            public static explicit operator MiBerTestResultStep_13_0(String name) => Steps.GetStepByName(name);
        }
    }
}
